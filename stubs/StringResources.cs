// Stand-in for the program's hidden string source. The strings are not decoded: every number
// gives an empty string.
/// <summary>
/// Gives an empty string for every string number.
/// </summary>
internal static class StringResources
{
    public static string GetString(int id)
    {
        return string.Empty;
    }
}
