namespace BimLibrary.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Trim that keeps null as null, so database text can be trimmed and compared without a
        /// null check.
        /// </summary>
        public static string TrimNullable(this string value)
        {
            return value?.Trim();
        }
    }
}
