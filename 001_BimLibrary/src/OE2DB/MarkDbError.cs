/*
 * Pairs a mark with an error message; the constructor is the only code that sets either value.
 */
namespace BimLibrary.OE2DB
{
    public class MarkDbError
    {
        public MarkDbError(string mark, string error)
        {
            Mark = mark;
            Error = error;
        }
        public string Mark { get; private set; }
        public string Error { get; private set; }
    }
}
