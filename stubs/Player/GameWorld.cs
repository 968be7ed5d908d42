// Part of the "PlayerInfo" scene (see GameScene): the world as the scene file would hold it: the
// terrain, day/night and weather with its light, rain and sounds, the incidents, the loot spawners
// and the item prefabs they load (the cars too), harvesting; the water, ladder and radiation zones near
// the start, the crawl button and the car's pedals.
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

namespace Player
{
    static class GameWorld
    {
        // The terrain's top surface: above the height (11) where cars count as sunk.
        const float GroundHeight = 20f;

        public static void Build()
        {
            Terrain terrain = Ground();
            Weather();
            Items();
            Harvest(terrain);
            Zones();
            Pedals();
        }

        // The root "Terrain": a 1000 x 1000 terrain from (-500, 0, -500) with a few trees and a
        // mineral; its collider is the ground.
        static Terrain Ground()
        {
            GameObject go = Kit.Root("Terrain");
            go.tag = "Terrain";
            go.transform.position = new Vector3(-500, 0, -500);
            Terrain terrain = go.AddComponent<Terrain>();
            TerrainData data = Kit.Asset<TerrainData>("TerrainData");
            data.treePrototypes = new TreePrototype[] { new TreePrototype(), new TreePrototype(), new TreePrototype() };
            data.treeInstances = new TreeInstance[]
            {
                Tree(30, -10, 0), Tree(35, -15, 1), Tree(40, -10, 0), Tree(40, -20, 2)
            };
            terrain.terrainData = data;
            BoxCollider ground = go.AddComponent<BoxCollider>();
            ground.size = new Vector3(data.size.x, GroundHeight, data.size.z);
            ground.center = new Vector3(data.size.x / 2, GroundHeight / 2, data.size.z / 2);
            go.AddComponent<TerrainManager>();
            return terrain;
        }

        // A tree instance at world x, z on the ground (its position is normalised to the terrain).
        static TreeInstance Tree(float x, float z, int prototype)
        {
            TreeInstance t = new TreeInstance();
            t.position = new Vector3((x + 500) / 1000f, GroundHeight / 600f, (z + 500) / 1000f);
            t.widthScale = 1;
            t.heightScale = 1;
            t.prototypeIndex = prototype;
            return t;
        }

        // Sun, weather, the camera's image effects, ambient sounds, the unscaled clock and the
        // night/horror incidents.
        static void Weather()
        {
            Light sun = Kit.Root("Directional Light").AddComponent<Light>();
            sun.transform.localEulerAngles = new Vector3(15, 270, 0);

            GameObject weatherObj = Kit.Root("SceneWeatherControl");
            SceneWeatherControl weather = weatherObj.AddComponent<SceneWeatherControl>();
            weather.isDay = true;
            weather.light = sun;
            weather.lightRain = Kit.Node("LightRain", weatherObj, false);
            ParticleSystem rain = weather.lightRain.AddComponent<ParticleSystem>();
            weather.skyMaterial_0710 = Kit.Asset<Material>("Sky_0710");
            weather.skyMaterial_1017 = Kit.Asset<Material>("Sky_1017");
            weather.areaRadiationParent = Kit.Root("AreaRadiation").transform;

            GameScene.camera.AddComponent<NightVisionEffect>().enabled = false;
            GameScene.camera.AddComponent<NoiseAndGrain>().enabled = false;

            GameObject soundObj = Kit.Root("EnviromentSoundManager");
            EnviromentSoundManager sound = soundObj.AddComponent<EnviromentSoundManager>();
            sound.sound_Day = Sound(soundObj, "Sound_Day", true);
            sound.sound_Night = Sound(soundObj, "Sound_Night", false);
            sound.sound_DeepNight = Sound(soundObj, "Sound_DeepNight", false);

            Kit.Root("TimeManager").AddComponent<TimeManager>().particles = new ParticleSystem[] { rain };
            Kit.Root("ZombieIncident").AddComponent<ZombieIncident>();
            Kit.Root("EnviromentIncident").AddComponent<EnviromentIncident>();
            Kit.Root("ZombieRefresh").AddComponent<ZombieRefresh>();
        }

        static GameObject Sound(GameObject parent, string name, bool active)
        {
            AudioSource source = Kit.Add<AudioSource>(parent, name, active);
            source.clip = Kit.Asset<AudioClip>(name);
            return source.gameObject;
        }

