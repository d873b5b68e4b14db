// Stand-in for the program's hidden text tables. The texts stay hidden: this is a blank
// placeholder of empty strings, as large as TextTable reads (row 12, up to index 30).
/// <summary>
/// The program's text tables, by row and index.
/// </summary>
internal static class ResourceTables
{
    public static string[][] Tables = CreateBlank(13, 31);

    private static string[][] CreateBlank(int rows, int length)
    {
        string[][] tables = new string[rows][];
        for (int row = 0; row < rows; row++)
        {
            tables[row] = new string[length];
            for (int i = 0; i < length; i++)
            {
                tables[row][i] = string.Empty;
            }
        }
        return tables;
    }
}
