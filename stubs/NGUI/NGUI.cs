// Stand-ins for the NGUI add-on's widgets: they keep what was set so a run can show it.
// NGUI's input (OnClick, OnHover, OnPress) is delivered by the host with SendMessage.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UISprite : UIWidget
{
	public string spriteName { get; set; }

	public void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
	public string text { get; set; } = "";
}

public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720;
}

public class UICamera : MonoBehaviour
{
	/// <summary>The widget under the pointer; the host sets it.</summary>
	public static GameObject hoveredObject;
}

/// <summary>Refresh shows the normal sprite on the button's sprite.</summary>
public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;

	public void Refresh()
	{
		if (target == null) target = GetComponentInChildren<UISprite>();
		if (target != null) target.spriteName = normalSprite;
	}
}

/// <summary>Sends OnActivate(isChecked) to its object when it starts and whenever it changes.</summary>
public class UICheckbox : MonoBehaviour
{
	bool _checked;

	public bool isChecked
	{
		get { return _checked; }
		set
		{
			if (_checked == value) return;
			_checked = value;
			gameObject.SendMessage("OnActivate", value);
		}
	}

	void Start() { gameObject.SendMessage("OnActivate", _checked); }

	void OnClick() { isChecked = !isChecked; }
}
