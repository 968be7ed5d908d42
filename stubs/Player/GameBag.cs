// Part of the "PlayerInfo" scene (see GameScene).
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    static class GameBag
    {
        public static void Build()
        {
        }
    }
}
