namespace BimLibrary
{
    /// <summary>
    /// The end data of a placed joist (Joist.LeftEnd and RightEnd). It is the model's joist end:
    /// deriving from it gives files of this namespace the same BCXCondition type.
    /// </summary>
    public class JoistEnd : Model.DataTypes.JoistEnd
    {
    }
}
