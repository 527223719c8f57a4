/*
 * Player death, block building, distance culling, the shooting target and the spinner.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks world systems in the game scene: player death and respawn, block placing, distance
/// culling, the shooting target and the spinner. Each test loads the scene, changes objects or
/// PlayerPrefs directly or through clicks, and steps frames with Wait before reading positions,
/// active flags, resources and the loaded level. Player death is triggered by setting health,
/// resorse[3], to 0, and whether an IsBuild object marked as home exists decides between respawning
/// and returning to the menu.
/// </summary>
public class WorldTest : GameTest {

	[Fact]
	public void DeathClearsResourcesAndWeaponsThenLoadsMenu () {
		Load("game");
		Get<Save_LoadWeapon>("Player1").Weapons[2] = 1;
		Resors res = Get<Resors>("Player");
		// Health at 0 kills the player within one frame. That frame zeroes every resource and
		// clears every weapon slot except slot 0.
		res.resorse = new[] { 5, 5, 5, 0 };
		Host.Frame();
		Assert.Equal(new[] { 0, 0, 0, 0 }, res.resorse);
		Assert.Equal(new[] { 1, 0, 0, 0, 0 }, Get<Save_LoadWeapon>("Player1").Weapons);
		Wait(4.9f);
		// The menu loads between 4.9 s and 5.1 s after death.
		Assert.Equal("game", Application.loadedLevelName);
		Wait(0.2f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void DeathWithAHomeMovesThePlayerAboveIt () {
		Load("game");
		Assert.False(Get<DeadPlayer>("Player").SuperSonic.activeSelf);
		GameObject home = new GameObject("Home");
		home.tag = "IsBuild";
		home.transform.position = new Vector3(10, 0, 10);
		// A home marked with isHome makes death move the player 10 units above it instead of
		// leaving the scene. One frame later, Dead is false and health is back to 100.
		home.AddComponent<itshome>().isHome = true;
		Get<Resors>("Player").resorse[3] = 0;
		Wait(5.1f);
		Near(new Vector3(10, 10, 10), GameObject.FindWithTag("Player").transform.position);
		Assert.Equal("game", Application.loadedLevelName);
		Host.Frame();
		Assert.False(Get<DeadPlayer>("Player").Dead);
		Assert.Equal(100, Get<Resors>("Player").resorse[3]);
	}

	[Fact]
	public void DeathBesideABuildingThatIsNotHomeLoadsMenu () {
		Load("game");
		GameObject building = new GameObject("Building");
		building.tag = "IsBuild";
		// An itshome left with its default isHome does not count as a home, so death still loads
		// the menu.
		building.AddComponent<itshome>();
		Get<Resors>("Player").resorse[3] = 0;
		Wait(5.1f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	static Vector3[] Blocks () {
		return GameObject.FindGameObjectsWithTag("Block").Select(b => b.transform.position).ToArray();
	}

	[Fact]
	public void ClicksPlaceAndRemoveBlocks () {
		Load("game");
		// The first click puts a block at (0, 0, 3) and the second stacks one at (0, 1, 3). The
		// right click (button 1) removes the top block.
		Click(600, 400);
		Near(new Vector3(0, 0, 3), Blocks().Single());
		Click(600, 400);
		Near(new Vector3(0, 1, 3), Blocks()[1]);
		Click(600, 400, 1);
		Near(new Vector3(0, 0, 3), Blocks().Single());
	}

	[Fact]
	public void MaterialButtonsSetLaterBlocks () {
		Load("game");
		BlockPlacer placer = Get<BlockPlacer>("MainCamera");
		// The button at (10, 25) switches to the land material, which only blocks placed
		// afterwards use.
		Click(10, 25);
		Click(600, 400);
		Assert.Same(placer.land, GameObject.FindGameObjectsWithTag("Block").Last().GetComponent<Renderer>().sharedMaterial);
	}

	[Fact]
	public void FarObjectsSwitchOffNearOnesOn () {
		Load("game");
		GameObject[] trees = Find("Optimized").GetComponent<Optimized>().Obj;
		Assert.True(trees[0].activeSelf);
		// The second tree starts switched off and is switched on within 1.1 s of the player moving
		// to x 150.
		Assert.False(trees[1].activeSelf);
		GameObject.FindWithTag("Player").transform.position = new Vector3(150, 0, 0);
		Wait(1.1f);
		Assert.True(trees[1].activeSelf);
	}

	[Fact]
	public void TargetStandsFallsAndResets () {
		Load("game");
		Assert.Equal(225, Find("Socle").transform.eulerAngles.y, 1);
		TargetMSP target = Find("Target").GetComponent<TargetMSP>();
		target.transform.rotation = Quaternion.Euler(-90, 0, 0);
		Wait(0.5f);
		// Tipped to a pitch of -90, the target stands back up to face +z within 0.5 s.
		Assert.Equal(1, target.transform.forward.z, 2);
		for (int i = 0; i < 6; i++) {
			// Six hits of 10 leave it lying at a pitch of 270. Moving the player to (50, 0, 50)
			// then resets its hit count to 0 in one frame.
			target.Hit(10);
		}
		Wait(0.5f);
		Assert.Equal(270, target.transform.eulerAngles.x, 1);
		GameObject.FindWithTag("Player").transform.position = new Vector3(50, 0, 50);
		Host.Frame();
		Assert.Equal(0, target.hit);
	}

	[Fact]
	public void SpinnerTurnsFiftyDegreesASecond () {
		Load("game");
		Transform spinner = Find("Spinner").transform;
		float start = spinner.eulerAngles.y;
		Wait(1);
		// At 50 degrees a second, one second adds 50 to the yaw, checked to one decimal place.
		Assert.Equal(start + 50, spinner.eulerAngles.y, 1);
	}
}
