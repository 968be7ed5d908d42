using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf;
using ProtoData;
using Xunit;

namespace Tests
{
    // Placed devices and campfire cooking, played in a saved game that is continued.
    public class GameDeviceTests
    {
        const string Tip = "Canvas/Canvas-main/TipInGame/Text: ";


        // Slot 1 of a new game saved from the menu, then changed as if the player had left it
        // standing at `at` looking north (+z), the bag holding `bag` (id, number), `hand` held and
        // the placed `devices`.
        static string Game(pVector3 at, (string id, int number)[] bag, string hand, params SpecialData[] devices)
        {
            string save = Saves.Copy();
            Saves.SetPlayer(save, 1, new TPlayer { Pos = at, Rot = Saves.Point(0, 0, 0), Health = 100, Hunger = 100, Thirst = 100, Immunity = 100, Manual = 100 });
            BagItemColl items = new BagItemColl();
            for (int i = 0; i < bag.Length; i++)
            {
                items.Unit.Add(Item(bag[i].id, bag[i].number, i));
            }
            File.WriteAllBytes(Path.Combine(save, "bagItem_1.dat"), items.ToByteArray());
            EquipmentItemColl equipment = new EquipmentItemColl();
            if (hand != null)
            {
                BagItem b = Item(hand, 1, 7);
                equipment.Unit.Add(new EquipmentItem { Index = 7, ID = b.ID, Name = b.Name, Type = b.Type, Durable = b.Durable, ShortCut = 6, Weight = b.Weight });
            }
            File.WriteAllBytes(Path.Combine(save, "equipmentItem_1.dat"), equipment.ToByteArray());
            SpecialDataColl special = new SpecialDataColl();
            special.Unit.AddRange(devices);
            File.WriteAllBytes(Path.Combine(save, "specialData_1.dat"), special.ToByteArray());
            return save;
        }

        static readonly Dictionary<string, (string name, string type, int durable)> Items = new Dictionary<string, (string, string, int)>
        {
            { "500201", ("Flint", "Tool", 1) }, { "500602", ("Campfire", "Tool", 100) },
            { "500608", ("Barbed Wire", "Tool", 100) }, { "300202", ("Fire Axe", "Weapon", 150) }, { "200401", ("Raw Meat", "Food", 0) }, { "200402", ("Cooked Meat", "Food", 0) },
        };

        static BagItem Item(string id, int number, int index)
        {
            var t = Items[id];
            return new BagItem { Index = index, ID = id, Name = t.name, Type = t.type, Number = number, Durable = t.durable, ShortCut = 6, Fresh = 100, Weight = 1 };
        }

        static SpecialData Device(string specialID, pVector3 pos, string data)
        {
            return new SpecialData { SpecialID = specialID, Pos = pos, Rot = Saves.Point(0, 0, 0), Dur = 999, Data = data };
        }

