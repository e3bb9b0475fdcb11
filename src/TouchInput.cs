/*
 * Turns touches into points. On its first frame, a touch destroys a BALL under it and scores, and
 * a TESTBUTTON tap also scores. Any touch over QUITBUTTON quits. Scores go to the Manager found by
 * tag in Start.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class TouchInput : MonoBehaviour
{
	public Manager manager;

	public virtual new void Start()
	{
		manager = (Manager)GameObject.FindWithTag("MANAGER").GetComponent(typeof(Manager));
	}

	public virtual new void Update()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				// A raycast with a zero direction acts as a point test at the touch's world
				// position.
				RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(i).position), Vector2.zero);
				if (hit && Input.GetTouch(i).phase == TouchPhase.Began && hit.transform.gameObject.tag == "BALL")
				{
					ItemTouched();
					UnityEngine.Object.Destroy(hit.transform.gameObject);
				}
				Collider2D hitCollider = Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.GetTouch(i).position));
				// Touches over no collider skip the button checks.
				if (hitCollider == null)
				{
					continue;
				}
				if (hitCollider.gameObject.tag == "TESTBUTTON" && Input.GetTouch(i).phase == TouchPhase.Began)
				{
					ItemTouched();
				}
				// Unlike the other checks, this one fires in any touch phase, not only Began.
				if (hitCollider.gameObject.tag == "QUITBUTTON")
				{
					Application.Quit();
				}
			}
		}
	}

	public virtual void ItemTouched()
	{
		manager.AddPoint();
	}

	public virtual new void Main()
	{
	}
}
