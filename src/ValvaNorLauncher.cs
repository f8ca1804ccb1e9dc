/*
 * Starts the game executable that sits beside the launcher with fixed connect arguments, and shows
 * a message box when that file is missing or fails to start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal class ValvaNorLauncher
{
    private static void Main()
    {
        // Uses the launcher's own folder rather than the current directory, so a shortcut started
        // elsewhere still finds the game.
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        string gameExe = Path.Combine(baseDir, "main.exe");

        if (!File.Exists(gameExe))
        {
            MessageBox.Show(
                "Khong tim thay file main.exe.\nHay dat file nay trong thu muc game ValvaNor.",
                "ValvaNor",
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
            return;
        }

        try
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = gameExe;
            startInfo.Arguments = "connect /userver.example /p44405";
            // The game starts in that same folder, so its relative paths resolve there.
            startInfo.WorkingDirectory = baseDir;
            startInfo.UseShellExecute = true;
            Process.Start(startInfo);
        }
        catch (Exception ex)
        {
            MessageBox.Show(
                "Khong mo duoc game: " + ex.Message,
                "ValvaNor",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }
}
