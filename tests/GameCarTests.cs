using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf;
using ProtoData;
using Xunit;

namespace Tests
{
    // Cars, played in a saved game that is continued: the player stands at (0, 21, 0)
    // looking north (+z) with a saved car 5 units ahead of them, facing north too.
    public class GameCarTests
    {
        const string Tip = "Canvas/Canvas-main/TipInGame/Text: ";

        // Slot 1 of a new game saved from the menu, then changed: the player standing at (x, 21, z)
        // looking north, `hand` held (Gas 500101, Jack 500102 or null) and 5 units ahead of them the
        // car "600101_0001" (a pickup) facing north, with its saved data ("driving,oil,durable") and
        // durability.
        static string Game(string hand, string data, int dur, float x = 0, float z = 0)
        {
            string save = Saves.Copy();
            Saves.SetPlayer(save, 1, new TPlayer { Pos = Saves.Point(x, 21, z), Rot = Saves.Point(0, 0, 0), Health = 100, Hunger = 100, Thirst = 100, Immunity = 100, Manual = 100 });
            EquipmentItemColl equipment = new EquipmentItemColl();
            if (hand != null)
            {
                equipment.Unit.Add(new EquipmentItem { Index = 7, ID = hand, Name = hand == "500101" ? "Gas" : "Jack", Type = "Tool", Durable = 1, ShortCut = 6, Weight = 2 });
            }
            File.WriteAllBytes(Path.Combine(save, "equipmentItem_1.dat"), equipment.ToByteArray());
            SpecialDataColl special = new SpecialDataColl();
            special.Unit.Add(new SpecialData { SpecialID = "600101_0001", Pos = Saves.Point(x, 20, z + 5), Rot = Saves.Point(0, 0, 0), Dur = dur, Isbreak = dur <= 0, Data = data });
            File.WriteAllBytes(Path.Combine(save, "specialData_1.dat"), special.ToByteArray());
            return save;
        }

        static string Run(string save, params string[] commands)
        {
            string output = Host.Run(save, Host.Continue.Append("wait 9").Concat(commands).Concat(Host.MenuSave).ToArray());
            File.AppendAllText(Path.Combine(save, "cars-output.txt"), output);
            return output;
        }

