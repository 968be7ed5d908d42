// Part of the "PlayerInfo" scene (see GameScene): combat and harvesting as the scene file and the
// prefabs would hold them: the held-item prefabs of every weapon and tool with their attack clips,
// the zombies and animals with their refresh points and the night incidents' prefabs, a tree and a
// rock, and the HUD's fire button.
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks.Movement;
using UnityEngine;
using UnityEngine.AI;

namespace Player
{
    static class GameCombat
    {
        const float GroundHeight = 20f;

        // The zombie and animal prefabs by name (TestUIDirector's mZombiePrefabs names).
        public static readonly List<GameObject> prefabs = new List<GameObject>();

        public static void Build()
        {
            HeldItems();
            Creatures();
            Harvest();
            Hud();
        }

        // "Prefabs/PlayerWeapons/<Name>" for every weapon and tool; the hands get their clips too.
        static void HeldItems()
        {
            foreach (ProtoData.TWeapon w in GameDataKit.GetWeaponDictionary().Values)
            {
                HeldItem(w.Name, w.ID);
            }
            foreach (ProtoData.TTool t in GameDataKit.GetToolDictionary().Values)
            {
                HeldItem(t.Name, t.ID);
            }
            Clips(Prefabs.Load("Prefabs/PlayerWeapons/Hand"));
            Clips(Prefabs.Load("Prefabs/PlayerWeapons/Hand_crawl"));
            PlayerInfo info = GameScene.player.GetComponent<PlayerInfo>();
            Clips(info.weaponsView.transform.GetChild(0).gameObject);

            // The torch's light under the camera (TorchLogic switches it).
            Kit.Add<Light>(GameScene.camera, "TorchLight").enabled = false;
            Prefabs.Load("Prefabs/PlayerWeapons/Torch").AddComponent<TorchLogic>();

            GameObject chainsaw = Prefabs.Load("Prefabs/PlayerWeapons/Chainsaw");
            GameObject blade = Kit.Node("Blade", chainsaw);
            ChainsawGoAttack chain = blade.AddComponent<ChainsawGoAttack>();
            chain.start = Kit.Node("Start", chainsaw).transform;
            chain.end = Kit.Node("End", chainsaw).transform;
            chain.end.localPosition = new Vector3(0, 0, 0.3f);
            chain.chainsawWeapon = chainsaw.GetComponent<Weapon>();
        }

        static void HeldItem(string name, string id)
        {
            GameObject go = Prefabs.Register("Prefabs/PlayerWeapons/" + name, Prefabs.Template(name));
            go.AddComponent<Animation>();
            go.AddComponent<WeaponsAnimation>();
            go.AddComponent<Weapon>().id = id;
            Clips(go);
        }

        // The four clips of WeaponsAnimation, 1 s each; the attacks hit halfway (animation event).
        static void Clips(GameObject weapon)
        {
            Animation animation = weapon.GetComponent<Animation>();
            foreach (string name in new string[] { "Shoot", "Combat", "Fell", "Reload" })
            {
                AnimationClip clip = Kit.Asset<AnimationClip>(name);
                // Unity's AnimationClip.length is read-only and comes from the clip's curves, but
                // here each shared clip's length is set directly to 1 second, so the 0.5 s attack
                // event lands halfway.
                clip.length = 1;
                if (name != "Reload")
                {
                    clip.AddEvent(new AnimationEvent { functionName = "PlayerAnimationAttack", time = 0.5f });
                }
                animation.AddClip(clip, name);
            }
            weapon.AddComponent<PlayerAttackEvent>();
        }

        // The prefabs, one of each kind in the scene at its refresh point, and the night's spawns.
        static void Creatures()
        {
            GameObject big = Zombie("BigZombie", 200, 20, PatrolType.RandomPiont);
            GameObject man = Zombie("ZombieMan (PT)", 100, 10, PatrolType.RandomPiont);
            GameObject guard = Zombie("ZombieMan (JC) ", 100, 10, PatrolType.Static);
            GameObject dog = Zombie("DogZombie (1)", 60, 8, PatrolType.FourPiont);
            GameObject pigZombie = Zombie("PigAnimalZombie", 60, 8, PatrolType.TwoPiont);
            GameObject pig = Animal("PigAnimal", "Pig");
            GameObject sheep = Animal("SheepAnimal", "Sheep");

            ZombieRefresh refresh = Built("ZombieRefresh").GetComponent<ZombieRefresh>();
            refresh.prefabs = new GameObject[] { big, man, guard, dog, pig, sheep };
            Vector3[] at = { new Vector3(60, 0, 80), new Vector3(-40, 0, 60), new Vector3(-60, 0, 40), new Vector3(70, 0, -50),
                new Vector3(45, 0, -40), new Vector3(-45, 0, -40) };
            refresh.points = new Transform[at.Length];
            refresh.zombies = new GameObject[at.Length];
            for (int i = 0; i < at.Length; i++)
            {
                refresh.points[i] = Kit.Node("Point_" + i, refresh.gameObject).transform;
                refresh.points[i].position = new Vector3(at[i].x, GroundHeight, at[i].z);
                refresh.points[i].eulerAngles = new Vector3(0, 180, 0);
                refresh.zombies[i] = Object.Instantiate(refresh.prefabs[i], refresh.points[i].position, refresh.points[i].rotation);
                refresh.zombies[i].name = refresh.prefabs[i].name;
            }

            ZombieIncident incident = Built("ZombieIncident").GetComponent<ZombieIncident>();
            incident.zombiePrefabs = new GameObject[] { man, dog };
            incident.animalPrefabs = new GameObject[] { pigZombie };
        }