        static List<SpecialData> DevicesOf(string save)
        {
            return SpecialDataColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "specialData_1.dat"))).Unit.ToList();
        }

        static List<BagItem> BagOf(string save)
        {
            return BagItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "bagItem_1.dat"))).Unit.ToList();
        }

        static List<EquipmentItem> EquipmentOf(string save)
        {
            return EquipmentItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "equipmentItem_1.dat"))).Unit.ToList();
        }

        // The player's eye is 3 units south of the fire and 1 above it, looking north: the lighting
        // icon (1 above the fire) is at the screen's centre, the food icon (1.7 above) 129 px higher.
        const string LightIcon = "mouse 568 320 click", FoodIcon = "mouse 568 449 click", Release = "mouse 568 320 up";

        const string Install = "click Canvas/Canvas-main/InstallBtn";

        // The bag's item `name` taken in hand: the bag opened, the item chosen and used, the bag closed.
        static string[] Hold(string name)
        {
            string bag = "click Canvas/Canvas-shortcut/BagBtn";
            return new[] { bag, "click Canvas/Canvas-bag/Middle/scrollview-bagItem/Grid/" + name + "(Clone)", "click Canvas/Canvas-bag/Intro/node-bagitem/UseBtn", bag };
        }

        static string Run(string save, params string[] commands)
        {
            // Continue slot 1 from the start screen and wait until the saved world is back.
            string output = Host.Run(save, Host.Continue.Append("wait 9").Concat(commands).ToArray());
            File.AppendAllText(Path.Combine(save, "devices-output.txt"), output);
            return output;
        }

        // A campfire placed in the save is lit with the Flint in hand and saved lit; continued, it
        // shows lit again.
        [Fact]
        public void PlacedCampfireLitWithFlintIsSavedAndRestoredLit()
        {
            string save = Game(Saves.Point(20, 21, 17), new (string, int)[0], "500201", Device("500602_0042", Saves.Point(20, 20, 20), "0"));
            string output = Run(save, new[] { "wait 1", "show", LightIcon, "wait 0.1", Release, "wait 2.5", "show" }.Concat(Host.MenuSave).ToArray());
            Assert.Contains("gui texture (x:533.92, y:251.84, width:68.16, height:68.16) campfireOnIcon", output);
            Assert.Contains(Tip + "The campfire is lit.", output);
            SpecialData fire = Assert.Single(DevicesOf(save));
            Assert.Equal("500602_0042", fire.SpecialID);
            Assert.Equal("1", fire.Data);
            Assert.Equal(20, fire.Pos.Z);
            Assert.Empty(EquipmentOf(save));

            string again = Run(save, "wait 1", "show");
            Assert.Contains("fireFoodIcon", again);
            Assert.DoesNotContain("campfireOnIcon", again);
        }

        // The scene's own campfire cooks one raw meat per press; a third quick
        // press, when its bar fills, finds none left.
        [Fact]
        public void StaticCampfireCooksRawMeat()
        {
            string save = Game(Saves.Point(-40, 21, 37), new[] { ("200401", 2) }, null);
            string cook = "click Canvas/Canvas-campfire/CombinationBtn";
            string output = Run(save, new[] { "wait 1", FoodIcon, "wait 0.1", Release, "show", "click Canvas/Canvas-campfire/Grid/Raw Meat(Clone)",
                "show", cook, cook, cook, "wait 2.5", "send UIGameDirector ToMainView" }.Concat(Host.MenuSave).ToArray());
            Assert.Contains("Canvas/Canvas-campfire/Grid/Raw Meat(Clone)/Number: 2", output);
            Assert.Contains("Canvas/Canvas-campfire/Intro: Raw meat. Cook it on a campfire.", output);
            Assert.DoesNotContain("Exception", output);
            Assert.Equal("200402 2", string.Join(", ", BagOf(save).Select(b => b.ID + " " + b.Number)));
        }

        // A held campfire is installed by the HUD's button 2 ahead of the
        // player and used up; lit with Flint from the bag, it is saved where it stands.
        [Fact]
        public void AHeldCampfireIsInstalledByTheButtonAndLit()
        {
            string save = Game(Saves.Point(20, 21, 18), new[] { ("500201", 1) }, "500602");
            string output = Run(save, new[] { "wait 1", Install, "wait 0.5" }.Concat(Hold("Flint"))
                .Concat(new[] { "wait 0.5", LightIcon, "wait 0.1", Release, "wait 2.5", "show" }).Concat(Host.MenuSave).ToArray());
            Assert.Contains(Tip + "The campfire is lit.", output);
            SpecialData fire = Assert.Single(DevicesOf(save));
            Assert.StartsWith("500602_", fire.SpecialID);
            Assert.Equal("1", fire.Data);
            Assert.Equal(new[] { 20f, 20f, 20f }, new[] { fire.Pos.X, fire.Pos.Y, fire.Pos.Z });
            Assert.Empty(EquipmentOf(save));
            Assert.Empty(BagOf(save));
        }

        // Barbed wire hurts the zombies about it: installed before the guard zombie (4 units north
        // of the player), it leaves the guard to die of two fire axe hits (35 each, of 100).
        [Fact]
        public void BarbedWireHurtsTheZombiesAboutIt()
        {
            string save = Game(Saves.Point(-60, 21, 35), new[] { ("300202", 1) }, "500608");
            Run(save, new[] { Install, "wait 0.5" }.Concat(Hold("Fire Axe")).Concat(new[] { "wait 3", "click Canvas/Canvas-main/FireBtn", "wait 1.5",
                "click Canvas/Canvas-main/FireBtn", "wait 3" }).Concat(Host.MenuSave).ToArray());
            Assert.StartsWith("500608_", Assert.Single(DevicesOf(save)).SpecialID);
            Assert.Contains("ZombieKill_1\ti\t1", File.ReadAllText(Path.Combine(save, "PlayerPrefs.txt")));
        }

        // Every kind of placed device comes back where it stood and, after a world refresh, is saved
        // again with its state, once: with the devices, not with the loot.
        [Fact]
        public void EveryPlacedDeviceIsRestoredKeptThroughAWorldRefreshAndSavedAgain()
        {
            SpecialData[] devices =
            {
                Device("500501_0001", Saves.Point(24, 20, 24), "1"), Device("500502_0002", Saves.Point(26, 20, 24), ""),
                Device("500601_0003", Saves.Point(14, 20, 24), "0,200401,Raw Meat,Food,1,0,0,70,0.5;"), Device("500603_0004", Saves.Point(10, 20, 24), ""),
                Device("500608_0005", Saves.Point(12, 20, 30), ""), Device("500602_0006", Saves.Point(16, 20, 30), "1"),
            };
            string save = Game(Saves.Point(20, 21, 17), new (string, int)[0], null, devices);
            string output = Run(save, new[] { "wait 5" }.Concat(Host.Refresh).Append("wait 6").Concat(Host.MenuSave).ToArray());
            Assert.DoesNotContain("Exception", output);
            SceneItemDataSaveColl loot = SceneItemDataSaveColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "sceneItemDataSave_1.dat")));
            Assert.NotEmpty(loot.Unit);
            Assert.All(loot.Unit, item => Assert.Equal("empty", item.SpecialID));
            // The refresh adds cars, saved with the devices.
            List<SpecialData> saved = DevicesOf(save).Where(d => !d.SpecialID.StartsWith("6")).ToList();
            Assert.Equal(devices.Select(d => d.SpecialID + " " + d.Pos + " " + d.Data).OrderBy(x => x),
                saved.Select(d => d.SpecialID + " " + d.Pos + " " + d.Data).OrderBy(x => x));
        }

        // A generator saved running wears one durability a second from 30 s after it is back (about
        // 3 s into the load's wait): with 20 left it still runs 44 s after, and has stopped at 56 s.
        [Fact]
        public void ARestoredGeneratorWearsOnePointASecond()
        {
            foreach ((int wait, string running) in new[] { (38, "1"), (50, "0") })
            {
                SpecialData generator = Device("500501_0001", Saves.Point(24, 20, 24), "1");
                generator.Dur = 20;
                string save = Game(Saves.Point(20, 21, 17), new (string, int)[0], null, generator);
                Run(save, new[] { "wait " + wait }.Concat(Host.MenuSave).ToArray());
                Assert.Equal(running, Assert.Single(DevicesOf(save)).Data);
            }
        }

        // A used Flint is gone: a second campfire in reach cannot be lit with it.
        [Fact]
        public void UsedFlintCannotLightASecondCampfire()
        {
            string save = Game(Saves.Point(20, 21, 17), new (string, int)[0], "500201", Device("500602_0001", Saves.Point(20, 20, 20), "0"), Device("500602_0002", Saves.Point(22, 20, 20), "0"));
            string output = Run(save, new[] { "wait 1", LightIcon, "wait 0.1", Release, "wait 2.5", "mouse 938 320 click", "wait 0.1", "show", "mouse 938 320 up" }.Concat(Host.MenuSave).ToArray());
            Assert.Contains(Tip + "Hold a flint to light the campfire.", output);
            Assert.DoesNotContain("Exception", output);
            Assert.Equal(new[] { "1", "0" }, DevicesOf(save).OrderBy(d => d.SpecialID).Select(d => d.Data));
        }
    }
}
