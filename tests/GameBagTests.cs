using System.IO;
using System.Linq;
using Google.Protobuf;
using ProtoData;
using Xunit;

namespace Tests
{
    // The bag, breaking down and the crafting guide.
    public class GameBagTests
    {
        const string Grid = "Canvas/Canvas-bag/Middle/scrollview-bagItem/Grid/";
        const string Intro = "Canvas/Canvas-bag/Intro/node-bagitem/";
        const string Use = "click " + Intro + "UseBtn";
        const string OpenBag = "click Canvas/Canvas-shortcut/BagBtn";

        static readonly string[] Save = Host.SaveAs("camp");
        static readonly string[] Continue = Host.Continue.Append("wait 10").ToArray();

        // A new game that buys store pack `pack`, then the commands.
        static string[] NewGameWithPack(int pack, params string[] commands)
        {
            return new[] { "wait 1", "send UIStartDirector OnNewGameBtnPressed", "click Canvas-store/Packs/Pack" + pack,
                "click Canvas-store/StartBtn", "click Canvas-store/SelectedTip/YesBtn", "click Tips/TipsButton/OkBtn", "wait 0.1",
                "click Canvas/NextBtn", "wait 20" }.Concat(commands).ToArray();
        }

        // A copy of Camp whose bag (one slot each from 0, or the Index an item is given further on)
        // and equipment are these, continued; then the commands and a save.
        static string Play(BagItem[] bag, EquipmentItem[] worn, params string[] commands)
        {
            string save = Saves.Copy();
            BagItemColl items = new BagItemColl();
            for (int i = 0; i < bag.Length; i++)
            {
                bag[i].Index = System.Math.Max(bag[i].Index, i);
                items.Unit.Add(bag[i]);
            }
            File.WriteAllBytes(Path.Combine(save, "bagItem_1.dat"), items.ToByteArray());
            EquipmentItemColl equipment = new EquipmentItemColl();
            equipment.Unit.AddRange(worn);
            File.WriteAllBytes(Path.Combine(save, "equipmentItem_1.dat"), equipment.ToByteArray());
            File.WriteAllText(Path.Combine(save, "output.txt"), Host.Run(save, Continue.Concat(commands).Concat(Save).ToArray()));
            return save;
        }

        static string Output(string save)
        {
            return File.ReadAllText(Path.Combine(save, "output.txt"));
        }

