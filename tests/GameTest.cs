/*
 * The base of the tests: a fresh stand-in with the example's scenes, and the player's part: frames
 * stepped, clicks and keys fed. The stand-in's state is static, so tests run one at a time.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest {

	protected GameTest () {
		Host.Reset();
		Scenes.Register();
	}

	protected static void Load (string level) {
		Host.Load(level);
		Host.Frame();
	}

	protected static void Wait (float seconds) {
		for (int i = 0; i < Math.Round(seconds / Host.Step); i++) {
			Host.Frame();
		}
	}

	protected static void Click (float x, float y, int button = 0) {
		Host.Click(x, y, button);
		Host.Frame();
	}

	protected static T Get<T> (string tag) where T : Component {
		return GameObject.FindGameObjectWithTag(tag).GetComponent<T>();
	}

	protected static GameObject Find (string name) {
		return GameObject.FindGameObjectsWithTag("Untagged").First(g => g.name == name);
	}

	protected static void Near (Vector3 expected, Vector3 actual) {
		Assert.True(Vector3.Distance(expected, actual) < 0.01f, actual.x + " " + actual.y + " " + actual.z);
	}
}
