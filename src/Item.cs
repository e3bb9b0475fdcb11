/*
 * Destroys this item's game object when it enters a trigger tagged OUTOFBOUNDS; its other methods
 * do nothing.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Item : MonoBehaviour
{
	public virtual new void Start()
	{
	}

	public virtual new void Update()
	{
	}

	public virtual new void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "OUTOFBOUNDS")
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual new void Main()
	{
	}
}
