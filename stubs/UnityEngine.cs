// Stands in for the Unity engine, which does not run here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public static List<GameObject> scene = [];
		/// <summary>
		/// Removes the object at once, unlike Unity, which destroys it at the end of the current
		/// frame.
		/// </summary>
		public static void Destroy(GameObject obj) => scene.Remove(obj);
		/// <summary>
		/// The rotation argument is ignored in this stub, unlike Unity, which applies it.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector2 position, float rotation) => new GameObject(original.tag, position, original.components.Select(component => (Component)component.MemberwiseClone()).ToArray());
	}

	public class GameObject : Object
	{
		public string tag; public Vector2 position; public float rotation; public Component[] components;

		public GameObject(string tag, Vector2 position, params Component[] components)
		{
			this.tag = tag;
			this.position = position;
			this.components = components;
			Array.ForEach(components, component => component.gameObject = this);
			scene.Add(this);
		}

		public GameObject transform => this;
		public GameObject gameObject => this;
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public static GameObject FindWithTag(string tag) => scene.Find(obj => obj.tag == tag);
	}

	public class Component : Object { public GameObject gameObject; }
	public class MonoBehaviour : Component { }
	public class Collider2D : Component { }
	public class Rigidbody2D : Component { public Vector2 velocity; public void AddForce(Vector2 force, ForceMode2D mode) { velocity.x += force.x; velocity.y += force.y; } }
	public enum ForceMode2D { Impulse }
	public struct Vector2 { public float x, y; public static Vector2 zero; public Vector2(float x, float y) { this.x = x; this.y = y; } }
	public struct Touch { public Vector2 position; public TouchPhase phase; }
	public enum TouchPhase { Began }
	public struct RaycastHit2D { public GameObject transform; public static implicit operator bool(RaycastHit2D hit) => hit.transform != null; }
	/// <summary>
	/// Only shifts x by 10 in this stub, unlike Unity, which projects through the camera.
	/// </summary>
	public class Camera { public static Camera main = new(); public Vector2 ScreenToWorldPoint(Vector2 point) => new(point.x - 10, point.y); }

	public static class Physics2D
	{
		public static Collider2D OverlapPoint(Vector2 point) => Object.scene.SelectMany(obj => obj.components).OfType<Collider2D>().FirstOrDefault(collider => Math.Abs(collider.gameObject.position.x - point.x) <= 1 && Math.Abs(collider.gameObject.position.y - point.y) <= 1);
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => new() { transform = OverlapPoint(origin)?.gameObject };
	}

	public static class Input { public static Touch[] touches = []; public static int touchCount => touches.Length; public static Touch GetTouch(int index) => touches[index]; }
	public static class Time { public static float deltaTime; }
	public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
	public static class Application { public static bool quit; public static void Quit() => quit = true; }
}

namespace UnityEngine.UI { public class Text : Component { public string text; } }
