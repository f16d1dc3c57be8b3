using UnityEngine;

/// <summary>
/// Very simple script that just changes the sprite name on the specified widget.
/// </summary>

[AddComponentMenu("NGUI/Other/Button Stay Lit")]
public class ButtonStayLit : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	void Start ()
	{
		if (target == null) target = GetComponentInChildren<UISprite>();
	}

	void OnHover (bool isOver)
	{
		if (enabled && target != null)
		{
			// Leaving hover always falls back to the normal sprite, even while the button is still
			// pressed.
			target.spriteName = isOver ? hoverSprite : normalSprite;
			// Resizes the widget to the new sprite, so sprites of different sizes do not get
			// stretched.
			target.MakePixelPerfect();
		}
	}

	void OnPress (bool pressed)
	{
		if (enabled && target != null)
		{
			target.spriteName = pressed ? pressedSprite : normalSprite;
			target.MakePixelPerfect();
		}
	}
}
