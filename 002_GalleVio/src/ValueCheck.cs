/*
 * Treats both null and "" as empty; a string of only whitespace does not count as empty.
 */
namespace GalleVio
{
    /// <summary>
    /// 值检查
    /// </summary>
    public static class ValueCheck
    {
        public static bool IsEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
