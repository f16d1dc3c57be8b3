using UnityEngine;

public class ActivateLevel : MonoBehaviour {
	public int LevelNumber; 
	LevelUnlocker m_LevelUnlocker;
	// Use this for initialization
	void Start () {
		// Requires an object tagged "LevelUnlocker" in the scene; FindGameObjectWithTag returns
		// null otherwise, so the next line throws.
		GameObject levelUnlocker = GameObject.FindGameObjectWithTag ("LevelUnlocker");
		m_LevelUnlocker = levelUnlocker.GetComponentInChildren<LevelUnlocker> ();
   }
 	void OnMouseOver()
	{
     
			}
   void OnClick()
	{
     
				// Relies on Start having run first to assign m_LevelUnlocker.
				m_LevelUnlocker.SetActiveLevel (LevelNumber);
			}

	// Update is called once per frame
	void Update () {
	
	}
}
