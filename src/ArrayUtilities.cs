/// <summary>
/// Helpers for comparing arrays by content.
/// </summary>
internal static class ArrayUtilities
{
    /// <summary>
    /// True when both arrays have the same length and the same element at every position.
    /// </summary>
    public static bool ArraysEqual(int[] first, int[] second)
    {
        if (first.Length != second.Length)
        {
            return false;
        }
        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }
        return true;
    }
}
