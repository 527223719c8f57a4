/*
 * The crafting book, the buildings it places and their saves, and the weapons kept.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the crafting book through simulated clicks on the loaded game scene and checks the
/// resources spent, the weapons recorded, the buildings placed and what survives a reload. OpenAt
/// sets up each test by loading the scene, caching the book and resource components, setting the
/// SwordsChoise flag, and then clicking to open the book and step forward through its pages. The
/// tests then read book state, res.resorse and Host.Drawn. PlaceBuilding builds on OpenAt for the
/// two building tests.
/// </summary>
public class BookTest : GameTest {

	Book book;
	Resors res;

	void OpenAt (int page) {
		Load("game");
		book = Get<Book>("Player1");
		res = Get<Resors>("Player");
		// CraftsWeaponWithEnoughResources shows that opening the book clears this flag again.
		Get<SwordsChoise>("Player1").True = true;
		Click(740, 400);
		for (int i = 0; i < page; i++) {
			// Each click here raises book.window by one, and PagesRunFromZeroToSeven shows that it
			// stops at 7.
			Click(760, 220);
		}
	}

	[Fact]
	public void CraftsWeaponWithEnoughResources () {
		OpenAt(1);
		Assert.True(book.enabled);
		Assert.False(Get<SwordsChoise>("Player1").True);
		Assert.Contains("Rock : 15", Host.Drawn);
		Click(270, 510);
		Assert.Equal(1, Get<Save_LoadWeapon>("Player1").Weapons[2]);
		// A failed craft leaves {20, 20, 30, 100}, so this page costs 15 of the second resource
		// and 10 of the third.
		Assert.Equal(new[] { 20, 5, 20, 100 }, res.resorse);
		Assert.False(book.enabled);
	}

	[Fact]
	public void PagesRunFromZeroToSeven () {
		OpenAt(0);
		Click(40, 220);
		Assert.Equal(0, book.window);
		// Nine forward clicks from page 0 would reach 9 if there were no cap, so reading 7 shows
		// the upper limit. The back click just before this shows the lower limit at 0.
		for (int i = 0; i < 9; i++) {
			Click(760, 220);
		}
		Assert.Equal(7, book.window);
		Click(40, 220);
		Assert.Equal(6, book.window);
		Click(740, 400);
		Assert.False(book.enabled);
	}

	[Fact]
	public void TooFewResourcesShowNotResourceUntilOk () {
		OpenAt(4);
		Click(270, 510);
		Host.Frame();
		Assert.Contains("Not resource", Host.Drawn);
		// A craft that cannot be paid for leaves every resource untouched.
		Assert.Equal(new[] { 20, 20, 30, 100 }, res.resorse);
		Click(400, 290);
		Host.Frame();
		Assert.DoesNotContain("Not resource", Host.Drawn);
		// These amounts match the cost of the armour exactly, so all three resources end at zero.
		// The craft also stores Bronya as 1, which ArmourTakesLessAndSilently relies on.
		res.resorse = new[] { 40, 0, 25, 100 };
		Click(270, 510);
		Assert.Equal(1, PlayerPrefs.GetInt("Bronya"));
		Assert.Equal(new[] { 0, 0, 0, 100 }, res.resorse);
	}

	GameObject PlaceBuilding () {
		OpenAt(6);
		Click(270, 510);
		// The building follows the camera's aim, so the test turns the camera and lets it settle
		// before comparing with book.HitPoint. The click at (115, 40) then fixes the building in
		// place.
		Get<Transform>("MainCamera").rotation = Quaternion.Euler(30, 90, 0);
		Wait(0.1f);
		GameObject building = GameObject.FindGameObjectWithTag("BuildingObj");
		Near(book.HitPoint, building.transform.position);
		Click(115, 40);
		return building;
	}

	[Fact]
	public void BuildingFollowsAimUntilOk () {
		GameObject building = PlaceBuilding();
		Assert.Equal("Build", building.tag);
		// This is about 3.46 along +x, the direction a yaw of 90 degrees faces.
		Near(new Vector3(2 * (float)System.Math.Sqrt(3), 0, 0), building.transform.position);
		// Placing the building cost 8 of the second resource and 10 of the third.
		Assert.Equal(new[] { 20, 12, 20, 100 }, res.resorse);
		Assert.False(book.CraftNow);
	}

	[Fact]
	public void SavedBuildingsComeBackUntilADeletesThem () {
		Vector3 position = PlaceBuilding().transform.position;
		Wait(1);
		Load("game");
		GameObject restored = GameObject.FindGameObjectsWithTag("Build").Single();
		Assert.Equal("Building2(Clone)", restored.name);
		Near(position, restored.transform.position);
		// Pressing A and running one frame removes the saved buildings, so the next load finds
		// none tagged Build.
		Host.Key(KeyCode.A);
		Host.Frame();
		Load("game");
		Assert.Empty(GameObject.FindGameObjectsWithTag("Build"));
	}

	[Fact]
	public void CraftedWeaponsComeBack () {
		OpenAt(0);
		// Slot 0 starts owned. Crafting on page n sets slot n + 1; here page 0 sets slot 1, and
		// page 1 sets slot 2 in the first test.
		Assert.Equal(new[] { 1, 0, 0, 0, 0 }, Get<Save_LoadWeapon>("Player1").Weapons);
		Click(270, 510);
		Host.Frame();
		Load("game");
		Assert.Equal(new[] { 1, 1, 0, 0, 0 }, Get<Save_LoadWeapon>("Player1").Weapons);
	}
}
