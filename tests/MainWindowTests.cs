using System;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests
{
    private const int KeyDownMessage = 0x100;

    /// <summary>
    /// Runs the main window as Program does, presses a key in it once it is shown, then closes it.
    /// Neither may throw, and Application.Run must return once the window is closed.
    /// </summary>
    [Fact]
    public void MainWindowOpensTakesKeysAndCloses()
    {
        MainForm3 form = new MainForm3();
        bool closed = false;
        form.Shown += (sender, e) =>
        {
            Message key = Message.Create(form.Handle, KeyDownMessage, (IntPtr)Keys.A, IntPtr.Zero);
            form.PreProcessMessage(ref key);
            form.Close();
        };
        form.FormClosed += (sender, e) => closed = true;

        Application.Run(form);

        Assert.True(closed);
    }
}