        static GameObject Built(string name)
        {
            return Kit.Built.Find(g => g.name == name);
        }

        // A creature prefab: agent, sound, body collider, Health, and its model (renderer, animator).
        static GameObject Creature(string name, string tag, string controller)
        {
            GameObject go = Prefabs.Template(name);
            go.tag = tag;
            go.AddComponent<NavMeshAgent>();
            go.AddComponent<AudioSource>();
            BoxCollider body = go.AddComponent<BoxCollider>();
            body.size = new Vector3(1, 2, 1);
            body.center = new Vector3(0, 1, 0);
            GameObject model = Kit.Node("Model", go);
            model.AddComponent<SkinnedMeshRenderer>();
            model.AddComponent<Animator>().runtimeAnimatorController = Kit.Asset<RuntimeAnimatorController>(controller);
            go.AddComponent<Health>().zombiadeath = Kit.Asset<AudioClip>("zombiadeath");
            prefabs.Add(go);
            return go;
        }

        static GameObject Zombie(string name, int health, int damage, PatrolType patrol)
        {
            GameObject go = Creature(name, "Zombie", "zombie_1");
            go.GetComponent<Health>().startingHealth = health;
            go.GetComponent<Health>().maxHealth = health;
            go.AddComponent<AIAnimator>().damage = damage;
            go.AddComponent<VisualRange>();
            go.AddComponent<WanderAI>().enemyType = patrol;
            return go;
        }

        static GameObject Animal(string name, string controller)
        {
            GameObject go = Creature(name, "Animal", controller);
            go.AddComponent<PigAndSheepAI>();
            return go;
        }

        // A tree (TreeLogic) and a rock (RockLogic) standing on the ground.
        static void Harvest()
        {
            GameObject tree = Kit.Root("Tree");
            tree.transform.position = new Vector3(25, GroundHeight, -5);
            TreeLogic logic = tree.AddComponent<TreeLogic>();
            logic.collider_01 = Trunk(tree, "Stump", 0, 1);
            logic.tree_part = Kit.Node("Top", tree);
            logic.collider_02_01 = Trunk(logic.tree_part, "Trunk", 1, 3);
            logic.collider_02_02 = Trunk(logic.tree_part, "Crown", 4, 3);
            logic.topPos = Kit.Node("TopPos", logic.tree_part).transform;
            logic.topPos.localPosition = new Vector3(0, 7, 0);

            GameObject rock = Kit.Root("Rock");
            rock.tag = "Stone";
            rock.transform.position = new Vector3(-25, GroundHeight, -5);
            BoxCollider box = rock.AddComponent<BoxCollider>();
            box.size = new Vector3(2, 2, 2);
            box.center = new Vector3(0, 1, 0);
            rock.AddComponent<RockLogic>();
        }

        static GameObject Trunk(GameObject parent, string name, float bottom, float height)
        {
            GameObject go = Kit.Node(name, parent);
            go.tag = "Tree";
            BoxCollider box = go.AddComponent<BoxCollider>();
            box.size = new Vector3(1, height, 1);
            box.center = new Vector3(0, bottom + height / 2, 0);
            return go;
        }

        // UIPlayDirector with the fire button: pressing it fires, releasing it stops and pulls back
        // the chainsaw (a tap is both).
        static void Hud()
        {
            GameObject main = GameScene.Canvas(UIGameTags.CanvasTags.canvas_main);
            UIPlayDirector play = Kit.Add<UIPlayDirector>(main, "UIPlayDirector");
            play.crossHairSprite = main.transform.Find("Crosshair").gameObject;
            play.pickUpItemLabel = main.transform.Find("PickUpLabel").gameObject;
            UnityEngine.UI.Button fire = Kit.Button(main, "FireBtn", play.GenFireEvent);
            fire.onClick.AddPersistentListener(play, "OffFireEvent");
            fire.onClick.AddPersistentListener(play, "BackFireEvent");
        }
    }
}
