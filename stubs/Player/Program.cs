// The host: a console program that plays Unity's part. It sets the data paths, builds each scene
// the scripts load, steps frames of 1/30 s and delivers the commands it reads as input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Player
{
    public static class Program
    {
        public const float FrameStep = 1f / 30f;

        public static int Main(string[] args)
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            // --test: the game starts with GameConfigurate.Test on (the tester panel TestUIDirector runs).
            GameConfigurate.Test = Array.IndexOf(args, "--test") >= 0;
            args = Array.FindAll(args, a => a != "--test");
            string save = Path.GetFullPath(args.Length > 0 ? args[0] : "save");
            Directory.CreateDirectory(save);
            Application.persistentDataPath = save;
            Application.streamingAssetsPath = StreamingAssets();

            Runtime.SceneBuilder = Scenes.Build;
            Runtime.PrefabProvider = Prefabs.Load;
            Runtime.LoadScene("Start");

            Commands commands = new Commands(Console.Out);
            if (args.Length > 1)
            {
                for (int i = 1; i < args.Length; i++)
                {
                    if (!commands.RunAll(new StringReader(File.ReadAllText(args[i]))))
                    {
                        return 0;
                    }
                }
                return 0;
            }
            commands.RunAll(Console.In);
            return 0;
        }

        // The checkout's Assets/StreamingAssets, found upward from the program and the working folder.
        public static string StreamingAssets()
        {
            foreach (string start in new string[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    string path = Path.Combine(dir.FullName, "Assets", "StreamingAssets");
                    if (Directory.Exists(path))
                    {
                        return path;
                    }
                }
            }
            return Path.Combine(Directory.GetCurrentDirectory(), "Assets", "StreamingAssets");
        }
    }

    static class Scenes
    {
        // Builds the named scene's objects, then wakes its roots as a scene load does.
        public static bool Build(string name)
        {
            switch (name)
            {
                case "Start":
                    StartScene.Build();
                    break;
                case "Loading":
                    TransitionScenes.Loading();
                    break;
                case "ComicInterlude":
                    TransitionScenes.Comic();
                    break;
                case "PlayerInfo":
                    GameScene.Build();
                    break;
                default:
                    return false;
            }
            foreach (GameObject root in Kit.Built)
            {
                root.SetActive(true);
            }
            Kit.Built.Clear();
            return true;
        }
    }
}
