using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    // Runs the host (stubs/Player) as a player starts it: a save folder and commands on its input.
    static class Host
    {
        // From the start screen into the game scene with a new game and no starter pack.
        public static readonly string[] NewGame = { "wait 1", "send UIStartDirector OnNewGameBtnPressed",
            "click Canvas-store/StartBtn", "click Canvas-store/NoSelectTip/YesBtn", "wait 19" };

        public static string NewSave()
        {
            string dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Run(string save, params string[] commands)
        {
            ProcessStartInfo info = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                WorkingDirectory = AppContext.BaseDirectory,
            };
            info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Player.dll"));
            info.ArgumentList.Add(save);
            using (Process p = Process.Start(info))
            {
                p.StandardInput.Write(string.Join("\n", commands) + "\nquit\n");
                p.StandardInput.Close();
                var err = p.StandardError.ReadToEndAsync();
                var output = p.StandardOutput.ReadToEndAsync();
                p.WaitForExit();
                return output.Result + err.Result;
            }
        }
    }
}
