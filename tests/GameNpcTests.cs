using System;
using System.IO;
using System.Linq;
using Google.Protobuf;
using ProtoData;
using Xunit;

namespace Tests
{
    // NPCs, the notebook and its letters, the locker.
    public class GameNpcTests
    {
        static readonly string[] Save = Host.MenuSave;

        // A copy of a save folder, changed, continued from the start screen; the host's output is
        // kept in output.txt.
        static string Continue(string from, Action<string> change, params string[] commands)
        {
            string save = Saves.Copy(from);
            change(save);
            File.WriteAllText(Path.Combine(save, "output.txt"), Host.Run(save, Host.Continue.Append("wait 10").Concat(commands).ToArray()));
            return save;
        }

        static string Output(string save)
        {
            return File.ReadAllText(Path.Combine(save, "output.txt"));
        }

        static T Read<T>(string save, string file, MessageParser<T> parser) where T : IMessage<T>
        {
            return parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, file)));
        }

        static void Write(string save, string file, IMessage message)
        {
            File.WriteAllBytes(Path.Combine(save, file), message.ToByteArray());
        }

        // The player of slot 1 moved to x, z (on the ground).
        static void MovePlayer(string save, float x, float z)
        {
            TPlayerColl players = Read(save, "tPlayer_1.dat", TPlayerColl.Parser);
            players.Unit[0].Pos = new pVector3 { X = x, Y = 21, Z = z };
            Write(save, "tPlayer_1.dat", players);
        }

        static void AssertNoErrors(string output)
        {
            Assert.DoesNotContain("Exception", output);
        }

        // The bag of slot 1 holding these items, one slot each from slot 0.
        static void Bag(string save, params BagItem[] items)
        {
            BagItemColl bag = new BagItemColl();
            for (int i = 0; i < items.Length; i++)
            {
                items[i].Index = i;
                bag.Unit.Add(items[i]);
            }
            Write(save, "bagItem_1.dat", bag);
        }

        static BagItem Beans(int n) { return new BagItem { ID = "200101", Name = "Canned Beans", Type = "Food", Number = n, Durable = 999, Fresh = 80, Weight = 0.5f }; }
        static BagItem Bandage(int n) { return new BagItem { ID = "100101", Name = "Bandage", Type = "Drug", Number = n, Durable = 999, Fresh = 999, Weight = 0.2f }; }
        static BagItem Painkillers(int n) { return new BagItem { ID = "100501", Name = "Painkillers", Type = "Drug", Number = n, Durable = 999, Fresh = 999, Weight = 0.1f }; }

        static string BagOf(string save)
        {
            return string.Join(" ", Read(save, "bagItem_1.dat", BagItemColl.Parser).Unit.OrderBy(b => b.Index).Select(b => b.Name + " " + b.Number));
        }

        static NPC NpcOf(string save, string id)
        {
            return Read(save, "npc_1.dat", NPCColl.Parser).Unit.Single(n => n.Npcid == id);
        }

        // The saved NPC of this id changed.
        static void SetNpc(string save, string id, Action<NPC> change)
        {
            NPCColl npcs = Read(save, "npc_1.dat", NPCColl.Parser);
            change(npcs.Unit.Single(n => n.Npcid == id));
            Write(save, "npc_1.dat", npcs);
        }

        // A locker placed in slot 1 at x, z holding these records.
        static void Locker(string save, float x, float z, string data)
        {
            SpecialDataColl specials = Read(save, "specialData_1.dat", SpecialDataColl.Parser);
            specials.Unit.Add(new SpecialData { SpecialID = "500601_0001", Pos = new pVector3 { X = x, Y = 20, Z = z }, Rot = new pVector3(), Dur = 999, Data = data });
            Write(save, "specialData_1.dat", specials);
        }

        static string LockerOf(string save)
        {
            return Read(save, "specialData_1.dat", SpecialDataColl.Parser).Unit.Single(d => d.SpecialID == "500601_0001").Data;
        }

        static string Prefs(string save)
        {
            return File.ReadAllText(Path.Combine(save, "PlayerPrefs.txt"));
        }

        const string Inventory = "Canvas/Canvas-npc/Level2/Inventory/";
        const string Handbook = "Canvas/Canvas-npc/Level2/Handbook/";
        static readonly string[] CloseNpc = { "click Canvas/Canvas-npc/Level2/BackBtn", "click Canvas/Canvas-npc/Level1/BackBtn" };

        // Beside the engineer his button opens his screen; food and a drug go from the bag
        // into his stock, which is saved.
        [Fact]
        public void FoodAndDrugsGivenToAnNpcAreSavedInHisStock()
        {
            string save = Continue(Saves.Camp, s => { MovePlayer(s, 40, 40); Bag(s, Beans(3), Bandage(2)); },
                new[] { "click Canvas/Canvas-main/NPCUINode/NPCBtn", "show", "click Canvas/Canvas-npc/Level1/InventoryBtn", "wait 0.1",
                "click " + Inventory + "PlayerBagGridScroll/PlayerBagGrid/Canned Beans(Clone)", "wait 0.1",
                "click " + Inventory + "PlayerBagGridScroll/PlayerBagGrid/Bandage(Clone)", "wait 0.1",
                "click " + Inventory + "UpBtn", "wait 0.1" }.Concat(CloseNpc).Concat(Save).ToArray());
            AssertNoErrors(Output(save));
            Assert.Contains("Canvas/Canvas-npc/Level1/EngineerStatus/Name: Engineer", Output(save));
            Assert.Equal("1,200101,80;1,100101,999;", NpcOf(save, "1001").BagData);
            Assert.Equal("Canned Beans 2 Bandage 1", BagOf(save));
        }

        // An NPC low on a need at the hour's end takes one unit from his stock: food for hunger, a
        // drug for health.
        [Fact]
        public void AnNpcLowOnHisNeedsLivesOnHisStock()
        {
            string save = Continue(Saves.Camp, s => SetNpc(s, "1001", n => { n.Health = 25; n.Hunger = 35; n.BagData = "2,200101,80;1,100101,999;"; }),
                new[] { "wait 40" }.Concat(Save).ToArray());
            AssertNoErrors(Output(save));
            NPC npc = NpcOf(save, "1001");
            Assert.Equal("35 50 90", npc.Health + " " + npc.Hunger + " " + npc.Thirst);
            Assert.Equal("1,200101,80;", npc.BagData);
        }

        // The doctor makes a first aid kit from two bandages and painkillers in the bag.
        [Fact]
        public void AnNpcCraftsFromTheBag()
        {
            string save = Continue(Saves.Camp, s => { MovePlayer(s, -40, 40); Bag(s, Bandage(2), Painkillers(1)); },
                new[] { "click Canvas/Canvas-main/NPCUINode/NPCBtn", "click Canvas/Canvas-npc/Level1/HandbookBtn", "wait 0.1",
                "click " + Handbook + "HandbookGridScroll/HandbookGrid/First Aid Kit(Clone)", "wait 0.1", "show",
                "click " + Handbook + "SynthesisBtn", "wait 3" }.Concat(CloseNpc).Concat(Save).ToArray());
            AssertNoErrors(Output(save));
            Assert.Contains(Handbook + "IntroGrid/Bandage(Clone)/Number: 2 / 2", Output(save));
            Assert.Equal("First Aid Kit 1", BagOf(save));
        }

        // A dead NPC is still saved, dead, after the game is left and continued again.
        [Fact]
        public void ADeadNpcIsSavedOnceAfterTheGameIsContinuedAgain()
        {
            string save = Continue(Saves.Camp, s => SetNpc(s, "1001", n => n.Die = true),
                "click Canvas/Canvas-main/MenuBtn", "click Canvas/Canvas-menu/Menu/ExitBtn", "click Canvas/Canvas-tips/TipsButton/SureBtn", "wait 10",
                "send UIStartDirector ToFile", "click Canvas/Canvas-file/FileNode-active/Scroll/Grid/GameFile(Clone)", "click Canvas/Canvas-file/StartBtn", "wait 10",
                "click Canvas/Canvas-main/MenuBtn", "click Canvas/Canvas-menu/Menu/SaveBtn", "wait 6");
            AssertNoErrors(Output(save));
            Assert.True(NpcOf(save, "1001").Die);
        }

        // A letter lying in the world is picked up, read in the notebook and saved.
        [Fact]
        public void ALetterFoundInTheWorldIsReadAndSaved()
        {
            string save = Continue(Saves.Camp, s => MovePlayer(s, 20, 10),
                new[] { "click Canvas/Canvas-main/NotebookBtn", "click Canvas/Canvas-notebook/Tabs/toggle_story", "show",
                "click Canvas/Canvas-notebook/Story/Level1/Scroll/LetterGrid/Letter10001(Clone)", "show",
                "click Canvas/Canvas-notebook/BackBtn" }.Concat(Save).ToArray());
            AssertNoErrors(Output(save));
            Assert.Contains("Story/Level1/Scroll/LetterGrid/Letter10001(Clone)/Date: Day 3", Output(save));
            Assert.Contains("Story/Level2/Scroll/Grid/Text: The radio went quiet today.", Output(save));
            Assert.Equal("10000 10001", string.Join(" ", Read(save, "letterStatus_1.dat", LetterStatusColl.Parser).Unit.Select(l => l.Id)));
            Assert.Contains("Letter_10001_1\ti\t1", Prefs(save));

            // Loaded again where it lay, it stays gone: the notebook lists it once.
            string again = Continue(save, s => { }, "click Canvas/Canvas-main/NotebookBtn", "click Canvas/Canvas-notebook/Tabs/toggle_story", "show");
            AssertNoErrors(Output(again));
            Assert.Single(Output(again).Split('\n'), l => l.Contains("Letter10001(Clone)/Date"));
        }

        // The recipe book is unlocked for 200 coins from its lock notice; the recipes then show.
        [Fact]
        public void TheRecipeBookIsUnlockedForCoins()
        {
            string save = Continue(Saves.Camp, s => { },
                "click Canvas/Canvas-main/NotebookBtn", "send UINotebookDirector OnBtnPressed_combinationLock", "show",
                "click Canvas/Canvas-tips/TipsLock/LockBtn", "click Canvas/Canvas-notebook/Tabs/toggle_combination",
                "click Canvas/Canvas-notebook/Combination/ItemGridScroll/ItemGrid/NotebookItem(Clone)", "show");
            AssertNoErrors(Output(save));
            Assert.Contains("Canvas/Canvas-tips/TipsLock/Text: The recipe book is locked.", Output(save));
            Assert.Equal(200, Read(save, "gameSystem.dat", GameSystem.Parser).Coin);
            Assert.Contains("CombinationLock\ti\t0", Prefs(save));
            Assert.Contains("Canvas/Canvas-notebook/Combination/Target/Name: Wooden Spear", Output(save));
            Assert.Contains("Combination/OriginGrid/NoteBookOriginItem(Clone)/Number: x 2", Output(save));
        }

        // The locker in front of the player opens from its icon; items move both ways and
        // its contents are saved.
        [Fact]
        public void ALockerOpensFromItsIconAndKeepsWhatIsPutIn()
        {
            string save = Continue(Saves.Camp, s => { MovePlayer(s, 0, 0); Bag(s, Bandage(1)); Locker(s, 0, 4, "0,200101,Canned Beans,Food,2,999,0,80,0.5;"); },
                new[] { "show", "mouse 568 320 click", "wait 0.1", "mouse 568 320 up", "show",
                "click Canvas/Canvas-locker/LockerGridScroll/LockerGrid/Canned Beans(Clone)", "wait 0.1",
                "click Canvas/Canvas-locker/BagGridScroll/BagGrid/Bandage(Clone)", "wait 0.1", "click Canvas/Canvas-locker/CloseBtn", "wait 0.1" }.Concat(Save).ToArray());
            AssertNoErrors(Output(save));
            Assert.Contains("openLockerIcon", Output(save));
            Assert.Contains("Canvas/Canvas-locker/LockerGridScroll/LockerGrid/Canned Beans(Clone)/Number: 2", Output(save));
            Assert.Equal("0,200101,Canned Beans,Food,1,999,0,80,0.5;1,100101,Bandage,Drug,1,999,0,999,0.2;", LockerOf(save));
            Assert.Equal("Canned Beans 1", BagOf(save));

            // A locker with all its 42 slots taken keeps the bandage out.
            string bats = string.Concat(Enumerable.Range(0, 42).Select(i => i + ",300101,Baseball Bat,Weapon,1,100,0,999,1;"));
            string full = Continue(Saves.Camp, s => { MovePlayer(s, 0, 0); Bag(s, Bandage(1)); Locker(s, 0, 4, bats); },
                new[] { "mouse 568 320 click", "wait 0.1", "mouse 568 320 up", "click Canvas/Canvas-locker/BagGridScroll/BagGrid/Bandage(Clone)", "wait 0.1",
                "click Canvas/Canvas-locker/CloseBtn", "wait 0.1" }.Concat(Save).ToArray());
            AssertNoErrors(Output(full));
            Assert.Equal(bats, LockerOf(full));
            Assert.Equal("Bandage 1", BagOf(full));
        }

        // One click moves one unit of a stack: put onto a stack the locker already held, and taken
        // back, it leaves the counts as they were.
        [Fact]
        public void AUnitMovedOntoALockerStackAndBackIsNotDoubled()
        {
            string save = Continue(Saves.Camp, s => { MovePlayer(s, 0, 0); Bag(s, Beans(3)); Locker(s, 0, 4, "0,200101,Canned Beans,Food,2,999,0,80,0.5;"); },
                new[] { "mouse 568 320 click", "wait 0.1", "mouse 568 320 up",
                "click Canvas/Canvas-locker/BagGridScroll/BagGrid/Canned Beans(Clone)", "wait 0.1", "show",
                "click Canvas/Canvas-locker/LockerGridScroll/LockerGrid/Canned Beans(Clone)", "wait 0.1", "click Canvas/Canvas-locker/CloseBtn", "wait 0.1" }.Concat(Save).ToArray());
            AssertNoErrors(Output(save));
            Assert.Contains("Canvas/Canvas-locker/LockerGridScroll/LockerGrid/Canned Beans(Clone)/Number: 3", Output(save));
            Assert.Contains("Canvas/Canvas-locker/BagGridScroll/BagGrid/Canned Beans(Clone)/Number: 2", Output(save));
            Assert.Equal("0,200101,Canned Beans,Food,2,999,0,80,0.5;", LockerOf(save));
            Assert.Equal("Canned Beans 3", BagOf(save));
        }
    }
}