        // The loot: SceneItemInit with one spawner per kind near the start, the parents of saved and
        // new items, the managers, and the item prefabs of every table row by name.
        static void Items()
        {
            GameObject initObj = Kit.Root("SceneItemInit");
            SceneItemInit init = initObj.AddComponent<SceneItemInit>();
            GameObject positions = Kit.Node("ItemPosition", initObj);
            init.drugItemPosition_Parent = Spawners(positions, "Drug", ItemType.drug, new Vector3(-10, 50, 15));
            init.foodItemPosition_Parent = Spawners(positions, "Food", ItemType.food, new Vector3(0, 50, 15));
            init.weaponItemPosition_Parent = Spawners(positions, "Weapon", ItemType.weapon, new Vector3(10, 50, 15));
            init.armorItemPosition_Parent = Spawners(positions, "Armor", ItemType.armor, new Vector3(-10, 50, 30));
            init.toolItemPosition_Parent = Spawners(positions, "Tool", ItemType.tool, new Vector3(0, 50, 30));
            init.carItemPosition_Parent = Spawners(positions, "Car", ItemType.car, new Vector3(0, 50, -30));
            init.staffItemPosition_Parent = Spawners(positions, "Staff", ItemType.staff, new Vector3(10, 50, 30));
            init.SavedItemParent_other = Kit.Node("SavedItems_other", initObj).transform;
            init.SavedItemParent_car = Kit.Node("SavedItems_car", initObj).transform;
            init.newItemParent_other = Kit.Node("NewItems_other", initObj).transform;
            init.newItemParent_car = Kit.Node("NewItems_car", initObj).transform;

            Kit.Root("MySceneManager").AddComponent<MySceneManager>();
            Kit.Root("SceneItemDropOut").AddComponent<SceneItemDropOut>();
            GameScene.player.AddComponent<SceneItemThrowout>();

            ItemPrefabs("Drug", GameDataKit.GetDrugDictionary().Values, d => d.Name);
            ItemPrefabs("Food", GameDataKit.GetFoodDictionary().Values, d => d.Name);
            ItemPrefabs("Weapon", GameDataKit.GetWeaponDictionary().Values, d => d.Name);
            ItemPrefabs("Armor", GameDataKit.GetArmorDictionary().Values, d => d.Name);
            ItemPrefabs("Tool", GameDataKit.GetToolDictionary().Values, d => d.Name);
            ItemPrefabs("Staff", GameDataKit.GetStaffDictionary().Values, d => d.Name);
            GameObject explosion = Prefabs.Template("Explosion");
            explosion.AddComponent<ParticleSystem>();
            explosion.AddComponent<FXDelayDestroy>();
            foreach (ProtoData.TCar car in GameDataKit.GetCarDictionary().Values)
            {
                Prefabs.Register("Prefabs/ItemPrefab/Car/" + car.Name, Car(car, explosion));
            }
            GameObject fire = Prefabs.Register("Prefabs/Vehiclc/CarFire", Prefabs.Template("CarFire"));
            fire.AddComponent<ParticleSystem>();
            // The empty the cars hand the player to when they get out (CarBaseLogic.EndDrive).
            Kit.Root("FPS Character_position");
        }

        // A spawner parent holding one 20 x 20 spawn zone of area 01 that always spawns 1-2 items.
        static Transform[] Spawners(GameObject parent, string name, ItemType type, Vector3 position)
        {
            GameObject node = Kit.Node(name, parent);
            SceneItemSpawnerEditor spawner = Kit.Add<SceneItemSpawnerEditor>(node, name + "Spawner");
            spawner.type = type;
            spawner.numberMin = 1;
            spawner.numberMax = 3;
            spawner.typeProbability = 1;
            spawner.areaProbability = 1;
            spawner.transform.position = position;
            spawner.transform.localScale = new Vector3(20, 1, 20);
            return new Transform[] { node.transform };
        }

        static void ItemPrefabs<T>(string kind, IEnumerable<T> rows, System.Func<T, string> name)
        {
            foreach (T row in rows)
            {
                GameObject item = Prefabs.Template(name(row));
                item.AddComponent<Rigidbody>();
                item.AddComponent<SceneItemControl>();
                Prefabs.Register("Prefabs/ItemPrefab/" + kind + "/" + name(row), item);
            }
        }

        // A car prefab (1500 kg): its body, seat and headlights; the box it stands on when parked and
        // the four wheel colliders under "wheelhubs" (front ones ahead of the centre) it drives on, each
        // with its visual wheel; an anti-roll bar per axle. It holds its table row's id.
        static GameObject Car(ProtoData.TCar row, GameObject explosion)
        {
            GameObject car = Prefabs.Template(row.Name);
            car.tag = "Car";
            GameObject body = Kit.Node("Body", car);
            GameObject bottom = Kit.Node("bottomBox", car);
            GameObject wheels = Kit.Node("wheelhubs", car);
            GameObject seat = Kit.Node("Seat", car);
            GameObject lights = Kit.Node("Light", car, false);
            Box(body, new Vector3(2, 1.2f, 4.4f), new Vector3(0, 1.2f, 0), false);
            Box(bottom, new Vector3(1.8f, 1, 4), new Vector3(0, 0.5f, 0), false);
            seat.transform.localPosition = new Vector3(-0.4f, 1, 0.2f);
            lights.AddComponent<Light>();
            car.AddComponent<Rigidbody>().mass = 1500;
            car.AddComponent<AudioSource>();
            CarBaseLogic logic = car.AddComponent<CarBaseLogic>();
            logic.id = row.ID;
            logic.setObj = seat;
            logic.light = lights;
            logic.fx_Explosion = explosion;
            logic.clashSound = Kit.Asset<AudioClip>("clash");
            car.AddComponent<CarSaveDataControl>();
            car.AddComponent<SceneItemControl>();
            WheelCollider[] hubs = new WheelCollider[4];
            string[] names = { "FL", "FR", "RL", "RR" };
            for (int i = 0; i < 4; i++)
            {
                hubs[i] = Kit.Add<WheelCollider>(wheels, names[i]);
                hubs[i].radius = 0.4f;
                hubs[i].transform.localPosition = new Vector3(i % 2 == 0 ? -0.9f : 0.9f, 0.4f, i < 2 ? 1.4f : -1.4f);
                Kit.Add<WheelAlignment>(car, "Wheel" + names[i]).correspongdingCollider = hubs[i];
            }
            for (int i = 0; i < 4; i += 2)
            {
                AntiRoll axle = car.AddComponent<AntiRoll>();
                axle.WheelL = hubs[i];
                axle.WheelR = hubs[i + 1];
            }
            return car;
        }

