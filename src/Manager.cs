/*
 * Each frame this refreshes the points label and advances a spawn timer. When the timer reaches
 * spawnRate, a copy of item appears at spawn's position with a random sideways push, and the
 * interval shrinks. Other scripts raise the score through AddPoint.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Manager : MonoBehaviour
{
	public int points;

	public Text text;

	public GameObject spawn;

	public GameObject item;

	public float spawnRate;

	public float currentCount;

	public virtual new void Start()
	{
	}

	public virtual new void Update()
	{
		ShowPoints();
		SpawnItem();
	}

	public virtual void AddPoint()
	{
		points++;
	}

	public virtual void ShowPoints()
	{
		text.text = "POINTS : " + points;
	}

	public virtual void SpawnItem()
	{
		currentCount += Time.deltaTime;
		if (currentCount >= spawnRate)
		{
			GameObject spawned = ((GameObject)UnityEngine.Object.Instantiate(item, spawn.transform.position, spawn.transform.rotation));
			((Rigidbody2D)spawned.GetComponent(typeof(Rigidbody2D))).AddForce(new Vector2(UnityEngine.Random.Range(-3, 3), 0f), ForceMode2D.Impulse);
			currentCount = 0;
			// Each spawn shortens the interval by 0.001 seconds, so 1.0 becomes 0.999. Once
			// spawnRate reaches zero, an item spawns every frame.
			spawnRate -= 0.001f;
		}
	}

	public virtual new void Main()
	{
	}
}
