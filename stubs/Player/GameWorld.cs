// Part of the "PlayerInfo" scene (see GameScene).
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    static class GameWorld
    {
        public static void Build()
        {
        }
    }
}
