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

        // The tester panel's world refresh (GUIForTest); the caller waits for it.
        public static readonly string[] Refresh = { "click GUIForTest/TestBtn", "click GUIForTest/Props/Level1/OtherBtn", "click GUIForTest/Props/Level3/RefreshBtn" };

        // The menu save of a continued game.
        public static readonly string[] MenuSave = { "click Canvas/Canvas-main/MenuBtn", "click Canvas/Canvas-menu/Menu/SaveBtn", "wait 6" };

        // The menu save of a new game, `name` typed at the prompt.
        public static string[] SaveAs(string name)
        {
            return new[] { "click Canvas/Canvas-main/MenuBtn", "click Canvas/Canvas-menu/Menu/SaveBtn",
                "set Canvas/Canvas-tips/TipsInputField/InputField " + name, "click Canvas/Canvas-tips/TipsInputField/OkBtn", "wait 6" };
        }

        // From the start screen into the first active save; the caller waits for the game scene.
        public static readonly string[] Continue = { "wait 1", "send UIStartDirector ToFile",
            "click Canvas/Canvas-file/FileNode-active/Scroll/Grid/GameFile(Clone)", "click Canvas/Canvas-file/StartBtn" };

        public static string NewSave()
        {
            string dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Run(string save, params string[] commands)
        {
            return Run(new[] { save }, commands);
        }

        // The host started with these arguments: start options (--test) and the save folder.
        public static string Run(string[] args, params string[] commands)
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
            foreach (string arg in args)
            {
                info.ArgumentList.Add(arg);
            }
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
