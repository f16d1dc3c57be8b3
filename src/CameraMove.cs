/*
 * Orbits this camera around a target. The mouse wheel and a two-finger pinch change the distance,
 * and a one-finger drag changes yaw and pitch. Each frame the camera eases toward the point that
 * lies distance units behind the target along that rotation. Start copies the current Euler angles
 * into x and y so the first frame keeps the existing view. Input is ignored while the pointer is
 * over a UI object, and GUIsound disables this component while the mouse is over its button strip.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour {
	
	public Transform target;
	public int cameraSpeed = 5;
	
	public float distance = 10.0f;
 
    public float xSpeed = 175.0f;
    public float ySpeed = 75.0f;
 
    public int yMinLimit = 10;
    public int yMaxLimit = 80;
	
	public float minDistance = .5f;
    public float maxDistance = 10f;
	
	public float pinchSpeed;
	/// <summary>
	/// lastDist carries over between frames and between gestures; it starts at 0, so the first
	/// pinch frame always counts as spreading.
	/// </summary>
	float lastDist;
	float curDist;
 
    float x = 0.0f;
    float y = 0.0f;
	
    Touch touch;
	
    // Use this for initialization
    void Start()
    {
		
        Vector3 angles = transform.eulerAngles;
        x = angles.y;
        y = angles.x;
		
        // Make the rigid body not change rotation
        if (rigidbody)
        {
            rigidbody.freezeRotation = true;
        }
		
    }
	
    void Update()
    {
        
		if (UICamera.hoveredObject == null){
			if (target && camera)
	        {
				// Zoom is proportional to the current distance: at 10, a wheel value of 0.1 adds 1
				// to give 11, which the clamp cuts back to maxDistance 10.
				distance += Input.GetAxis("Mouse ScrollWheel") * distance;
		        distance = Mathf.Clamp(distance, minDistance, maxDistance);
					
					if(Input.touchCount == 1){
			            if (Input.GetTouch(0).phase == TouchPhase.Moved){
			                if (Input.GetTouch(0).phase != TouchPhase.Began){
				                touch = Input.GetTouch(0);
					             // The 0.02 factor scales pixels to degrees: with xSpeed 175, a
					             // 10-pixel drag turns the camera 35 degrees.
					             x += touch.deltaPosition.x * xSpeed * 0.02f;
					             y -= touch.deltaPosition.y * ySpeed * 0.02f;
	                        }// if(touch.phase != TouchPhase.Began) 
			            }//if(touch.phase == TouchPhase.Moved)
		            }// if(Input.touchCount == 1)
					
					if(Input.touchCount > 1){
			            if(Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved){
				            Touch touchZero = Input.GetTouch(0);
				            Touch touchOne = Input.GetTouch(1);
					 
		                    curDist = Vector2.Distance(touchZero.position, touchOne.position);
				
		                    // Fingers moving apart zoom in. The amount is the length between the
		                    // two delta vectors: deltas (3,0) and (-3,0) give 6 * pinchSpeed / 10.
		                    if(curDist > lastDist){
			                    distance -= (Vector2.Distance(touchZero.deltaPosition, touchOne.deltaPosition) * pinchSpeed / 10);
		                    }//if(curDist > lastDist)
		                    else{
		 		                distance += (Vector2.Distance(touchZero.deltaPosition, touchOne.deltaPosition) * pinchSpeed / 10);
		                    }//(curDist <= lastDist)
					
                            distance = Mathf.Clamp(distance, minDistance, maxDistance);
		                    lastDist = curDist;
			            }//if(Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved)
                    }//(Input.touchCount > 1)
					
		            // Pitch is kept within 10..80 degrees by default, so the camera stays above
		            // the target and never flips over it.
		            y = ClampAngle(y, yMinLimit, yMaxLimit);
		 
		            Quaternion rotation = Quaternion.Euler(y, x, 0);
		            Vector3 offset = new Vector3(0.0f, 0.0f, -distance);
		            Vector3 position = rotation * offset + target.position;
		 
		            // Position eases toward the goal: at 60 fps with cameraSpeed 5, it closes
		            // about 8% of the remaining gap per frame. Rotation snaps immediately.
		            transform.position = Vector3.Lerp(transform.position, position, cameraSpeed * Time.deltaTime);
		            transform.rotation = rotation;
					
	        }//if(target && camera)
		}//if(UICamera.hoveredObject == null)
    }
	
    /// <summary>
    /// Wraps the angle by at most one 360-degree step and then clamps it: with limits 10..80, -370
    /// becomes -10 and then 10.
    /// </summary>
    static float ClampAngle(float angle, float min, float max)
    {
        if (angle < -360F)
            angle += 360F;
        if (angle > 360F)
            angle -= 360F;
        return Mathf.Clamp(angle, min, max);
    }
}