        static SpecialData CarOf(string save)
        {
            return SpecialDataColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "specialData_1.dat"))).Unit.Single(d => d.SpecialID == "600101_0001");
        }

        static List<EquipmentItem> EquipmentOf(string save)
        {
            return EquipmentItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "equipmentItem_1.dat"))).Unit.ToList();
        }

        // A tap on the car's icon (drawn 0.5 units above the car, 5 units ahead), then a moment.
        static readonly string[] TapIcon = { "mouse 568 300 down", "wait 0.1", "mouse 568 300 up", "wait 0.5" };

        // The gas pedal on the HUD's car actions, pressed ("down") or let go ("up").
        const string Pedal = "press Canvas/Canvas-main/ActionCar/GasBtn ";

        // In by the icon, the gas held for 4 s, out, a moment.
        static readonly string[] Drive = TapIcon.Concat(new[] { Pedal + "down", "wait 4", Pedal + "up",
            "click Canvas/Canvas-main/ActionCar/CarOffBtn", "wait 1" }).ToArray();

        // In by the icon, drive north with the gas, turn right with the stick, out, save.
        [Fact]
        public void SavedCarIsEnteredDrivenAndLeft()
        {
            string save = Game(null, "0,80,100", 100);
            string output = Run(save, new[] { "wait 8", "show" }.Concat(TapIcon).Concat(new[] { "show", Pedal + "down", "wait 4",
                "send JoyStickManager OnJoystickMove 1,0", "wait 0.5", "send JoyStickManager OnJoystickMoveEnd", Pedal + "up",
                "click Canvas/Canvas-main/ActionCar/CarOffBtn", "wait 1", "show" }).ToArray());
            string[] screens = output.Split("== scene PlayerInfo");
            Assert.Contains("carGoodIcon", screens[1]);
            Assert.Contains("Canvas/Canvas-main/ActionCar/Oil [slider]: 0.8", screens[2]);
            Assert.DoesNotContain("carGoodIcon", screens[2]);
            Assert.DoesNotContain("ActionCar", screens[3]);
            SpecialData car = CarOf(save);
            Assert.True(car.Pos.Z > 25 && car.Pos.X > 1 && car.Rot.Y > 10 && car.Rot.Y < 180, car.ToString());
            Assert.Equal("0,79,100", car.Data);
            TPlayer player = Saves.PlayerOf(save, 1);
            Assert.True(player.Pos.Z > 25, player.ToString());
        }

        // The empty car's icon, tapped holding Gas: 4 s later the tank is full and the Gas is gone.
        [Fact]
        public void GasFillsAnEmptyTank()
        {
            string save = Game("500101", "0,0,100", 100);
            string output = Run(save, new[] { "wait 8", "show" }.Concat(TapIcon).Concat(new[] { "wait 4" }).ToArray());
            Assert.Contains("carOillessIcon", output);
            Assert.Equal("0,100,100", CarOf(save).Data);
            Assert.Empty(EquipmentOf(save));
        }

        // A burning wreck's icon (durability 20 or less counts as broken), tapped holding a Jack:
        // repaired to 100, and the fire no longer blows it up after its 30 s.
        [Fact]
        public void JackRepairsABurningWreck()
        {
            string save = Game("500102", "0,80,0", 0);
            string output = Run(save, new[] { "wait 8", "show" }.Concat(TapIcon).Concat(new[] { "wait 34" }).ToArray());
            Assert.Contains("carBrokenIcon", output);
            Assert.Equal("0,80,100", CarOf(save).Data);
            Assert.Empty(EquipmentOf(save));
        }

        // A wreck repaired with the Jack is an ordinary car again: driven into the rock, it takes the crash.
        [Fact]
        public void ARepairedWreckTakesCrashesAgain()
        {
            string save = Game("500102", "0,80,0", 0, -25, -20);
            Run(save, new[] { "wait 8" }.Concat(TapIcon).Concat(new[] { "wait 5" }).Concat(Drive).ToArray());
            Assert.InRange(CarOf(save).Dur, 80, 95);
        }

        // Driven into the rock at (-25, 20, -5) at about 6 m/s: the crash costs twice the speed (m/s).
        [Fact]
        public void ACrashCostsDurability()
        {
            string save = Game(null, "0,80,100", 100, -25, -20);
            Run(save, new[] { "wait 8" }.Concat(Drive).ToArray());
            SpecialData car = CarOf(save);
            Assert.InRange(car.Dur, 80, 95);
            Assert.Equal("0,79," + car.Dur, car.Data);
        }

        // Driven into the zombie that guards (-60, 20, 40): it dies (a kill), the car takes the crash
        // and the hit.
        [Fact]
        public void RunningOverAZombieKillsIt()
        {
            string save = Game(null, "0,80,100", 100, -60, 20);
            Run(save, new[] { "wait 8" }.Concat(Drive).ToArray());
            Assert.Contains("ZombieKill_1\ti\t1", File.ReadAllText(Path.Combine(save, "PlayerPrefs.txt")));
            Assert.InRange(CarOf(save).Dur, 60, 90);
        }

        // Saved while driven: back in the seat on loading, and the car still drives.
        [Fact]
        public void ACarSavedWhileDrivenDrivesOn()
        {
            string save = Game(null, "1,80,100", 100);
            string output = Run(save, "wait 8", "show", Pedal + "down", "wait 4", Pedal + "up");
            Assert.Contains("Canvas/Canvas-main/ActionCar/Oil [slider]: 0.8", output);
            SpecialData car = CarOf(save);
            Assert.True(car.Pos.Z > 20, car.ToString());
            Assert.Equal("1,79,100", car.Data);
        }

        // Saved while driven with 10 health and no food (5 health lost each 10 s): steering with the
        // stick as the health runs out, the player dies, out of the car.
        [Fact]
        public void ThePlayerDiesAtTheWheelWhileSteering()
        {
            string save = Game(null, "1,80,100", 100);
            TPlayer player = Saves.PlayerOf(save, 1);
            player.Health = 10;
            player.Hunger = 0;
            Saves.SetPlayer(save, 1, player);
            string output = Host.Run(save, Host.Continue.Concat(new[] { "wait 9", "send JoyStickManager OnJoystickMove 1,0", "wait 20", "show" }).ToArray());
            Assert.Contains("Canvas/Canvas-die/Kills: 0", output);
            Assert.DoesNotContain("ActionCar", output.Split("== scene PlayerInfo").Last());
        }

        // A world refresh (the tester panel's) tops the intact cars up toward ten: it adds 0 to 9 less
        // their number (the ones it adds count next time). With five saved a refresh adds none one
        // time in five, so eight refreshes add some.
        [Fact]
        public void AWorldRefreshAddsCarsToTheSavedOnes()
        {
            string save = Game(null, "0,80,100", 100);
            SpecialDataColl special = new SpecialDataColl();
            for (int i = 1; i <= 5; i++)
            {
                special.Unit.Add(new SpecialData { SpecialID = "600101_000" + i, Pos = Saves.Point(i * 10 - 80, 20, 60), Rot = Saves.Point(0, 0, 0), Dur = 100, Data = "0,80,100" });
            }
            File.WriteAllBytes(Path.Combine(save, "specialData_1.dat"), special.ToByteArray());
            string[] refresh = Host.Refresh.Append("wait 6").ToArray();
            Run(save, Enumerable.Repeat(refresh, 8).SelectMany(c => c).ToArray());
            SpecialDataColl cars = SpecialDataColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "specialData_1.dat")));
            Assert.True(cars.Unit.Count(d => d.SpecialID.StartsWith("6")) > 5, cars.ToString());
        }

        // A crash that takes the last durability wrecks the car: the player is put out, and the
        // burning car is gone 30 s later.
        [Fact]
        public void AWreckedCarBurnsOut()
        {
            string save = Game(null, "0,80,25", 25, -25, -60);
            string output = Run(save, new[] { "wait 8" }.Concat(TapIcon).Concat(new[] { Pedal + "down", "wait 7", Pedal + "up", "show", "wait 31" }).ToArray());
            Assert.DoesNotContain("ActionCar", output.Split("== scene PlayerInfo")[1]);
            Assert.DoesNotContain(SpecialDataColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "specialData_1.dat"))).Unit, d => d.SpecialID == "600101_0001");
        }
    }
}
