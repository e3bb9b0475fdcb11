// Plays the engine's part: lays out the scene, then plays a frame an argument.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Play
{
	public static void Main(string[] args)
	{
		// The ball leaves the scene list at once, so overlap checks and tag lookups skip it, while
		// manager.item still holds it.
		GameObject ball = new("BALL", Vector2.zero, new Rigidbody2D(), new Collider2D(), new Item());
		UnityEngine.Object.Destroy(ball);
		Manager manager = new() { text = new Text(), spawn = new GameObject("SPAWN", new Vector2(0, 10)), item = ball, spawnRate = 1 };
		TouchInput touchInput = new();
		new GameObject("MANAGER", Vector2.zero, manager, touchInput);
		new GameObject("TESTBUTTON", new Vector2(9, 15), new Collider2D());
		new GameObject("QUITBUTTON", new Vector2(-9, 15), new Collider2D());
		manager.Start();
		touchInput.Start();
		// Each argument then stands for one frame of half a second.
		Time.deltaTime = 0.5f;
		// Stops early once Application.Quit has run.
		for (int i = 0; i < args.Length && !Application.quit; i++)
		{
			string[] point = args[i].Split(',');
			// An "x,y" argument gives one Began touch; anything else gives a frame without
			// touches.
			Input.touches = point.Length == 2 ? [new Touch { position = new Vector2(float.Parse(point[0]), float.Parse(point[1])), phase = TouchPhase.Began }] : [];
			manager.Update();
			touchInput.Update();
			Console.WriteLine(manager.text.text);
		}
	}
}
