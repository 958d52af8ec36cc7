/*
 * Starts veyles.exe from the app folder next to this launcher, exiting with 0 once it starts and 1
 * after showing a message box when the file is missing or the start throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal static class VeylesLauncher
{
    [STAThread]
    private static int Main()
    {
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        // Resolved from the launcher's own folder, not the current directory.
        string appDir = Path.Combine(baseDir, "app");
        string exe = Path.Combine(appDir, "veyles.exe");

        if (!File.Exists(exe))
        {
            MessageBox.Show(
                "Распакуйте архив veyles целиком. Рядом с программой должна находиться папка app.",
                "veyles",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return 1;
        }

        try
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(exe);
            // Lets relative paths in veyles.exe resolve against app.
            startInfo.WorkingDirectory = appDir;
            startInfo.UseShellExecute = true;
            Process.Start(startInfo);
            // Returns without waiting for veyles.exe to exit.
            return 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show(
                "Не удалось запустить veyles.\n" + ex.Message,
                "veyles",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return 1;
        }
    }
}
