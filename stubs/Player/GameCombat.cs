// Part of the "PlayerInfo" scene (see GameScene): the zombies and animals.
using UnityEngine;

namespace Player
{
    static class GameCombat
    {
        public static void Build()
        {
        }
    }
}