        static BagItem[] BagOf(string save)
        {
            return BagItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "bagItem_1.dat"))).Unit.OrderBy(b => b.Index).ToArray();
        }

        static string Names(BagItem[] bag)
        {
            return string.Join(" ", bag.Select(b => b.Name + " " + b.Number));
        }

        static EquipmentItem[] WornOf(string save)
        {
            return EquipmentItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "equipmentItem_1.dat"))).Unit.ToArray();
        }

        static BagItem Item(string id, string name, string type, int number, int fresh = 999)
        {
            return new BagItem { ID = id, Name = name, Type = type, Number = number, Durable = 100, ShortCut = 6, Fresh = fresh, Weight = 1 };
        }

        static EquipmentItem Worn(int slot, string id, string name)
        {
            return new EquipmentItem { Index = slot, ID = id, Name = name, Type = "Armor", Durable = 100, ShortCut = 6, Weight = 1 };
        }

        static BagItem[] Cloth(int slots)
        {
            return Enumerable.Range(0, slots).Select(i => Item("900101", "Cloth", "Staff", 1)).ToArray();
        }

        // The bought pack fills the bag; continued hungry, the player eats a can from it.
        [Fact]
        public void AStarterPackFillsTheBagAndEatingFromItFeedsThePlayer()
        {
            string save = Host.NewSave();
            string first = Host.Run(save, NewGameWithPack(1, new[] { OpenBag, "wait 0.1", "show" }.Concat(Save).ToArray()));
            Assert.Contains(Grid + "Canned Beans(Clone)/Number: 4", first);
            Assert.Contains(Grid + "Jugged Water(Clone)/Number: 4", first);
            Assert.Contains(Grid + "Cooked Meat(Clone)/Number: 2", first);
            Assert.Equal("Canned Beans 4 Jugged Water 4 Cooked Meat 2 Canteen 1", Names(BagOf(save)));

            TPlayer player = Saves.PlayerOf(save, 1);
            player.Hunger = 50;
            Saves.SetPlayer(save, 1, player);
            string second = Host.Run(save, Continue.Concat(new[] { OpenBag, "wait 0.1", "click " + Grid + "Canned Beans(Clone)", "show", Use, "wait 0.1", "show" })
                .Concat(Save).ToArray());
            Assert.Contains(Intro + "Scroll/Attributes: Hunger:      <color=#D17D31FF>25</color>", second);
            Assert.Contains(Grid + "Canned Beans(Clone)/Number: 3", second);
            Assert.InRange(Saves.PlayerOf(save, 1).Hunger, 74f, 75f);
            Assert.Equal(3, BagOf(save)[0].Number);
        }

        // One can thrown from a stack of four lands in front of the player, and its icon picks that
        // one up again: the bag holds four, not the stack and three.
        [Fact]
        public void AThrownCanIsPickedUpByItsIcon()
        {
            string save = Host.NewSave();
            string output = Host.Run(save, NewGameWithPack(1, new[] { OpenBag, "click " + Grid + "Canned Beans(Clone)",
                "click " + Intro + "ThrowBtn", "wait 0.1", OpenBag, "wait 2", "show",
                "mouse 568 219 down", "wait 0.1", "mouse 568 219 up", "wait 0.5" }.Concat(Save).ToArray()));
            Assert.Contains("pickupIcon", output);
            Assert.Equal(4, BagOf(save)[0].Number);
        }

        // A bought hiking backpack is broken down into cloth and rope after its bar, and
        // the guide then makes a sandbag of them; each button pressed twice, and another recipe
        // chosen while the guide's bar fills, gives one of what was pressed.
        [Fact]
        public void ABackpackBrokenDownGivesTheClothAndRopeOfASandbag()
        {
            string save = Saves.With(1000);
            string resolve = "Canvas/Canvas-bag/Intro/node-resolve/", handbook = "Canvas/Canvas-bag/Intro/node-handbookitem/";
            string output = Host.Run(save, NewGameWithPack(11, new[] { OpenBag, "click Canvas/Canvas-bag/Tabs/Toggle-resolve",
                "click Canvas/Canvas-bag/Middle/scrollview-resolve/Grid/Hiking Backpack(Clone)", "show",
                "click " + resolve + "ResolveBtn", "click " + resolve + "ResolveBtn", "wait 1", "show", "wait 1.5", "show",
                "click Canvas/Canvas-bag/Tabs/Toggle-handbood", "click Canvas/Canvas-bag/Middle/scrollview-handbookItem/Grid/Sandbag(Clone)", "show",
                "click " + handbook + "SynthesisBtn", "click " + handbook + "SynthesisBtn",
                "click Canvas/Canvas-bag/Middle/scrollview-handbookItem/Grid/Bandage(Clone)", "wait 2.5" }.Concat(Save).ToArray()));
            Assert.DoesNotContain("Exception", output);
            string[] screens = output.Split("== scene PlayerInfo");
            Assert.Contains(resolve + "Grid/Cloth(Clone)/Number: x 2", screens[1]);
            Assert.Contains(resolve + "Grid/Rope(Clone)/Number: x 1", screens[1]);
            Assert.DoesNotContain("You got Cloth", screens[2]);
            Assert.Contains("You got Cloth.\\nYou got Rope.", screens[3]);
            Assert.Contains(handbook + "Name: Sandbag", screens[4]);
            Assert.Contains(handbook + "IntroOne/Cloth(Clone)/Number: 2 / 2", screens[4]);
            Assert.Contains(handbook + "IntroOne/Rope(Clone)/Number: 1 / 1", screens[4]);
            Assert.Equal("Military Helmet 1 Leather Jacket 1 Cargo Pants 1 Combat Boots 1 Sandbag 1 Bulletproof Vest 1", Names(BagOf(save)));
        }

        // Food below 60 freshness is marked stale, and the fourth stale can makes the player sick.
        [Fact]
        public void StaleFoodIsMarkedAndFourCansMakeThePlayerSick()
        {
            string save = Play(new[] { Item("200101", "Canned Beans", "Food", 4, 30) }, new EquipmentItem[0],
                OpenBag, "click " + Grid + "Canned Beans(Clone)", "show", Use, Use, Use, "show", Use, OpenBag, "wait 0.1", "show");
            string[] screens = Output(save).Split("== scene PlayerInfo");
            Assert.Contains(Intro + "Scroll/Intro: Something to eat.<color=#FF0000FF>\\n\t+Stale</color>", screens[1]);
            Assert.DoesNotContain("You are sick!", screens[2]);
            Assert.Contains("Canvas/Canvas-main/TipInGame/Text: You are sick!", screens[3]);
        }

        // A crafted tonic stacks on the fresh tonic, never on the stale one.
        [Fact]
        public void FoodStacksOnlyWithFoodOnTheSameSideOfStale()
        {
            string save = Play(new[] { Item("200407", "Berry Tonic", "Food", 1, 30), Item("200201", "Red Berries", "Food", 2, 70),
                Item("900302", "Stone", "Staff", 2) }, new EquipmentItem[0],
                OpenBag, "click Canvas/Canvas-bag/Tabs/Toggle-handbood", "click Canvas/Canvas-bag/Middle/scrollview-handbookItem/Grid/Berry Tonic(Clone)",
                "click Canvas/Canvas-bag/Intro/node-handbookitem/SynthesisBtn", "wait 2.5",
                "click Canvas/Canvas-bag/Intro/node-handbookitem/SynthesisBtn", "wait 2.5");
            Assert.Equal("Berry Tonic 1 30, Berry Tonic 2 90", string.Join(", ", BagOf(save).Select(b => b.Name + " " + b.Number + " " + b.Fresh)));
        }

        // Putting on one cap of a pair puts the hat it replaces in the first free slot, the other
        // cells in place; in a full bag the hat is dropped.
        [Fact]
        public void GearSwappedGoesToTheBagOrIsDroppedFromAFullOne()
        {
            string save = Play(new[] { Item("400101", "Baseball Cap", "Armor", 2) }.Concat(Cloth(9)).ToArray(), new[] { Worn(1, "400108", "Wool Hat") },
                OpenBag, "click " + Grid + "Baseball Cap(Clone)", Use, "wait 0.1");
            Assert.DoesNotContain("error", Output(save));
            Assert.Equal("Baseball Cap", Assert.Single(WornOf(save)).Name);
            Assert.Equal("Baseball Cap 1", Names(BagOf(save).Take(1).ToArray()));
            Assert.Equal(10, BagOf(save).Length);

            string room = Play(new[] { Item("400101", "Baseball Cap", "Armor", 2), Item("900101", "Cloth", "Staff", 1) }, new[] { Worn(1, "400108", "Wool Hat") },
                OpenBag, "click " + Grid + "Baseball Cap(Clone)", Use, "wait 0.1", "click " + Grid + "Cloth(Clone)", "show");
            Assert.Contains(Intro + "Name: Cloth", Output(room));
            Assert.Equal("Baseball Cap 1 Cloth 1 Wool Hat 1", Names(BagOf(room)));
        }

        // A hiking backpack gives 15 slots; taken off, the bag is 10 again and the rest is dropped,
        // also from a bag holding fewer items than 10; a dropped stack is picked up whole.
        [Fact]
        public void TakingOffABackpackShrinksTheBagAndDropsTheSurplus()
        {
            string takeOff = "click Canvas/Canvas-bag/Equipment/Spawn4/Hiking Backpack(Clone)";
            string save = Play(Cloth(12), new[] { Worn(4, "400120", "Hiking Backpack") }, OpenBag, takeOff, "show", Use, "wait 0.1");
            Assert.Contains(Intro + "Name: Hiking Backpack", Output(save));
            Assert.Contains(Intro + "Scroll/Intro: A bag worn on the back. It adds bag slots.", Output(save));
            Assert.Empty(WornOf(save));
            Assert.Equal(Enumerable.Range(0, 10), BagOf(save).Select(b => b.Index));

            BagItem beans = Item("200101", "Canned Beans", "Food", 2, 80);
            beans.Index = 12;
            string few = Play(new[] { Item("900101", "Cloth", "Staff", 1), beans }, new[] { Worn(4, "400120", "Hiking Backpack") },
                OpenBag, takeOff, Use, "wait 0.1", OpenBag, "wait 2", "show", "mouse 568 219 down", "wait 0.1", "mouse 568 219 up", "wait 0.5");
            Assert.Contains("pickupIcon", Output(few));
            Assert.Equal("Cloth 1 Hiking Backpack 1 Canned Beans 2", Names(BagOf(few)));
        }

        // Moving an item down the quick bar leaves the other slots in place: a stack used up then
        // leaves the bar.
        [Fact]
        public void MovingAnItemDownTheQuickBarKeepsTheOtherSlots()
        {
            string edit = "click Canvas/Canvas-bag/ShortEditBtn";
            string save = Play(new[] { Item("200101", "Canned Beans", "Food", 4, 80), Item("300101", "Baseball Bat", "Weapon", 1), Item("100101", "Bandage", "Drug", 2) },
                new EquipmentItem[0], OpenBag, edit, "click " + Grid + "Canned Beans(Clone)", "click " + Grid + "Bandage(Clone)", "click " + Grid + "Baseball Bat(Clone)",
                "wait 0.1", "click Canvas/Canvas-shortcut/ShortCutGrid/Canned Beans(Clone)", "wait 0.1", "click " + Grid + "Baseball Bat(Clone)", "wait 0.1", edit,
                "click " + Grid + "Bandage(Clone)", Use, Use, "wait 0.1", "click Canvas/Canvas-shortcut/ShortCutGrid/Bandage(Clone)");
            Assert.Contains("no object Canvas/Canvas-shortcut/ShortCutGrid/Bandage(Clone)", Output(save));
            Assert.Equal("Canned Beans 4 6, Baseball Bat 1 0", string.Join(", ", BagOf(save).Select(b => b.Name + " " + b.Number + " " + b.ShortCut)));
        }
    }
}
