// Part of the "PlayerInfo" scene (see GameScene): the devices a player places (the HUD's install
// button and their item prefabs), the static campfire and the planting plot.
using UnityEngine;

namespace Player
{
    static class GameDevices
    {
        // The static campfire and the planting plot stand in a clearing away from the start.
        static readonly Vector3 CampfirePosition = new Vector3(-40, 20, 40);
        static readonly Vector3 PlotPosition = new Vector3(-30, 20, 40);

        public static void Build()
        {
            InstallButton install = GameScene.Canvas(UIGameTags.CanvasTags.canvas_main).AddComponent<InstallButton>();
            UIPlayDirector play = install.transform.Find("UIPlayDirector").GetComponent<UIPlayDirector>();
            install.install = Kit.Button(install.gameObject, "InstallBtn", play.GenInstallEvent, false);
            Devices();
            StaticCampfire();
            Plot();
        }

        // The tool prefabs of the devices (SceneItemInit adds their *Logic and InstallSaveDataControl
        // when it restores or installs them; the wire and the flare carry theirs). Their held views
        // are GameCombat's, as every tool's.
        static void Devices()
        {
            GameObject campfire = Device("Campfire");
            Kit.Node("fire_1", campfire, false).AddComponent<ParticleSystem>();

            Device("Generator").AddComponent<BoxCollider>().size = new Vector3(1, 1, 1);
            GameObject spotlight = Device("Spotlight");
            spotlight.AddComponent<BoxCollider>().size = new Vector3(0.5f, 2, 0.5f);
            Kit.Add<Light>(spotlight, "Light", false);

            Device("Locker").AddComponent<BoxCollider>().size = new Vector3(1, 2, 1);
            Device("Sandbag").AddComponent<BoxCollider>().size = new Vector3(1, 1, 1);
            Device("Signal shell").AddComponent<SignalshellLogic>();
            Device("Barbed Wire").AddComponent<BarbedWireLogic>();
        }

        // "Prefabs/ItemPrefab/Tool/<name>": a tool item as the loot prefabs are, with the parts its
        // device needs.
        static GameObject Device(string name)
        {
            GameObject item = Prefabs.Template(name);
            item.AddComponent<Rigidbody>();
            item.AddComponent<SceneItemControl>();
            return Prefabs.Register("Prefabs/ItemPrefab/Tool/" + name, item);
        }

        // A campfire of the scene, always burning, with its 5-unit trigger.
        static void StaticCampfire()
        {
            GameObject fire = Kit.Root("StaticCampfire");
            fire.transform.position = CampfirePosition;
            SphereCollider trigger = fire.AddComponent<SphereCollider>();
            trigger.isTrigger = true;
            trigger.radius = 5;
            Kit.Node("fire_1", fire).AddComponent<ParticleSystem>();
            fire.AddComponent<StaticCampfirelogic>();
        }

        // The planting plot: five free slots, one position each.
        static void Plot()
        {
            GameObject plot = Kit.Root("PlantedSlot");
            plot.transform.position = PlotPosition;
            GameObject positions = Kit.Node("PositionList", plot);
            for (int i = 0; i < 5; i++)
            {
                Kit.Node("Position_" + i, positions).transform.localPosition = new Vector3(i * 1.5f - 3, 0, 0);
            }
            plot.AddComponent<PlantedSlotLogic>().seedType = new int[5];
        }
    }
}
