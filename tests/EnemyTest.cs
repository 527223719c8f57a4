/*
 * Zombie, boss, their death by daylight or wounds, the game's clock, and the tank.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Loads the game scene and checks enemy behaviour by placing enemies, stepping frames and reading
/// positions, animations, Host.Log and the player's health in resorse[3]. Hit is shared by the
/// attack tests and measures damage as 100 minus the health left after one frame. The clock tests
/// freeze or run GameTime through Speed and timeInHours, and the tank tests read Ai_Tank.Target and
/// Gun.
/// </summary>
public class EnemyTest : GameTest {

	// Puts the enemy 1.8 from the player and returns the health that one frame took.
	static int Hit (string enemy) {
		Load("game");
		Find(enemy).transform.position = new Vector3(0, -1, 1.5f);
		// The log is cleared first so that the caller sees only the sounds from this single frame.
		Host.Log.Clear();
		Host.Frame();
		// The attack must already be running after one frame in range.
		Assert.True(Find(enemy).transform.animation.IsPlaying("Attack"));
		return 100 - Get<Resors>("Player").resorse[3];
	}

	[Fact]
	public void ZombieRoamsWaypointsWhileThePlayerIsFar () {
		Load("game");
		Transform zombie = Find("Zombie").transform;
		Vector3 start = zombie.position;
		Wait(1);
		Assert.True(zombie.animation.IsPlaying("Walk"));
		Assert.True(Vector3.Distance(start, zombie.position) > 1);
	}

	[Fact]
	public void ZombieRunsAtThePlayerWithinMaxDistance () {
		Load("game");
		Transform zombie = Find("Zombie").transform;
		zombie.position = new Vector3(0, -1, 10);
		zombie.rotation = Quaternion.Euler(0, 180, 0);
		Wait(1);
		Assert.True(zombie.animation.IsPlaying("Run"));
		// The zombie starts 10 from the player, turned toward it, and covers about 3 units in a
		// second; the check is to one decimal place.
		Assert.Equal(7, zombie.position.z, 1);
	}

	[Fact]
	public void ZombieHitsOnceASecond () {
		int taken = Hit("Zombie");
		// The damage varies within this range, and the Fire sound plays on the hit.
		Assert.InRange(taken, 25, 39);
		Assert.Contains("played Fire", Host.Log);
		Wait(0.9f);
		// No second hit lands within 0.9 s, but one has landed by 1.1 s, which takes the total
		// damage to 50 to 78.
		Assert.Equal(100 - taken, Get<Resors>("Player").resorse[3]);
		Wait(0.2f);
		Assert.InRange(100 - Get<Resors>("Player").resorse[3], 50, 78);
	}

	[Fact]
	public void ArmourTakesLessAndSilently () {
		PlayerPrefs.SetInt("Bronya", 1);
		// With Bronya set, a hit takes only 1 to 14 health and plays no Fire sound.
		Assert.InRange(Hit("Zombie"), 1, 14);
		Assert.DoesNotContain("played Fire", Host.Log);
	}

	[Fact]
	public void BossHitsHarder () {
		Assert.InRange(Hit("Boss"), 40, 54);
	}

	[Fact]
	public void DeadZombieLeavesABody () {
		Load("game");
		GameObject zombie = Find("Zombie");
		zombie.GetComponent<HPZombie>().Hp = 0;
		Host.Frame();
		// The zombie is gone after the frame, and the body appears at the zombie's last position.
		Assert.True(zombie == null);
		Near(zombie.transform.position, Find("DeadBody(Clone)").transform.position);
	}

	[Fact]
	public void WhiteZombieRemovedBetweenSevenAndTwenty () {
		Load("game");
		GameTime clock = Get<GameTime>("TimeDay");
		// Speed 0 stops the clock advancing, so only the hours set here matter. At 7 and at 20 the
		// zombie stays, and at 12 it is removed while the boss remains.
		clock.Speed = 0;
		clock.timeInHours = 7;
		Host.Frame();
		clock.timeInHours = 20;
		Host.Frame();
		Assert.True(Find("Zombie") != null);
		clock.timeInHours = 12;
		Host.Frame();
		Assert.DoesNotContain(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == "Zombie");
		Assert.True(Find("Boss") != null);
	}

	[Fact]
	public void ClockWrapsAtTwentyFour () {
		Load("game");
		GameTime clock = Get<GameTime>("TimeDay");
		clock.Speed = 1;
		// Running from 23.99 for 0.2 s must wrap the clock back near 0 rather than let it pass 24.
		clock.timeInHours = 23.99f;
		Wait(0.2f);
		Assert.InRange(clock.timeInHours, 0, 0.2f);
	}

	[Fact]
	public void TankFiresOnTheNearestTarget () {
		Load("game");
		Ai_Tank tank = Find("Tank").GetComponent<Ai_Tank>();
		// The tank fires on the very first frame, and its muzzle flash is gone within 0.3 s.
		Assert.Contains("played Fire", Host.Log);
		Assert.True(Find("MazzleFlash(Clone)") != null);
		Wait(0.3f);
		Assert.DoesNotContain(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == "MazzleFlash(Clone)");
		GameObject nearest = new GameObject("Object");
		nearest.tag = "Object";
		nearest.transform.position = new Vector3(-30, 0, 40);
		Wait(3);
		// Within 3 s the tank switches to the new Object-tagged target, and its gun's yaw reads
		// 90.
		Assert.Same(nearest.transform, tank.Target);
		Assert.Equal(90, tank.Gun.eulerAngles.y, 0);
	}

	[Fact]
	public void TankDrivesToTheNextTargetWhenOneIsDestroyed () {
		Load("game");
		Ai_Tank tank = Find("Tank").GetComponent<Ai_Tank>();
		Object.Destroy(tank.Target.gameObject);
		Wait(1);
		// After its target is destroyed, the tank picks the one at (-40, 0, 100) and drives past z
		// 40.5 within a second.
		Near(new Vector3(-40, 0, 100), tank.Target.position);
		Assert.True(tank.transform.position.z > 40.5f);
	}
}
