/*
 * Runs the game through Host.Run on copied save folders and checks both the printed screens and
 * the protobuf files left behind. Most tests go through Continue, which seeds the copy with
 * preference lines, an edited slot-1 player and a fresh slot-1 bag, then continues from the start
 * screen and keeps the host's output in output.txt for Output to read back. Assertions then parse
 * the save files through the Saves helpers or the message parsers. Tests needing a different
 * launch, such as the --test option or a crowded gameFile.dat, call Saves.Copy and Host.Run
 * directly.
 */
using System.IO;
using System.Linq;
using Google.Protobuf;
using ProtoData;
using Xunit;

namespace Tests
{
    // The game scene's own jobs: vitals, clock and night, ailments, saving, exit, death and the
    // tester panels.
    public class GameSceneTests
    {
        // A copy of the camp save (slot 1 of a new game named "camp") whose player and preferences
        // are changed, continued from the start screen.
        static string Continue(System.Action<TPlayer> change, string prefs, params string[] commands)
        {
            // An empty fill still writes the bag file, so the copy's bag is replaced by an empty
            // one.
            return Continue(change, prefs, commands, bag => { });
        }

        static string Continue(System.Action<TPlayer> change, string prefs, string[] commands, System.Action<BagItemColl> fill)
        {
            string save = Saves.Copy();
            // Each line is appended as name, tab, type letter, tab, value, ending in a newline, as
            // the callers pass them.
            File.AppendAllText(Path.Combine(save, "PlayerPrefs.txt"), prefs);
            // The player is read, changed and written back before the run, so the game loads the
            // changed values.
            TPlayer player = Saves.PlayerOf(save, 1);
            change(player);
            Saves.SetPlayer(save, 1, player);
            BagItemColl bag = new BagItemColl();
            fill(bag);
            File.WriteAllBytes(Path.Combine(save, "bagItem_1.dat"), bag.ToByteArray());
            // The 10 s wait lets the game scene load before the test's own commands act on it.
            File.WriteAllText(Path.Combine(save, "output.txt"), Host.Run(save, Host.Continue.Append("wait 10").Concat(commands).ToArray()));
            return save;
        }

        static string Output(string save)
        {
            return File.ReadAllText(Path.Combine(save, "output.txt"));
        }

        [Fact]
        public void VitalsFallAndALowOneIsReminded()
        {
            // Hunger 5 is low enough to draw the hunger tip within 16 s, while nonzero hunger and
            // thirst leave health at 50.
            string save = Continue(p => { p.Health = 50; p.Hunger = 5; p.Thirst = 30; }, "",
                new[] { "wait 16", "show" }.Concat(Host.MenuSave).ToArray());
            Assert.Contains("Canvas/Canvas-main/TipInGame/Text: You are hungry.", Output(save));
            TPlayer player = Saves.PlayerOf(save, 1);
            // Passing the player as the message prints its values when the check fails.
            Assert.True(player.Hunger < 5 && player.Thirst < 30, player.ToString());
            Assert.Equal(50, player.Health);
        }
    
        [Fact]
        public void SaveAndExitKeepsTheNamedSlotAndReturnsToTheStartScreen()
        {
            // Precondition: the camp save holds exactly one slot, named camp; Single throws
            // otherwise.
            Assert.Equal("camp", Saves.Files(Saves.Camp).Unit.Single().FileName);
            string[] saveAndExit = { "wait 30", "click Canvas/Canvas-main/MenuBtn", "click Canvas/Canvas-menu/Menu/SaveAndExitBtn", "wait 10" };
            string save = Continue(p => { }, "", saveAndExit.Concat(new[] { "send UIStartDirector ToFile", "show" }).ToArray());
            GameFile slot = Saves.Files(save).Unit.Single();
            Assert.Contains("== scene Start", Output(save));
            Assert.Contains("GameFile(Clone)/Name: camp", Output(save));
            // A changed SystemTime shows the slot was rewritten rather than left as copied.
            Assert.NotEqual(Saves.Files(Saves.Camp).Unit.Single().SystemTime, slot.SystemTime);
            Assert.False(slot.Dead);

            // With twenty saves kept (nineteen dead ones beside the camp) the slot is still saved.
            string full = Saves.Copy();
            GameFileColl files = Saves.Files(full);
            // Range(2, 19) gives indices 2 to 20: nineteen dead slots, twenty with the camp.
            files.Unit.AddRange(Enumerable.Range(2, 19).Select(i => Saves.Slot(i, true)));
            File.WriteAllBytes(Path.Combine(full, "gameFile.dat"), files.ToByteArray());
            Host.Run(full, Host.Continue.Append("wait 10").Concat(saveAndExit).ToArray());
            // Several slots now exist, so the camp is found by index 1.
            Assert.NotEqual(Saves.Files(Saves.Camp).Unit.Single().SystemTime, Saves.Files(full).Unit.Single(f => f.Index == 1).SystemTime);
        }

        [Fact]
        public void DeathPaysTheRewardAndLeavesADeadSlot()
        {
            // Three kills in the preferences give the 30 reward asserted below; 430 coins is that
            // reward added to 400 already held.
            string save = Continue(p => { p.Health = 5; p.Hunger = 0; p.Thirst = 0; }, "ZombieKill_1\ti\t3\n",
                "wait 7", "show", "click Canvas/Canvas-die/CloseBtn", "wait 10", "show");
            Assert.Contains("Canvas/Canvas-die/Kills: 3", Output(save));
            Assert.Contains("Canvas/Canvas-die/Reward: 30", Output(save));
            Assert.Equal(430, Saves.SystemOf(save).Coin);
            Assert.True(Saves.Files(save).Unit.Single().Dead);
            Assert.Contains("== scene Start", Output(save));
        }
    
