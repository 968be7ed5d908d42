using System;
using System.IO;
using System.Linq;
using Google.Protobuf;
using ProtoData;

namespace Tests
{
    // Save folders as earlier games left them: slots in gameFile.dat, a player per slot, coins.
    static class Saves
    {
        // Slot 1 as a new game named "camp" saved it from the menu; made once for the whole run.
        static readonly Lazy<string> camp = new Lazy<string>(() =>
        {
            string save = Host.NewSave();
            Host.Run(save, Host.NewGame.Concat(Host.SaveAs("camp")).ToArray());
            return save;
        });

        public static string Camp { get { return camp.Value; } }

        // A new save folder holding a copy of the files of `from` (the camp save if none).
        public static string Copy(string from = null)
        {
            string save = Host.NewSave();
            foreach (string file in Directory.GetFiles(from ?? Camp))
            {
                File.Copy(file, Path.Combine(save, Path.GetFileName(file)));
            }
            return save;
        }

        public static GameFile Slot(int index, bool dead)
        {
            return new GameFile { Index = index, Actived = true, Dead = dead, FileName = "slot" + index, StartTime = "1.1.2026", SurvivalDay = 3, SystemTime = "8:00" };
        }

        public static string With(int coins, params GameFile[] slots)
        {
            string save = Host.NewSave();
            GameFileColl files = new GameFileColl();
            files.Unit.AddRange(slots);
            File.WriteAllBytes(Path.Combine(save, "gameFile.dat"), files.ToByteArray());
            foreach (GameFile slot in slots)
            {
                TPlayerColl player = new TPlayerColl();
                player.Unit.Add(new TPlayer { Health = 10, Hunger = 20, Thirst = 30, Immunity = 40, Manual = 50 });
                File.WriteAllBytes(Path.Combine(save, "tPlayer_" + slot.Index + ".dat"), player.ToByteArray());
            }
            File.WriteAllBytes(Path.Combine(save, "gameSystem.dat"), new GameSystem { Coin = coins }.ToByteArray());
            return save;
        }

        public static pVector3 Point(float x, float y, float z)
        {
            return new pVector3 { X = x, Y = y, Z = z };
        }

        // The stored player of a slot, as the game left it.
        public static TPlayer PlayerOf(string save, int index)
        {
            return TPlayerColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "tPlayer_" + index + ".dat"))).Unit[0];
        }

        public static void SetPlayer(string save, int index, TPlayer player)
        {
            TPlayerColl players = new TPlayerColl();
            players.Unit.Add(player);
            File.WriteAllBytes(Path.Combine(save, "tPlayer_" + index + ".dat"), players.ToByteArray());
        }

        public static GameSystem SystemOf(string save)
        {
            return GameSystem.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "gameSystem.dat")));
        }

        public static GameFileColl Files(string save)
        {
            return GameFileColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "gameFile.dat")));
        }
    }
}
