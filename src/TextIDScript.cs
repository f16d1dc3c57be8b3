using UnityEngine;

public class TextIDScript : MonoBehaviour {
	public GameObject m_LevelManager;
	/// <summary>
	/// Index into TextIDManager's array. Only 0–29 shows a text.
	/// </summary>
	public int MyID;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick()
	{
		// The message reaches the level manager and all its children, so any of them with ShowText
		// responds.
		m_LevelManager.BroadcastMessage("ShowText", MyID);
	}
}
