using UnityEngine;
[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour {

	/// <summary>
	/// Found by name in Start, so the scene must contain an object called MovingPartPoint or Start
	/// throws.
	/// </summary>
	private Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	public Countdown countdown;
	[System.NonSerialized]
	public static CameraFollowing camers;
	// Use this for initialization
	public void Start () 
	{
		target = GameObject.Find("MovingPartPoint").transform;
		countdown.star = false;
		camers  = GetComponent<CameraFollowing>();	
	}
	
	// Update is called once per frame
	public void LateUpdate () {
		// Early out if we don't have a target
		if (!target)
			return;
		
		// Unlike CameraFollowing, this camera turns with the target and damps the yaw through
		// LerpAngle to wrap across 0/360.
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		// Places the camera distance units behind the target along the damped yaw, before the
		// height is set.
		transform.position -= currentRotation * Vector3.forward * distance;
		
		// Set the height of the camera
		Vector3 position = transform.position;
		position.y = currentHeight;
		transform.position = position;
		
		// Always look at the target
		transform.LookAt (target);
	}
	
	/// <summary>
	/// camers is static and is set in Start from this object's CameraFollowing; calling this
	/// earlier finds it null.
	/// </summary>
	public static void onCamera()
	{
		camers.enabled = false;
	}
}
