using System;
using System.Windows.Forms;

/// <summary>
/// The program's start: runs the main window until it is closed.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm3());
    }
}
