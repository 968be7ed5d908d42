/*
 * These tests launch the Player host through Host.Run, each time with a save folder and a script
 * of commands, and then check two things: the text the host printed and the protobuf files it left
 * in that folder, read back through Saves. Each Host.Run is one launch of the game, so two runs on
 * the same folder model a relaunch. Every "show" prints a block headed "== scene <name>". Several
 * tests split the output on "== scene Start" to get one chunk per shown start screen. Saves.With
 * seeds coins, slots and player files directly, while Host.NewSave gives an empty folder, which
 * the game treats as a first launch.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    // The start screen's jobs, each run through the host's Start scene as a player would.
    public class StartScreenTests
    {
        /// <summary>
        /// The two constants hold the same prefix. An assertion on the prefix alone only checks
        /// that the tip text element was printed, whatever its text.
        /// </summary>
        const string Notice = "Tips/TipsText/Text: ";
        const string Tip = "Tips/TipsText/Text: ";

        [Fact]
        public void FirstLaunchGrantsCoinsOnceAndTheNoticeTwice()
        {
            // The empty folder has no gameSystem.dat. The first launch grants 400 coins and stores
            // them, and the notice appears on the first and second launches but not the third. The
            // second launch still shows 400, so the grant is not repeated.
            string save = Host.NewSave();
            string first = Host.Run(save, "wait 2", "show");
            Assert.Contains("Canvas/Canvas-main/Coin: 400", first);
            Assert.Equal(400, Saves.SystemOf(save).Coin);
            Assert.Contains(Notice, first);
            string second = Host.Run(save, "wait 2", "show");
            Assert.Contains("Canvas/Canvas-main/Coin: 400", second);
            Assert.Contains(Notice, second);
            Assert.DoesNotContain(Notice, Host.Run(save, "wait 2", "show"));
        }

        [Fact]
        public void NavigationShowsTheNamedCanvasOnly()
        {
            // Four shows print four "== scene Start" headers. Skip(1) drops the text before the
            // first header, so screens[0] to screens[3] are the setting, shop, file and main
            // views, in that order.
            string output = Host.Run(Saves.With(100), "wait 1", "send UIStartDirector ToSetting", "wait 0.1", "show",
                "send UIStartDirector ToShop", "show", "send UIStartDirector ToFile", "show", "send UIStartDirector ToMain", "show");
            string[] screens = output.Split("== scene Start").Skip(1).ToArray();
            Assert.Contains("Canvas-setting/Title", screens[0]);
            Assert.DoesNotContain("Canvas-main/Title", screens[0]);
            Assert.Contains("Canvas-shop/Title", screens[1]);
            Assert.Contains("Canvas-file/Title", screens[2]);
            Assert.Contains("Canvas-main/Title", screens[3]);
            Assert.DoesNotContain("Canvas-file/Title", screens[3]);
        }

        [Fact]
        public void SaveListsCountActiveAgainstTheCapAndDeadAgainstTwenty()
        {
            // Slots 1 and 3 are active and slot 2 is dead. That gives 2 active slots against the
            // default cap of 3, and 1 dead slot against 20. The names come from Saves.Slot's
            // "slot" + index.
            string save = Saves.With(100, Saves.Slot(1, false), Saves.Slot(2, true), Saves.Slot(3, false));
            string output = Host.Run(save, "wait 1", "send UIStartDirector ToFile", "show",
                "click Canvas/Canvas-file/Tabs/toggle-history", "show");
            Assert.Contains("FileNode-active/Count: 2 / 3", output);
            Assert.Contains("FileNode-history/Count: 1 / 20", output);
            Assert.Contains("FileNode-active/Scroll/Grid/GameFile(Clone)/Name: slot3", output);
            Assert.Contains("FileNode-history/Scroll/Grid/GameFile(Clone)/Name: slot2", output);
        }

        [Fact]
        public void NewGameWithABoughtPackReachesTheGameWithTheNextSlot()
        {
            string save = Host.NewSave();
            // The empty folder first receives the 400-coin grant, and the bought Pack4 leaves 300.
            // The script then walks the store confirm, the start-game popup, the comic interlude,
            // its NextBtn, Loading and PlayerInfo. The new game takes index 1 because no slots
            // exist yet.
            string output = Host.Run(save, "wait 1", "send UIStartDirector OnNewGameBtnPressed",
                "click Canvas-store/Packs/Pack4", "click Canvas-store/StartBtn", "show",
                "click Canvas-store/SelectedTip/YesBtn", "show", "click Tips/TipsButton/OkBtn", "wait 0.1", "show",
                "click Canvas/NextBtn", "wait 2.1", "show", "wait 2", "wait 2", "show", "wait 6", "show");
            Assert.Contains("Canvas-store/SelectedTip/Text: Buy Minor Care Pack?", output);
            Assert.Contains("Tips/TipsButton/Text: ", output);
            Assert.Contains("== scene ComicInterlude", output);
            // Removing "\r" lets the header and the Loading tip line match as adjacent lines
            // whatever line ending the host prints.
            Assert.Contains("== scene Loading\nCanvas/Tip: ", output.Replace("\r", ""));
            Assert.Contains("== scene PlayerInfo", output);
            Assert.Equal(1, Saves.SystemOf(save).CurrentIndex);
            Assert.Equal(400 - 100, Saves.SystemOf(save).Coin);
        }

        [Fact]
        public void NewGameIsRefusedWhenTheSlotsAreFullAndAsksWhenTheDeadListIsFull()
        {
            // Three active slots fill the default cap of 3, so a new game is refused with a
            // single-button tip.
            string full = Host.Run(Saves.With(100, Saves.Slot(1, false), Saves.Slot(2, false), Saves.Slot(3, false)),
                "wait 1", "send UIStartDirector OnNewGameBtnPressed", "show");
            Assert.Contains("Tips/TipsButton/Text: 存档已满", full);
            // Twenty dead slots bring up a two-button question instead. The split gives dead[1] as
            // the first show and dead[2] as the show after YesBtn, where no tip remains.
            string[] dead = Host.Run(Saves.With(100, Enumerable.Range(1, 20).Select(i => Saves.Slot(i, true)).ToArray()),
                "wait 1", "send UIStartDirector OnNewGameBtnPressed", "show", "click Tips/TipsDoubleButton/YesBtn", "wait 0.1", "show")
                .Split("== scene Start");
            Assert.Contains("Tips/TipsDoubleButton/Text: 死亡存档已满", dead[1]);
            Assert.DoesNotContain("Tips/", dead[2]);
        }

        [Fact]
        public void APackDearerThanTheCoinsIsRefusedAndNoPackStartsAtOnce()
        {
            // Pack2 costs more than the 100 coins, so the purchase is refused and the stored coins
            // stay at 100. The test expects the second Pack2 click to leave no pack selected, so
            // StartBtn goes straight to ComicInterlude.
            string save = Saves.With(100);
            string output = Host.Run(save, "wait 1", "send UIStartDirector OnNewGameBtnPressed",
                "click Canvas-store/Packs/Pack2", "click Canvas-store/StartBtn", "click Canvas-store/SelectedTip/YesBtn", "show",
                "click Canvas-store/Packs/Pack2", "click Canvas-store/StartBtn", "wait 0.1", "show");
            Assert.Contains(Tip + "You do not have enough coins.", output);
            Assert.Equal(100, Saves.SystemOf(save).Coin);
            Assert.Contains("== scene ComicInterlude", output);
        }

        [Fact]
        public void ContinueLoadsTheChosenSaveAndRefusesNoneOrADeadOne()
        {
            string save = Saves.With(100, Saves.Slot(4, false), Saves.Slot(5, true));
            // Three start attempts follow in turn: with nothing selected, with the dead slot 5
            // picked from the history tab, and with the active slot 4. CurrentIndex ends as 4,
            // which is the slot's Index and not its position in the list.
            string output = Host.Run(save, "wait 1", "send UIStartDirector ToFile",
                "send UIStartDirector OnGameFileStartBtnPressed", "show",
                "click Canvas/Canvas-file/Tabs/toggle-history", "click Canvas/Canvas-file/FileNode-history/Scroll/Grid/GameFile(Clone)",
                "send UIStartDirector OnGameFileStartBtnPressed", "show",
                "click Canvas/Canvas-file/Tabs/toggle-active", "click Canvas/Canvas-file/FileNode-active/Scroll/Grid/GameFile(Clone)",
                "click Canvas/Canvas-file/StartBtn", "wait 0.1", "show", "wait 6", "show");
            Assert.Contains(Tip + "你需要选择一个存档！", output);
            Assert.Contains(Tip + "你选择了一个死亡存档!", output);
            Assert.Contains("== scene Loading", output);
            Assert.Contains("== scene PlayerInfo", output);
            Assert.Equal(4, Saves.SystemOf(save).CurrentIndex);
        }

        [Fact]
        public void DeleteAfterTheConfirmRebuildsTheList()
        {
            string save = Saves.With(100, Saves.Slot(1, false), Saves.Slot(2, false));
            // Two active slots drop to one after the confirm. The tPlayer_1.dat check accepts
            // either a removed file or an empty one, so it expects the clicked node to be slot 1.
            string output = Host.Run(save, "wait 1", "send UIStartDirector ToFile",
                "click Canvas/Canvas-file/FileNode-active/Scroll/Grid/GameFile(Clone)", "click Canvas/Canvas-file/DeleteBtn",
                "show", "click Tips/TipsButton/OkBtn", "wait 0.1", "show");
            Assert.Contains("Tips/TipsButton/Text: 是否删除该存档？", output);
            Assert.Contains("FileNode-active/Count: 1 / 3", output);
            Assert.Single(Saves.Files(save).Unit);
            Assert.False(File.Exists(Path.Combine(save, "tPlayer_1.dat")) && File.ReadAllBytes(Path.Combine(save, "tPlayer_1.dat")).Length > 0);
        }

        [Fact]
        public void RecoverTakesCoinsResetsThePlayerAndKeepsTheSaveActive()
        {
            // Recovery takes 500 coins, since 600 becomes 100. It also raises the player's Health
            // from the seeded 10 to 100.
            string save = Saves.With(600, Saves.Slot(7, true));
            string output = Host.Run(save, "wait 1", "send UIStartDirector ToFile",
                "click Canvas/Canvas-file/Tabs/toggle-history", "click Canvas/Canvas-file/FileNode-history/Scroll/Grid/GameFile(Clone)",
                "click Canvas/Canvas-file/RecoverBtn", "show", "click Tips/TipsDoubleButton/YesBtn", "wait 2", "show");
            Assert.Contains("Tips/TipsDoubleButton/Text: ", output);
            Assert.Contains("FileNode-active/Count: 1 / 3", output);
            Assert.Equal(100, Saves.SystemOf(save).Coin);
            Assert.False(Saves.Files(save).Unit.Single().Dead);
            ProtoData.TPlayer player = ProtoData.TPlayerColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "tPlayer_7.dat"))).Unit.Single();
            Assert.Equal(100f, player.Health);
            // A fresh launch on the same folder shows the recovered slot still counted as active.
            Assert.Contains("FileNode-active/Count: 1 / 3", Host.Run(save, "wait 1", "send UIStartDirector ToFile", "show"));
        }

        [Fact]
        public void ABoughtSlotRaisesTheCap()
        {
            // Buying a slot takes 300 coins (400 becomes 100) and raises the cap from 3 to 4. The
            // relaunch at the end checks that the new cap was stored.
            string save = Saves.With(400, Saves.Slot(1, false));
            string output = Host.Run(save, "wait 1", "send UIStartDirector ToFile", "click Canvas/Canvas-file/AddSlotBtn",
                "click Tips/TipsDoubleButton/YesBtn", "wait 2", "show");
            Assert.Contains("FileNode-active/Count: 1 / 4", output);
            // Only a pack's purchase goes on to the start-game popup.
            Assert.DoesNotContain("Tips/TipsButton/", output);
            Assert.Equal(100, Saves.SystemOf(save).Coin);
            Assert.Contains("FileNode-active/Count: 1 / 4", Host.Run(save, "wait 1", "send UIStartDirector ToFile", "show"));
        }

        [Fact]
        public void SettingsAreStoredAndShownWhenReopened()
        {
            // The first launch only sets the three sliders and then quits. The second launch must
            // read them back from storage.
            string save = Saves.With(100);
            Host.Run(save, "wait 1", "send UIStartDirector ToSetting", "set Canvas/Canvas-setting/Sound 0.25",
                "set Canvas/Canvas-setting/Rotation 2", "set Canvas/Canvas-setting/Dpi 0.75");
            string output = Host.Run(save, "wait 1", "send UIStartDirector ToSetting", "wait 0.1", "show");
            Assert.Contains("Canvas-setting/Sound [slider]: 0.25", output);
            Assert.Contains("Canvas-setting/Rotation [slider]: 2", output);
            Assert.Contains("Canvas-setting/Dpi [slider]: 0.75", output);
        }

        [Fact]
        public void LinksOpenTheirUrlsAndRecordingShowsItsIndicator()
        {
            // Each link button prints an OpenURL line. RecordBtn is clicked twice, so the REC
            // indicator shows between the clicks and is gone after the second.
            string output = Host.Run(Saves.With(100), "wait 1", "click Canvas/Canvas-main/FacebookBtn",
                "click Canvas/Canvas-main/TwitterBtn", "click Canvas/Canvas-main/MailBtn",
                "click Canvas/Canvas-main/RecordBtn", "show", "click Canvas/Canvas-main/RecordBtn", "wait 0.1", "show");
            Assert.Contains("OpenURL https://facebook.example/studio", output);
            Assert.Contains("OpenURL https://twitter.example/studio", output);
            Assert.Contains("OpenURL mailto:feedback@studio.example", output);
            string[] screens = output.Split("== scene Start").Skip(1).ToArray();
            Assert.Contains("RecordingImg/Text: REC", screens[0]);
            Assert.DoesNotContain("RecordingImg/Text: REC", screens[1]);
        }

        [Fact]
        public void FinishedRecordingShowsTheNewBadgeOnTheNextStartScreen()
        {
            // A recording is started and stopped before the first show, and screens[0] checks that
            // no badge appears on that same screen.
            string[] recorded = { "wait 1", "click Canvas/Canvas-main/RecordBtn", "click Canvas/Canvas-main/RecordBtn",
                "wait 0.1", "show" };
            string[] exit = { "click Canvas/Canvas-main/MenuBtn", "click Canvas/Canvas-menu/Menu/ExitBtn",
                "click Canvas/Canvas-tips/TipsButton/SureBtn", "wait 10", "show", "click Canvas/Canvas-main/ReplayBtn", "show" };
            // NewGame's first "wait 1" is skipped because the recorded steps already waited. The
            // exit script leaves the game for the start screen, where screens[1] expects the
            // badge. screens[2] comes after ReplayBtn and expects the badge to be cleared.
            string output = Host.Run(Saves.With(100), recorded.Concat(Host.NewGame.Skip(1)).Concat(exit).ToArray());
            string[] screens = output.Split("== scene Start").Skip(1).ToArray();
            Assert.DoesNotContain("NewImg/Text: NEW", screens[0]);
            Assert.Contains("NewImg/Text: NEW", screens[1]);
            Assert.DoesNotContain("NewImg/Text: NEW", screens[2]);
        }
    }
}