        // Tree and stone areas (5 x 5 nodes of 200 units) and the terrain-tree triggers.
        static void Harvest(Terrain terrain)
        {
            TreeManager trees = Kit.Root("TreeManager").AddComponent<TreeManager>();
            trees.treeNodePrefab = AreaNode("TreeNode");
            trees.mineralNodePrefab = AreaNode("MineralNode");
            trees.m_camera = GameScene.camera;

            GameObject collectionObj = Kit.Root("CollectionManager");
            CollectionManager collection = collectionObj.AddComponent<CollectionManager>();
            collection.CollectionObjParent = Kit.Node("Collections", collectionObj);
            collection.treeTriggerParent = Prefabs.Template("TreeTriggers");
            collection.mineralTriggerParent = Prefabs.Template("MineralTriggers");
            collection.treeTriggerObj = Trigger("TreeTrigger");
            collection.mineralTriggerObj = Trigger("MineralTrigger");
            collection.m_camera = GameScene.camera;
            collection.m_terrain = terrain;
        }

        // 25 areas in row order (x first), each at its cell of the grid.
        static GameObject AreaNode(string name)
        {
            GameObject node = Prefabs.Template(name);
            for (int i = 0; i < 25; i++)
            {
                Kit.Node("Area_" + i, node).transform.localPosition = new Vector3(i % 5 * 200 + 100, 0, i / 5 * 200 + 100);
            }
            return node;
        }

        // Beside the start (0, 21, 0): a pond 5 units west, a 4-unit ladder 7 units east, a radiation
        // area 8 units south, and the zone prefab of the night's radiation incident; the HUD's crawl button.
        static void Zones()
        {
            GameObject water = Kit.Root("Water");
            water.transform.position = new Vector3(-8, GroundHeight, 0);
            water.AddComponent<WaterTrigger>();
            Box(water, new Vector3(6, 2, 6), Vector3.zero, true);

            GameObject ladder = Kit.Root("Ladder");
            ladder.tag = "Ladder";
            ladder.transform.position = new Vector3(8, GroundHeight, 0);
            ladder.AddComponent<Ladder>();
            Box(ladder, new Vector3(2, 4, 2), new Vector3(0, 2, 0), true);

            GameObject radiation = Kit.Root("RadiationArea");
            radiation.transform.position = new Vector3(0, GroundHeight + 5, -12);
            Radiation(radiation);
            Kit.Built.Find(g => g.name == "EnviromentIncident").GetComponent<EnviromentIncident>().areaRadiation = Radiation(Prefabs.Template("AreaRadiation"));

            GameObject actions = GameScene.Canvas(UIGameTags.CanvasTags.canvas_main).transform.Find("ActionNormal").gameObject;
            Kit.Button(actions, "CrawlBtn", GameScene.player.GetComponent<PlayerInfo>().CrawlDown);
        }

        // The car's pedals among the HUD's car actions (held by pointer down, let go by pointer up).
        static void Pedals()
        {
            GameObject carActions = GameScene.Canvas(UIGameTags.CanvasTags.canvas_main).transform.Find("ActionCar").gameObject;
            Kit.Image(carActions, "GasBtn").gameObject.AddComponent<UIActionGasButton>();
            Kit.Image(carActions, "BrakeBtn").gameObject.AddComponent<UIActionBrakeButton>();
            Kit.Image(carActions, "BackBtn").gameObject.AddComponent<UIActionBackButton>();
        }

        // A radiation zone: 4 units round.
        static GameObject Radiation(GameObject go)
        {
            go.AddComponent<AreaRadiation>();
            go.AddComponent<SphereCollider>().isTrigger = true;
            go.GetComponent<SphereCollider>().radius = 4;
            return go;
        }

        static void Box(GameObject go, Vector3 size, Vector3 center, bool trigger)
        {
            BoxCollider box = go.AddComponent<BoxCollider>();
            box.size = size;
            box.center = center;
            box.isTrigger = trigger;
        }

        static GameObject Trigger(string name)
        {
            GameObject trigger = Prefabs.Template(name);
            BoxCollider box = trigger.AddComponent<BoxCollider>();
            box.isTrigger = true;
            box.size = new Vector3(1, 6, 1);
            box.center = new Vector3(0, 3, 0);
            return trigger;
        }
    }
}
