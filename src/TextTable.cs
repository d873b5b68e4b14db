/// <summary>
/// Gives named static access to entries of table 12 in ResourceTables.Tables, with one method per
/// index. The digits in each method's name equal the index it reads, so Text21 returns
/// Tables[12][21]. Only indices 6 to 13, 16 to 24, 29 and 30 have accessors. Every call indexes the
/// table again and nothing is cached, so later calls see any change to that table's entries, and
/// nothing is read when the class loads.
/// </summary>
public sealed class TextTable
{
    public static string Text06()
    {
        return ResourceTables.Tables[12][6];
    }

    public static string Text07()
    {
        return ResourceTables.Tables[12][7];
    }

    public static string Text08()
    {
        return ResourceTables.Tables[12][8];
    }

    public static string Text09()
    {
        return ResourceTables.Tables[12][9];
    }

    public static string Text10()
    {
        return ResourceTables.Tables[12][10];
    }

    public static string Text11()
    {
        return ResourceTables.Tables[12][11];
    }

    public static string Text12()
    {
        return ResourceTables.Tables[12][12];
    }

    public static string Text13()
    {
        return ResourceTables.Tables[12][13];
    }

    public static string Text16()
    {
        return ResourceTables.Tables[12][16];
    }

    public static string Text17()
    {
        return ResourceTables.Tables[12][17];
    }

    public static string Text18()
    {
        return ResourceTables.Tables[12][18];
    }

    public static string Text19()
    {
        return ResourceTables.Tables[12][19];
    }

    public static string Text20()
    {
        return ResourceTables.Tables[12][20];
    }

    public static string Text21()
    {
        return ResourceTables.Tables[12][21];
    }

    public static string Text22()
    {
        return ResourceTables.Tables[12][22];
    }

    public static string Text23()
    {
        return ResourceTables.Tables[12][23];
    }

    public static string Text24()
    {
        return ResourceTables.Tables[12][24];
    }

    public static string Text29()
    {
        return ResourceTables.Tables[12][29];
    }

    public static string Text30()
    {
        return ResourceTables.Tables[12][30];
    }
}
