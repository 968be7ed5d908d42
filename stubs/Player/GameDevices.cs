// Part of the "PlayerInfo" scene (see GameScene): the devices a player places.
using UnityEngine;

namespace Player
{
    static class GameDevices
    {
        public static void Build()
        {
        }
    }
}
