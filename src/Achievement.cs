/*
 * Slides one achievement sprite onto the screen and back off, then removes itself. Start takes the
 * sprite's current position as its home point and works out the on-screen target. A coroutine
 * switches state after each wait, and Update moves the sprite one step per frame toward the point
 * for the current state.
 */
using UnityEngine;
using System.Collections;

public class Achievement : MonoBehaviour
{
	int state = 0; // 0 - slide in from the side, 1 - slide back out, 2 - rise from bottom, 3 - drop back down
	float targetX, targetY, startX, startY;
	float scrollSpeedX = 800.0f, scrollSpeedY = 400.0f;
	float showAchievementSeconds = 4.0f;

	public UISprite sprite;
	public GameObject NGUIRoot;
	public bool rollInFromBottom;

	public float edgeMargin;
	
	void Start ()
	{
		if (sprite != null)
		{
			UIRoot m_uiRoot = NGUIRoot.GetComponent<UIRoot>();
			
			startX = sprite.gameObject.transform.localPosition.x;
			startY = sprite.gameObject.transform.localPosition.y;
			targetX = 0.0f;
			// Bottom edge less half the sprite and the margin, e.g. manualHeight 720, scale 100
			// and margin 50 give -((720-100)/2-50) = -260.
			targetY = -((m_uiRoot.manualHeight  - sprite.transform.localScale.y) / 2 - edgeMargin);
			
			sprite.gameObject.SetActiveRecursively(true);
		}
		
		if (rollInFromBottom)
		{
			StartCoroutine(UpThenDown(showAchievementSeconds));
		}
		else
		{
			StartCoroutine(LeftThenRight(showAchievementSeconds));
		}
	}

	IEnumerator LeftThenRight(float waitTime)
	{
		state = 0;
		yield return new WaitForSeconds(waitTime);
		state = 1;
		// Both phases last waitTime, so with the default 4 the sprite is hidden and its host
		// destroyed after 8 seconds.
		yield return new WaitForSeconds(waitTime);
		
		sprite.gameObject.SetActiveRecursively(false);
		Destroy(gameObject);	
	}

	IEnumerator UpThenDown(float waitTime)
	{
		state = 2;
		yield return new WaitForSeconds(waitTime);
		state = 3;
		yield return new WaitForSeconds(waitTime);
		
		sprite.gameObject.SetActiveRecursively(false);
		Destroy(gameObject);	
	}
	
	void Update ()
	{
		switch (state)
		{
		case 0:
			if (sprite != null)
			{
				Vector3 pos = sprite.gameObject.transform.localPosition;
				// MoveTowards never overshoots, so at 800 units a second a sprite starting at
				// x=1000 reaches 0 after 1.25 seconds and stays there.
				pos.x = Mathf.MoveTowards(pos.x, targetX, scrollSpeedX * Time.deltaTime);
				sprite.gameObject.transform.localPosition = pos;
			}
			break;
		case 1:
			if (sprite != null)
			{
				Vector3 pos = sprite.gameObject.transform.localPosition;
				pos.x = Mathf.MoveTowards(pos.x, startX, scrollSpeedX * Time.deltaTime);
				sprite.gameObject.transform.localPosition = pos;
			}
			break;
		case 2:
			if (sprite != null)
			{
				Vector3 pos = sprite.gameObject.transform.localPosition;
				pos.y = Mathf.MoveTowards(pos.y, targetY, scrollSpeedY * Time.deltaTime);
				sprite.gameObject.transform.localPosition = pos;
			}
			break;
		case 3:
			if (sprite != null)
			{
				Vector3 pos = sprite.gameObject.transform.localPosition;
				pos.y = Mathf.MoveTowards(pos.y, startY, scrollSpeedY * Time.deltaTime);
				sprite.gameObject.transform.localPosition = pos;
			}
			break;
		}
	}
}
