/*
 * The game's scenes as the editor holds them: the objects that the scripts look up and join, the
 * values an inspector would hold, and blank placeholders for art, sounds and animations. Registers
 * them with the stand-in's Host.
 */
using UnityEngine;

public static class Scenes {

	/// <summary>
	/// Each load clears the scene and then calls the named builder, so every load makes fresh
	/// objects. The Levels order gives Menu index 1, game 2 and Comics 3 for LoadLevel(index) and
	/// Application.loadedLevel.
	/// </summary>
	public static void Register () {
		Host.Scenes["Menu"] = BuildMenu;
		Host.Scenes["game"] = BuildGame;
		Host.Scenes["Comics"] = BuildComics;
		// Level 0 holds none of these scripts.
		Host.Levels = new string[] { "", "Menu", "game", "Comics" };
	}

	/// <summary>
	/// The public GameObject constructor puts the object in the scene, so scripts can find it by
	/// this tag. Its rotation stays identity unless it is set afterwards.
	/// </summary>
	static GameObject Make (string name, string tag, float x, float y, float z) {
		GameObject g = new GameObject(name);
		g.tag = tag;
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	static void BuildMenu () {
		GameObject menu = Make("Menu", "Untagged", 0, 0, 0);
		// Component.audio looks for an AudioSource on the same object, so a script that plays
		// sounds needs one beside it.
		menu.AddComponent<AudioSource>();
		Menu script = menu.AddComponent<Menu>();
		script.Click = new AudioClip { name = "Click" };
		script.TimerLoading = 10;
	}

	static void BuildComics () {
		Comics comics = Make("Comics", "Untagged", 0, 0, 0).AddComponent<Comics>();
		// Eight slides, named Slide0 to Slide7.
		comics.List = new Texture2D[8];
		for (int i = 0; i < 8; i++) {
			comics.List[i] = new Texture2D { name = "Slide" + i };
		}
		comics.Fon = new GUIStyle();
	}

	static void BuildGame () {
		// The names matter: AudioSource.PlayOneShot logs "played Click" or "played Fire", which
		// Program then prints.
		AudioClip click = new AudioClip { name = "Click" }, fire = new AudioClip { name = "Fire" };

		GameObject player1 = Make("Player1", "Player1", 0, 0, 0);
		GameObject camera = Make("Main Camera", "MainCamera", 0, 2, 0);
		// Tilting 30 degrees about x gives a forward of about (0, -0.5, 0.866).
		// Camera.ScreenPointToRay casts along this forward from height 2, so the ray meets the
		// Plane's top face 4 units along the ray, about 3.46 ahead.
		camera.transform.rotation = Quaternion.Euler(30, 0, 0);
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		BlockPlacer placer = camera.AddComponent<BlockPlacer>();
		// A prefab is not in the scene, so rays and tag searches miss it until Instantiate clones
		// it. The clone copies the tag "Block", the Renderer and the Collider.
		GameObject block = Host.Prefab("Block");
		block.tag = "Block";
		block.AddComponent<Renderer>();
		block.AddComponent<Collider>();
		placer.block = block.transform;
		placer.grass = new Material { name = "grass" };
		placer.land = new Material { name = "land" };
		placer.WerMaterial = new Material { name = "Wer" };
		placer.RtyMaterial = new Material { name = "Rty" };
		placer.DfgMaterial = new Material { name = "Dfg" };
		placer.QweMaterial = new Material { name = "Qwe" };
		placer.AsdMaterial = new Material { name = "Asd" };
		placer.ZxcMaterial = new Material { name = "Zxc" };
		placer.CvbMaterial = new Material { name = "cvb" };
		// The box is 1 high and centred at y -0.5, so its top face lies at y 0.
		Make("Plane", "Map", 0, -0.5f, 0).AddComponent<Collider>().size = new Vector3(1000, 1, 1000);

		GameObject player = Make("Player", "Player", 0, 0, 0);
		Resors res = player.AddComponent<Resors>();
		// In Resors' order this is 20 metal, 20 rock, 30 wood and 100 health.
		res.resorse = new int[] { 20, 20, 30, 100 };
		Make("RotTrans", "RotTrans", 0, -1, 0);

		player1.AddComponent<AudioSource>();
		Book book = player1.AddComponent<Book>();
		// Host.Frame skips disabled behaviours, and Start counts as well, so Book's Start waits
		// until something enables it.
		book.enabled = false;
		book.MyCamera = camera;
		book.PlaterRes = player;
		book.CamSound = camera.transform;
		book.Click = click;
		book.Information = new string[] { "Weapon 1", "Weapon 2", "Weapon 3", "Weapon 4", "Armour", "Building 1", "Building 2", "Building 3" };
		// Icons holds eleven null styles. ObjCrafts fills only slots 5 to 7, in the loop below,
		// and slots 0 to 4 stay null.
		book.Icons = new GUIStyle[11];
		book.ObjCrafts = new Transform[8];
		ActivateBook activate = player1.AddComponent<ActivateBook>();
		activate.CamSound = camera.transform;
		activate.Click = click;
		player1.AddComponent<SwordsChoise>();
		Save_LoadWeapon weapons = player1.AddComponent<Save_LoadWeapon>();
		// Save_LoadWeapon.Start replaces each slot with any saved value, so only a fresh save
		// begins with weapon 0 alone.
		weapons.Weapons = new int[] { 1, 0, 0, 0, 0 };
		Paus paus = player1.AddComponent<Paus>();
		paus.CamSound = camera.transform;
		paus.Click = click;
		MissionInStartGame mission = player1.AddComponent<MissionInStartGame>();
		mission.CamSound = camera.transform;
		mission.Click = click;
		mission.TheText = "Find the commander";

		DeadPlayer dead = player.AddComponent<DeadPlayer>();
		dead.Res = res;
		dead.Weap = weapons;
		dead.SuperSonic = Make("SuperSonic", "Untagged", 0, 0, 0);

		// The three buildings of pages 5 to 7, as crafted and as saved.
		Buil_SaveLoad saves = Make("SpawnedBuild", "SpawnedBuild", 0, 0, 0).AddComponent<Buil_SaveLoad>();
		saves.GameObjects = new Transform[3];
		for (int i = 0; i < 3; i++) {
			// For i = 0, Building1 becomes ObjCrafts[5] with MyNamber 0. A second Building1
			// prefab, tagged Build, becomes GameObjects[0].
			GameObject crafted = Host.Prefab("Building" + (i + 1));
			crafted.AddComponent<Ga>();
			crafted.AddComponent<HowObjSpawn>().MyNamber = i;
			book.ObjCrafts[5 + i] = crafted.transform;
			GameObject saved = Host.Prefab("Building" + (i + 1));
			saved.tag = "Build";
			saved.AddComponent<HowObjSpawn>().IWiilBeSpawn = true;
			saves.GameObjects[i] = saved.transform;
		}

		GameTime clock = Make("TimeDay", "TimeDay", 0, 0, 0).AddComponent<GameTime>();
		// At 0.02 hours a second and 0.02 s a frame, each frame adds 0.0004 hours. From 21 the
		// clock reaches 24 and wraps to 0 after 7500 frames, which is 150 seconds.
		clock.timeInHours = 21;
		clock.Speed = 0.02f;

		// FindGameObjectsWithTag returns these points in the order they are made here.
		Make("Point", "PointZombie", 60, 0, 60);
		Make("Point", "PointZombie", 100, 0, 60);
		Make("Point", "PointZombie", 60, 0, 100);
		Make("Point", "PointZombieBlack", -60, 0, -60);
		Make("Point", "PointZombieBlack", -100, 0, -60);
		GameObject zombie = Enemy("Zombie", 80, 80);
		Chase(zombie.AddComponent<AI_Zombie>(), fire, false, 1.5f);
		HPZombie hp = zombie.AddComponent<HPZombie>();
		hp.White = true;
		hp.Hp = 100;
		hp.DeadBody = Host.Prefab("DeadBody").transform;
		// The boss reuses the zombie's tuning but is black, at speed 3.
		Chase(Enemy("Boss", -80, -80).AddComponent<Boss>(), fire, true, 3);

		GameObject tank = Make("Tank", "Untagged", -40, 0, 40);
		tank.AddComponent<AudioSource>();
		Ai_Tank ai = tank.AddComponent<Ai_Tank>();
		// The gun is a separate object that starts 1 above the tank. With no parents, it does not
		// follow the tank.
		ai.Gun = Make("Gun", "Untagged", -40, 1, 40).transform;
		ai.Fire = fire;
		ai.Speed = 2;
		ai.RotSpeed = 2;
		ai.MaxDistance = 30;
		ai.MaxTimeAttack = 3;
		GameObject flash = Host.Prefab("MazzleFlash");
		flash.AddComponent<DestroyInTime>().TimeDestr = 0.2f;
		ai.MazzleFlash = flash.transform;
		Make("Object", "Object", -40, 0, 60);
		Make("Object", "Object", -40, 0, 100);

		Make("Optimized", "Untagged", 0, 0, 0).AddComponent<Optimized>().Tag = "Tree";
		// From the origin, this tree is about 28.3 away and the next one is 200 away.
		Make("Tree", "Tree", 20, 0, 20);
		Make("Tree", "Tree", 200, 0, 0);

		Make("Socle", "Untagged", 5, 0, 5).AddComponent<TargetSocle>();
		Make("Target", "Untagged", 5, 0, 5).AddComponent<TargetMSP>();
		Make("Spinner", "Untagged", 0, 0, 10).AddComponent<simpleRotate>();
	}

	static GameObject Enemy (string name, float x, float z) {
		// Enemies stand at y -1. The AudioSource and the Animation are here so that
		// Component.audio and Component.animation find them.
		GameObject enemy = Make(name, "Untagged", x, -1, z);
		enemy.AddComponent<AudioSource>();
		enemy.AddComponent<Animation>();
		return enemy;
	}

	// The tuning that the zombie and the boss share, as their inspectors hold it.
	static void Chase (dynamic enemy, AudioClip fire, bool black, float speed) {
		// Because enemy is dynamic, each member below is bound by name at run time. A type that
		// lacks one of them throws while the game scene is built.
		enemy.Fire = fire;
		enemy.Speed = speed;
		enemy.RotSpeed = 2f;
		enemy.MaxDistance = 20f;
		// White and Black are always opposites.
		enemy.White = !black;
		enemy.Black = black;
		// Each enemy animates its own transform.
		enemy.AnimTra = enemy.transform;
		enemy.WalkAnim = new AnimationClip { name = "Walk" };
		enemy.RunAnim = new AnimationClip { name = "Run" };
		enemy.AttackAnim = new AnimationClip { name = "Attack" };
	}
}
