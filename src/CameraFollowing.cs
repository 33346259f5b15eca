/*
 * Runs a level's camera: an intro animation first, then a chase view behind a target in one of
 * several modes. Start hides the target, parks the mode at 5 and holds the countdown. FixedUpdate
 * waits for the intro animation named after the loaded level to end, or for Return. It then
 * restores the target and mode, raises PlayerPrefs flags, starts the countdown and jumps to the
 * stored checkpoint. While "Lockkey" is nonzero it cycles modes with C and sets distance, height
 * and yaw offset for each mode, which LateUpdate uses to place the camera.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow")]
[System.Serializable]
public class CameraFollowing : MonoBehaviour 
{
	/// <summary>
	/// Holds the inspector's target while target is null during the intro; FixedUpdate puts it back
	/// once.
	/// </summary>
	private Transform temptarget;
	public Transform target;
	public Transform target1;
	public Countdown countdown;
	/// <summary>
	/// Modes 1 to 3 are cycled with C, 4 is reachable only by setting it in the inspector, and 5 is
	/// the parked intro value.
	/// </summary>
	public int changecameratarget = 1;
	public bool cameraplayanimation;
	public bool camerabreakanimation;
	private Vector3 lastcheckpoint_collider;
	private CameraFollowing camers;
	public float distance = 10.0f;
	public float height = 5.0f;
	public bool shake;
	public GUISkin guiskin;
	public float heightDamping = 5.0f;
	public float rotationDamping = 3.0f;
	public float a; // custom angle offset
	public float b; // fake angle
	public float d;
	private float camerawait;
	private float tr;
	private bool t;
	private bool ckey;
	private bool firsttime;
	private float height1 = 1.0f;
	/// <summary>
	/// Makes the end-of-intro hand-over run a single time.
	/// </summary>
	private bool ones = true;
	private bool fieldOfViewones = true;
	public float temp1 = 50.0f;
	public float temp2 =50.0f;
	public float cameraspeed = 2.0f;
	private int tempcamera;
	public float tim;
	public float calculatetime;
	 
	// initialization
	public  void  Start () {
		// The countdown waits for the end of the intro, where FixedUpdate starts it.
		countdown.star = false;
		temptarget = target;
		target = null;
		PlayerPrefs.SetInt("cameratocar",0);
		tempcamera = changecameratarget;
		// Mode 5 matches neither LateUpdate branch, so the null target is never read during the
		// intro.
		changecameratarget = 5;
		camers  = GetComponent<CameraFollowing>();	
		smoothFollow  = GetComponent<SmoothFollow>();
	}
	
	[System.NonSerialized]
	public static SmoothFollow smoothFollow;
	// main method
	public  void  FixedUpdate () {
		lastcheckpoint_collider.x = PlayerPrefs.GetFloat("uni_check_x");
		lastcheckpoint_collider.y = PlayerPrefs.GetFloat("uni_check_y");
		// The camera is placed 150 units behind the stored checkpoint on z, which is why the
		// backspace reset below asks for a stored z above 150.
		lastcheckpoint_collider.z = PlayerPrefs.GetFloat("uni_check_z")-150;
		
		calculatetime+=2 * Time.deltaTime;
		if(shake)// shake the camera
		{
			shake = false;
			animation.Play("camerashaking");
		}
		if(camerabreakanimation)//camera braking 
		{
			camerabreakanimation = false;
			animation.Play("camerabrakeanimation");
		}
		
		if(animation.IsPlaying(Application.loadedLevelName))
		{
			foreach(AnimationState state in animation)
			{
				state.speed = cameraspeed; 
			}
		}
		
		// The following if is this condition's whole body, so the hand-over needs both the intro
		// being over (or Return pressed) and ones still being true.
		if(!animation.IsPlaying(Application.loadedLevelName) || Input.GetKeyDown("return"))
		if(ones)
		{
			target = temptarget;
			PlayerPrefs.SetInt("displayinfo",1);
			PlayerPrefs.SetInt("cameratocar",1);
			changecameratarget  = tempcamera;
			countdown.star = true;
			ones = false;
			animation.Stop();
			transform.position = lastcheckpoint_collider;
		}
		
		if(PlayerPrefs.GetInt("Lockkey")!=0)
		{ 
			if(PlayerPrefs.GetInt("PlayerStuck_camera")==1)
			{
				PlayerPrefs.SetInt("PlayerStuck_camera",0);
				height1 = 100;
				transform.position = lastcheckpoint_collider;
			}
			
			if(Input.GetKeyDown("backspace") && PlayerPrefs.GetFloat("uni_check_z")>150f)
			{
				transform.position = lastcheckpoint_collider;
			}
			if(tr >= 25)
			{
				float listend = Input.GetAxis("Vertical");
			}
			tr+=0.1f;	
			
			// ckey stops C from stepping more than once until a physics step sees no key-down.
			if(Input.GetKeyDown("c") && !ckey)
			{
				firsttime = true;
				ckey =  true;
				changecameratarget++;
				camerawait = 0;
				// Wraps after 3, so presses go 1, 2, 3, 1; starting from 4 the next press also
				// wraps to 1.
				if(changecameratarget > 3)
				changecameratarget = 1;
			}
		
			if(changecameratarget == 3)
			{  
				distance = 90;
				height = -3.5f;
				b = 49;
			}
		
			if(changecameratarget == 1)
			{
				distance = 50;
				height = 20;
				b = 1;
			}
			
			if(changecameratarget == 2)
			{
				distance = 90;
				height = 20;
				b = 40;
			}
			
			if(changecameratarget == 4)
			distance = 30;
			
			
			if (!Input.GetKeyDown("c"))
			ckey = false;
		
			// Negative vertical input lifts the mode 1 height target by 10 instead of 1.
			if(!(Input.GetAxis("Vertical") >=0))
			height1 = 10;
			else
			height1 = 1;
		
			// This runs after the mode 2 block, so it overrides height 20 on every step with
			// negative input.
			if(!(Input.GetAxis("Vertical") >=0) && changecameratarget == 2)
			height = 4;
		
		}
		// animation
		if(cameraplayanimation)
		{
			foreach(AnimationState state in animation)
			{
				state.speed = 0.5f; 
			}
		}
	}
	
	// universal follow
	public  void  LateUpdate () {
		
		if(changecameratarget == 1)
		{
			float wantedRotationAngle = -target.eulerAngles.y - a;
			float wantedHeight = target.position.y + height;
			Vector3 angles = transform.eulerAngles;
			angles.y = 300;
			transform.eulerAngles = angles;
			// Yaw is forced to 300 and b added: mode 1 gives 301, mode 2 gives 340, mode 3 gives
			// 349.
			float currentRotationAngle = transform.eulerAngles.y+b;
			float currentHeight = transform.position.y;
			
			
			// Damp the height
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight+height1, heightDamping * Time.deltaTime);
			Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
			transform.position = target.position;	
			// Places the camera distance units back along that fixed yaw, e.g. 50 in mode 1, so
			// the view direction ignores the target's own rotation.
			transform.position -= currentRotation * Vector3.forward * distance;
			Vector3 position = transform.position;
			position.y = currentHeight;
			transform.position = position;
			
			transform. LookAt (target);
		}
		if(changecameratarget == 2  ||  changecameratarget == 3 || changecameratarget == 4 )
		{
			float wantedRotationAngle = -target.eulerAngles.y - a;
			float wantedHeight = target.position.y + height;
			Vector3 angles = transform.eulerAngles;
			angles.y = 300;
			transform.eulerAngles = angles;
			float currentRotationAngle = transform.eulerAngles.y+b;
			float currentHeight = transform.position.y;
			
			
			// Damp the height
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
			Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
			transform.position = target.position;	
			transform.position -= currentRotation * Vector3.forward * distance;
			Vector3 position = transform.position;
			position.y = currentHeight;
			transform.position = position;
			
			transform. LookAt (target);
		}
		
		
		
	}
}