        [Fact]
        public void NightFallsAndTheFourOClockCountdownSavesTheNextDay()
        {
            // Starting at 22.6, the first show falls near 23:00 and the second after the night and
            // the four o'clock save.
            string save = Continue(p => { }, "CurTime_1\tf\t22.6\n", "wait 6", "show", "wait 136", "show");
            // Part 0 is output before the first show, part 1 the first screen and part 2 the
            // second.
            string[] screens = Output(save).Split("== scene PlayerInfo");
            Assert.Contains("Canvas/Canvas-main/Time: 23:", screens[1]);
            Assert.Contains("TipInGame/Text: Night has fallen. Stay near a light.", screens[1]);
            Assert.Contains("Canvas/Canvas-main/Day: 1", screens[2]);
            Assert.Contains("UIRefreshDirector/RefreshPanel/Text: The world has been refreshed.", screens[2]);
            GameFile slot = Saves.Files(save).Unit.Single();
            Assert.Equal(1, slot.SurvivalDay);
            // The slot's SystemTime starting with 4: shows the save was made at four o'clock.
            Assert.StartsWith("4:", slot.SystemTime);
        }

        [Fact]
        public void TheTesterPanelGivesItemsAndRefreshesTheWorld()
        {
            string[] panel = { "click GUIForTest/TestBtn", "click GUIForTest/Props/Level1/SpecialBtn",
                "click GUIForTest/Props/Level2/Scroll/Grid(Clone)/ItemBtn(Clone)", "click GUIForTest/Props/Level2/BackBtn",
                "click GUIForTest/Props/Level1/OtherBtn", "click GUIForTest/Props/Level3/RefreshBtn", "wait 6" };
            string before = Continue(p => { }, "", Host.MenuSave);
            // Both runs start from identical copies, so any difference in their scene item files
            // comes from the panel's refresh.
            string after = Continue(p => { }, "", panel.Concat(Host.MenuSave).ToArray());
            BagItemColl bag = BagItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(after, "bagItem_1.dat")));
            Assert.Contains(bag.Unit, b => b.Name == "Chips" && b.Number == 1);
            Assert.NotEqual(File.ReadAllBytes(Path.Combine(before, "sceneItemDataSave_1.dat")),
                File.ReadAllBytes(Path.Combine(after, "sceneItemDataSave_1.dat")));
        }

        // Started with --test, the game has TestUIDirector's panel: its third food goes to the bag.
        [Fact]
        public void TheTestOptionOpensTheTesterPanelWhoseFoodGoesToTheBag()
        {
            string save = Saves.Copy(), button = "click TestUIDirector/TestCanvas/Grid/TestBtn(Clone)";
            // --test comes before the save path; the bracketed index picks one clone among the
            // panel's buttons.
            Host.Run(new[] { "--test", save }, Host.Continue.Concat(new[] { "wait 10", "mouse 50 625 click", "wait 0.1",
                button + "[0]", button + "[1]", button + "[2]", "click TestUIDirector/TestCanvas/BackBtn", button + "[2]", button + "[2]" })
                .Concat(Host.MenuSave).ToArray());
            BagItemColl bag = BagItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "bagItem_1.dat")));
            // Assert.Single also fails if any other item reached the bag.
            Assert.Equal("Canned Tuna", Assert.Single(bag.Unit).Name);
            // The panel's Sedan is saved under its table id and the save continues.
            Assert.Contains(SpecialDataColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "specialData_1.dat"))).Unit, d => d.SpecialID.StartsWith("600501_"));
            // A further continue proves the saved Sedan loads without an exception.
            Assert.DoesNotContain("Exception", Host.Run(save, Host.Continue.Append("wait 10").ToArray()));
        }
    
        [Fact]
        public void ABleedHurtsUntilABandageStopsIt()
        {
            // Bleeding is switched on through the preferences, so it is active from the first
            // frame.
            string prefs = "bleedHurt_1\ti\t1\n";
            string[] use = { "wait 13", "click Canvas/Canvas-shortcut/BagBtn", "click Canvas/Canvas-bag/Middle/scrollview-bagItem/Grid/Bandage(Clone)",
                "show", "click Canvas/Canvas-bag/Intro/node-bagitem/UseBtn", "wait 0.1", "click Canvas/Canvas-shortcut/BagBtn", "wait 13" };
            string save = Continue(p => p.Health = 50, prefs, use.Concat(Host.MenuSave).ToArray(), bag =>
                bag.Unit.Add(new BagItem { ID = "100101", Name = "Bandage", Type = "Drug", Number = 1, Durable = 999, Fresh = 999, Weight = 0.2f }));
            Assert.Contains("node-bagitem/Name: Bandage", Output(save));
            Assert.Contains("bleedHurt_1\ti\t0", File.ReadAllText(Path.Combine(save, "PlayerPrefs.txt")));
            // Worked: 50 minus 2 lost to bleeding before the bandage, plus 10 it heals, gives 58;
            // no more is lost in the second 13 s wait.
            Assert.Equal(50 - 2 + 10, Saves.PlayerOf(save, 1).Health);
        }
    }
}
