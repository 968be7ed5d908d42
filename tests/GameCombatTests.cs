using System.IO;
using System.Linq;
using Google.Protobuf;
using ProtoData;
using Xunit;

namespace Tests
{
    // Combat and harvesting: the held weapon, the zombies' AI, kills and drops.
    public class GameCombatTests
    {
        // A copy of the camp save (Saves.Copy) with the player at x, z facing +z and holding the
        // weapon, continued, the commands run, then saved from the menu; the host's output is returned.
        static string Play(string save, float x, float z, EquipmentItem held, params string[] commands)
        {
            TPlayer player = Saves.PlayerOf(save, 1);
            player.Pos = new pVector3 { X = x, Y = 21, Z = z };
            player.Rot = new pVector3();
            Saves.SetPlayer(save, 1, player);
            EquipmentItemColl equipment = new EquipmentItemColl();
            equipment.Unit.Add(held);
            File.WriteAllBytes(Path.Combine(save, "equipmentItem_1.dat"), equipment.ToByteArray());
            return Host.Run(save, Host.Continue.Append("wait 10").Concat(commands).Concat(Host.MenuSave).ToArray());
        }

        static EquipmentItem Held(string id, string name, int durable, int clip)
        {
            return new EquipmentItem { Index = 7, ID = id, Name = name, Type = "Weapon", Durable = durable, Clip = clip, ShortCut = 6, Weight = 1 };
        }

        // The key pressed `times` times, then a moment for the drops to land and the screen.
        static string[] Press(string key, int times)
        {
            return Enumerable.Repeat(new[] { "key " + key + " down", "wait 0.1", "key " + key + " up", "wait 0.1" }, times)
                .SelectMany(c => c).Concat(new[] { "wait 2", "show" }).ToArray();
        }

        static EquipmentItem Equipped(string save)
        {
            return EquipmentItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "equipmentItem_1.dat"))).Unit.SingleOrDefault(e => e.Index == 7);
        }

        // The guard zombie ("ZombieMan (JC) ", standing at -60, 40 facing the player 4 units away)
        // sees the player, comes and bites; the player holds fire with a fire axe until it dies,
        // 1.7 s after its fourth bite (10 each, 9 through the player's base defend 5): it bites no
        // more in the second it lies dead.
        // And a zombie left behind patrols again: the dog, walking a 10-unit square north and east of
        // (70, -50), stops 1 s after a load 166 away; once the player walks back to (90, -45) it goes
        // on round, sees him from the square's north side and bites (standing, it never sees him).
        [Fact]
        public void AZombieNearThePlayerAttacksAndIsKilledWithTheAxe()
        {
            string save = Saves.Copy();
            string output = Play(save, -60, 36, Held("300202", "Fire Axe", 150, 0),
                "wait 1.6", "send UIPlayDirector GenFireEvent", "wait 8", "send UIPlayDirector OffFireEvent");
            Assert.Contains("ZombieKill_1\ti\t1", File.ReadAllText(Path.Combine(save, "PlayerPrefs.txt")));
            Assert.Equal(100 - 4 * 9, Saves.PlayerOf(save, 1).Health);
            Assert.InRange(Equipped(save).Durable, 140, 149);

            save = Saves.Copy();
            output = Play(save, 90, -215, Held("300202", "Fire Axe", 150, 0),
                "send JoyStickManager OnJoystickMove 0,1", "wait 56.7", "send JoyStickManager OnJoystickMoveEnd", "wait 15");
            Assert.True(Saves.PlayerOf(save, 1).Health < 100, output);
        }

        // The terrain's trees are cut within reach only (5 units from the eye): three presses of E
        // at the tree standing at (30, -10) drop its wood from 4 units away, and nothing from 10.
        [Fact]
        public void ATerrainTreeIsCutOnlyWithinReach()
        {
            Assert.Contains("pickupIcon", Play(Saves.Copy(), 30, -14, Held("300202", "Fire Axe", 150, 0), Press("E", 3)));
            Assert.DoesNotContain("pickupIcon", Play(Saves.Copy(), 30, -20, Held("300202", "Fire Axe", 150, 0), Press("E", 3)));
        }

        // So is the terrain's mineral at (40, -20) dug: five presses of D from 4 units drop stones,
        // from 10 nothing.
        [Fact]
        public void ATerrainMineralIsDugOnlyWithinReach()
        {
            Assert.Contains("pickupIcon", Play(Saves.Copy(), 40, -24, Held("300202", "Fire Axe", 150, 0), Press("D", 5)));
            Assert.DoesNotContain("pickupIcon", Play(Saves.Copy(), 40, -30, Held("300202", "Fire Axe", 150, 0), Press("D", 5)));
        }

        // A pistol with 2 rounds fires twice at the guard 10 units away and then stops; the empty
        // clip is saved and the gun does not wear.
        [Fact]
        public void AGunSpendsItsClipAndStopsWhenEmpty()
        {
            string save = Saves.Copy();
            Play(save, -60, 30, Held("300301", "Pistol", 200, 2),
                "send UIPlayDirector GenFireEvent", "wait 5", "send UIPlayDirector OffFireEvent");
            EquipmentItem pistol = Equipped(save);
            Assert.Equal(0, pistol.Clip);
            Assert.Equal(200, pistol.Durable);
            Assert.DoesNotContain("ZombieKill_1", File.ReadAllText(Path.Combine(save, "PlayerPrefs.txt")));
        }

        // An axe with 1 durability breaks on its swing: it leaves the hand slot and is not put back
        // in the bag.
        [Fact]
        public void AWornOutWeaponBreaks()
        {
            string save = Saves.Copy();
            Play(save, -60, 30, Held("300202", "Fire Axe", 1, 0),
                "click Canvas/Canvas-main/FireBtn", "wait 2", "click Canvas/Canvas-main/FireBtn", "wait 2");
            Assert.Null(Equipped(save));
            Assert.DoesNotContain(BagItemColl.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(save, "bagItem_1.dat"))).Unit, b => b.ID == "300202");
        }
    }
}
