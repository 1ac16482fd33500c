/*
 * Replaces length characters starting at index with replacement. For example, ("abcdef", 2, 3,
 * "X") gives "abXf".
 */
namespace System
{
    public static class StringExtensions
    {
        public static string Replace(this string s, int index, int length, string replacement)
        {
            return s.Substring(0, index) + replacement + s.Substring(index + length);
        }
    }
}
