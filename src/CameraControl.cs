/*
 * Steps the main camera's field of view through four zoom levels and, while a target is selected,
 * turns the camera smoothly toward it each frame.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour {
   public float altFieldOfView = 60.0f;
	public int zoomLevelSelected = 0;
	public float ZoomLevel = 60.0f;
	public float ZoomLevel1 = 40.0f;
	public float ZoomLevel2 = 30.0f;
	public float ZoomLevel3 = 15.0f;
	int i =1;
	
	bool gotTarget = false;
	public TargetManager m_tcScript;
	
	int currentZoomLevel=0;
	int RNumber = 1;
	
	// Use this for initialization
	void Start()
	{
		RNumber = Random.Range(1, 100);  
	}
	
	// Update is called once per frame
	void Update()
	{
	}


	void OnGUI () {
		
	}
	
	public void DeselectTarget()
	{
		// Setting -1 and then zooming in lands on level 0, the widest view ZoomLevel.
		currentZoomLevel=-1;
		DoZoom(true);
	}
	
	public void DoZoom(bool zoomIn)
	{
		if(zoomIn)
		{
			currentZoomLevel++;                     
			// Levels are clamped to 0..3, so zooming in from 3 stays at 3 and zooming out from 0
			// stays at 0.
			if(currentZoomLevel>3) 
			{
				currentZoomLevel=3;
			}
		}
		else
		{
			currentZoomLevel--;
			if(currentZoomLevel<0) 
			{
				currentZoomLevel=0;
			}
		}
		
		switch(currentZoomLevel)
		{
			case 0:
				Camera.main.fieldOfView = ZoomLevel;
				break;                                       
			case 1:
				Camera.main.fieldOfView = ZoomLevel1;
				break;
			case 2:
				Camera.main.fieldOfView = ZoomLevel2;
				break;
			case 3:
				Camera.main.fieldOfView = ZoomLevel3;
				break;		
		}	
	}
	
	public void TargetSelected(bool abSelected)
	{
		gotTarget = abSelected;
		if (!abSelected)
		{
			currentZoomLevel=-1;
			DoZoom(true);
		}
	}

	void LateUpdate()
	{
		if(gotTarget)
		{
			// Slerp with factor deltaTime*4 covers a share of the remaining angle each frame, so
			// the turn slows as it nears the target; m_tcScript.selectedTarget must be set
			// whenever gotTarget is true.
			Quaternion rotation = Quaternion.LookRotation(m_tcScript.selectedTarget.position - Camera.main.transform.position);
			Camera.main.transform.rotation = Quaternion.Slerp(Camera.main.transform.rotation, rotation, Time.deltaTime * 4);
		}
	}

	void RandomNumbers(int iFrameCount)
	{
		RNumber = Random.Range(iFrameCount, iFrameCount+700); 
	}
}
