using System.IO;
using System.Linq;
using Google.Protobuf;
using ProtoData;
using Xunit;

namespace Tests
{
    // The world's jobs: loot on the ground and the world refresh, moving about it and a
    // horror night's radiation. The player starts at (0, 21, 0) facing +z on ground whose top
    // is y 20; a pond lies west, a ladder east and a radiation area south (stubs/Player/GameWorld.cs).
    public class GameWorldTests
    {
        static readonly string[] Save = Host.SaveAs("walker");

        // A new game, the commands, then a save: the saved player of slot 1.
        static TPlayer NewGame(params string[] commands)
        {
            string save = Host.NewSave();
            Host.Run(save, Host.NewGame.Concat(commands).Concat(Save).ToArray());
            return Saves.PlayerOf(save, 1);
        }

        static string[] Walk(string direction, float seconds)
        {
            return new[] { "send JoyStickManager OnJoystickMove " + direction, "wait " + seconds, "send JoyStickManager OnJoystickMoveEnd" };
        }

        [Fact]
        public void SavedLootIsRestoredAndPickedUpByItsIcon()
        {
            string save = Saves.With(100, Saves.Slot(4, false));
            Saves.SetPlayer(save, 4, new TPlayer { Pos = new pVector3 { Y = 21 }, Rot = new pVector3(), Health = 100, Hunger = 100, Thirst = 100, Immunity = 100, Manual = 100 });
            SceneItemDataSaveColl items = new SceneItemDataSaveColl();
            items.Unit.Add(new SceneItemDataSave { Id = 500101, Pos = new pVector3 { Y = 20, Z = 7 }, Rot = new pVector3(), Dur = 999, SpecialID = "empty" });
            File.WriteAllBytes(Path.Combine(save, "sceneItemDataSave_4.dat"), items.ToByteArray());
            string[] start = Host.Continue.Concat(new[] { "wait 10", "show" }).ToArray();
            string[] pick = { "show", "mouse 568 260 down", "wait 0.1", "mouse 568 260 up", "wait 0.5", "show" };
            string output = Host.Run(save, start.Concat(Walk("0,1", 1)).Concat(pick).Concat(Host.MenuSave).ToArray());

            string[] screens = output.Split("== scene PlayerInfo");
            Assert.DoesNotContain("pickupIcon", screens[1]);
            Assert.Contains("pickupIcon", screens[2]);
            Assert.Contains("You got Gas.", screens[3]);
            BagItemColl bag = BagItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "bagItem_4.dat")));
            Assert.Contains(bag.Unit, b => b.ID == "500101" && b.Number == 1);
            items = SceneItemDataSaveColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "sceneItemDataSave_4.dat")));
            Assert.DoesNotContain(items.Unit, i => i.Id == 500101 && i.Pos.Z == 7);
        }

        // The tester panel's world refresh pressed again a moment later rebuilds the tree and stone
        // areas once: the second finds the first still building them.
        [Fact]
        public void AWorldRefreshPressedTwiceBuildsTheAreasOnce()
        {
            string output = Host.Run(Saves.Copy(), Host.Continue.Append("wait 10").Concat(Host.Refresh).Append("wait 0.1").Concat(Host.Refresh).Append("wait 8").Append("show").ToArray());
            Assert.Contains("== scene PlayerInfo", output);
            Assert.DoesNotContain("Exception", output);
        }

        [Fact]
        public void NewGameLootLiesOnTheGround()
        {
            string save = Host.NewSave();
            Host.Run(save, Host.NewGame.Concat(Save).ToArray());
            SceneItemDataSaveColl items = SceneItemDataSaveColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "sceneItemDataSave_1.dat")));
            Assert.NotEmpty(items.Unit);
            Assert.All(items.Unit, i => Assert.Equal(20f, i.Pos.Y, 2));
        }

        [Fact]
        public void TheJoystickWalksThePlayerThreeUnitsASecond()
        {
            TPlayer player = NewGame(Walk("0,1", 2));
            Assert.Equal(6f, player.Pos.Z, 1);
            Assert.Equal(21f, player.Pos.Y, 2);
        }

        [Fact]
        public void ATouchDragTurnsThePlayer()
        {
            TPlayer player = NewGame("touch 800 300", "wait 0.03", "touch 820 300", "wait 0.03");
            Assert.Equal(6f, player.Rot.Y, 1);
        }

        [Fact]
        public void CrawlingIsSlowerAndLower()
        {
            TPlayer player = NewGame(new[] { "click Canvas/Canvas-main/ActionNormal/CrawlBtn" }.Concat(Walk("0,1", 2)).ToArray());
            Assert.Equal(4f, player.Pos.Z, 1);
            Assert.Equal(20.8f, player.Pos.Y, 2);
        }

        [Fact]
        public void StayingInThePondChokesThePlayer()
        {
            // The air lasts 25 s; then 10 hp every 2 s.
            TPlayer player = NewGame(Walk("-1,0", 3).Concat(new[] { "wait 28" }).ToArray());
            Assert.True(player.Health <= 90 && player.Health % 10 == 0, player.ToString());
        }

        [Fact]
        public void RadiationTakesFiveImmunityEveryThreeSecondsInsideOnly()
        {
            TPlayer player = NewGame(Walk("0,-1", 3).Concat(new[] { "wait 10" }).Concat(Walk("0,1", 3)).Concat(new[] { "wait 6" }).ToArray());
            Assert.Equal(85, player.Immunity);
        }

        // A horror night saved with 6.5 s left: at 5 s it has under 2 s left and draws no incidents,
        // so its radiation incident is sent 1 s in. The first zone lies on the player: one tick (-5)
        // at 3 s; the night ends at 6.5 s, its zones with it, and nothing more is taken.
        [Fact]
        public void AHorrorNightsRadiationZonesLastUntilTheNightEnds()
        {
            string save = Saves.Copy();
            File.AppendAllText(Path.Combine(save, "PlayerPrefs.txt"), "isHorrorTime_1\ti\t1\nHorrorTimeCount_1\tf\t6.5\n");
            string output = Host.Run(save, Host.Continue.Concat(new[] { "wait 6", "send EnviromentIncident AreaRadiationGenerate",
                "wait 6", "show", "wait 10" }).Concat(Host.MenuSave).ToArray());
            Assert.Contains("Canvas/Canvas-main/TipInGame/Text: The horror night is over.", output);
            Assert.Equal(95, Saves.PlayerOf(save, 1).Immunity);
        }

        [Fact]
        public void TheLadderCarriesThePlayerUp()
        {
            TPlayer player = NewGame(Walk("1,0", 3));
            Assert.True(player.Pos.Y > 22, player.ToString());
            Assert.Equal(6.5f, player.Pos.X, 1);
        }
    }
}
