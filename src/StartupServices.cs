using System;
using System.Windows.Forms;

internal class StartupServices {
    [STAThread]
    private static void Main() { Module1.Launch(); }

    /// <summary>
    /// The usual Windows Forms start-up, running the main window until it closes.
    /// </summary>
    internal static void Run() {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new TELNOLOR.fmMain());
    }
}
