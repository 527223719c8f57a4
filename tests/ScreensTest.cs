/*
 * Menu, comic, mission dialog and pause.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the menu, the comic and the in-game mission and pause screens with clicks and waits. It
/// checks drawn text, Host.Log entries, the loaded level, PlayerPrefs and Time.timeScale. The
/// FirstIfTrue key decides whether Play goes to the comic or to the game, and Winn hides the
/// mission dialog.
/// </summary>
public class ScreensTest : GameTest {

	[Fact]
	public void PlayShowsLoadingThenLoadsLevelTwo () {
		// Setting FirstIfTrue to 1 sends Play straight to the game; without it,
		// FirstLaunchLoadsComics shows that Comics loads instead.
		PlayerPrefs.SetInt("FirstIfTrue", 1);
		Load("Menu");
		Click(400, 180);
		Host.Frame();
		Assert.Contains("Loading...", Host.Drawn);
		Assert.Contains("played Click", Host.Log);
		Wait(40);
		Assert.Equal("game", Application.loadedLevelName);
		// The game scene sits at build index 2.
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void FirstLaunchLoadsComics () {
		Load("Menu");
		Click(400, 180);
		Wait(40);
		Assert.Equal("Comics", Application.loadedLevelName);
	}

	[Fact]
	public void ExitQuitsAndLinksOpen () {
		Load("Menu");
		Click(400, 300);
		Click(40, 540);
		Click(150, 540);
		// Every click plays the Click sound first. The exit button only logs quit and changes no
		// level.
		Assert.Equal(new[] { "loaded Menu", "played Click", "quit", "played Click", "opened https://social.example/studio", "played Click", "opened https://store.example/developer?id=studio" }, Host.Log);
	}

	[Fact]
	public void ComicTurnsSlidesThenLoadsGame () {
		Load("Comics");
		Comics comics = Find("Comics").GetComponent<Comics>();
		// The comic starts on slide 1, reaches slide 2 after 16 s, and moves one slide every 15 s
		// after that: 5 more slides in 75 s reach slide 7. Another 15 s then load the game.
		Assert.Same(comics.List[1], comics.Fon.normal.background);
		Wait(16);
		Assert.Same(comics.List[2], comics.Fon.normal.background);
		Wait(75);
		Assert.Same(comics.List[7], comics.Fon.normal.background);
		Wait(15);
		Assert.Equal("game", Application.loadedLevelName);
		// Finishing the comic stores FirstIfTrue as 1, so the next Play skips it.
		Assert.Equal(1, PlayerPrefs.GetInt("FirstIfTrue"));
	}

	[Fact]
	public void MissionShowsUntilOk () {
		Load("game");
		Assert.Contains("Find the commander", Host.Drawn);
		Click(400, 290);
		Wait(1);
		Assert.DoesNotContain("Find the commander", Host.Drawn);
	}

	[Fact]
	public void MissionHiddenOnceWon () {
		// Once Winn is 1, the mission text is never drawn.
		PlayerPrefs.SetInt("Winn", 1);
		Load("game");
		Assert.DoesNotContain("Find the commander", Host.Drawn);
	}

	[Fact]
	public void PauseStopsTimersAndPlayResumes () {
		Load("game");
		GameTime clock = Get<GameTime>("TimeDay");
		Click(750, 50);
		float hour = clock.timeInHours;
		Wait(2);
		// Pausing sets timeScale to 0, so the game clock holds still until the click at (410, 210)
		// resumes it.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(hour, clock.timeInHours);
		Click(410, 210);
		Wait(2);
		Assert.True(clock.timeInHours > hour);
	}

	[Fact]
	public void PauseMissionOpensUrlAndMenuLoadsMenu () {
		Load("game");
		Click(750, 50);
		Click(310, 310);
		Assert.Contains("opened https://social.example/studio", Host.Log);
		Click(515, 310);
		Assert.Equal("Menu", Application.loadedLevelName);
		// Leaving the pause through the menu button also puts timeScale back to 1.
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void InfoWindowOkReturnsToWindowZero () {
		Load("game");
		Paus paus = Get<Paus>("Player1");
		paus.Pause = true;
		// Window 1 shows the mission info, and its OK button returns the pause to window 0.
		paus.window = 1;
		Host.Frame();
		Assert.Contains("You have to find the commander", Host.Drawn);
		Click(400, 290);
		Assert.Equal(0, paus.window);
	}
}
