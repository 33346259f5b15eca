/*
 * Shows a timed start countdown on a textured object and hands control to the race when it ends.
 * Start shows texture 4 and blocks car control. Once star is set, each FixedUpdate shrinks the
 * object and advances a timer. Every time the timer passes tim, the next stage plays a sound,
 * resets the scale and shows the next texture. Flags number1 to number4 mark which stage is due.
 * After the final stage sets the start flags, the object destroys itself on the next pass.
 */
using UnityEngine;

[System.Serializable]
public class Countdown : MonoBehaviour 
{
	public Texture2D[] countdown;
	public AudioClip sound123;
	public AudioClip soundgo;
	public AudioClip gogo;
	private float a;
	private float factor = 0.01f;
	private bool number1 = true;
	private bool number2 = true;
	private bool number3 = true;
	private bool number4 = true;
	private Vector3 sc = new Vector3(1.5f,1.5f,1.5f);
	private bool ren;
	/// <summary>
	/// a grows by 2 per second, so each stage lasts about one second.
	/// </summary>
	private float tim = 2.0f;
	public bool star;
	// Use this for initialization
	void  Start () {
		PlayerPrefs.SetInt("startcarcontrol",0);
		// countdown needs at least five textures; index 4 is the idle image, 0 to 3 are the
		// stages.
		renderer.material.SetTexture("_MainTex" , countdown[4]);//Display original texture
	}
	
	
	public virtual void scaleobject()
	{
		transform.localScale = sc;//change scale
	}
	
	//Using SoundClip and Animation
	void  FixedUpdate () {
		if(star)
		{
			
			shrinkobject();
			a+=2*Time.deltaTime;
			// Every stage resets a to 0, so the later a > tim checks fail in the same step and
			// only one stage fires per step.
			if(a > tim && number1 == true)
			{
				AudioSource. PlayClipAtPoint(sound123,transform.position,PlayerPrefs.GetFloat("uni_mastervolume"));
				scaleobject();
				a = 0;
				number1 = false;
				number2 = true;
				number3 = false;
				number4 = false;
				renderer.material.SetTexture("_MainTex" , countdown[0]);
			}
			if(a > tim)
			{
				if(number2 == true)
				{
					AudioSource. PlayClipAtPoint(sound123,transform.position,PlayerPrefs.GetFloat("uni_mastervolume"));
					scaleobject();
					a = 0;
					number1 = false;
					number2 = false;
					number3 = true;
					number4 = false;
					renderer.material.SetTexture("_MainTex" , countdown[1]);
				}
				// This extra shrink also runs in the step a stage fires, right after the reset to
				// 1.5.
				Vector3 scaleX = transform.localScale;
				scaleX.x = transform.localScale.x - Time.deltaTime;
				transform.localScale = scaleX;
				Vector3 scaleY = transform.localScale;
				scaleY.y = transform.localScale.y - Time.deltaTime;
				transform.localScale = scaleY;
				Vector3 scaleZ = transform.localScale;
				scaleZ.z = transform.localScale.z - Time.deltaTime;
				transform.localScale = scaleZ;
				
			}
			
			
			if(a > tim)
			{
				if(number3 == true)
				{
					AudioSource. PlayClipAtPoint(sound123,transform.position,PlayerPrefs.GetFloat("uni_mastervolume"));
					scaleobject();
					a = 0;
					number1 = false;
					number2 = false;
					number3 = false;
					number4 = true;
					renderer.material.SetTexture("_MainTex" , countdown[2]);
				}
				Vector3 scaleX = transform.localScale;
				scaleX.x = transform.localScale.x - Time.deltaTime;
				transform.localScale = scaleX;
				Vector3 scaleY = transform.localScale;
				scaleY.y = transform.localScale.y - Time.deltaTime;
				transform.localScale = scaleY;
				Vector3 scaleZ = transform.localScale;
				scaleZ.z = transform.localScale.z - Time.deltaTime;
				transform.localScale = scaleZ;				
			}
			
			
			if(a > tim)
			{
				if(number4 == true)
				{
					AudioSource. PlayClipAtPoint(soundgo,transform.position,PlayerPrefs.GetFloat("uni_mastervolume"));
					AudioSource. PlayClipAtPoint(gogo,transform.position,PlayerPrefs.GetFloat("uni_mastervolume"));
					scaleobject();
					a = 0;
					number4 = false;
					// Car control and the race clock (EndofControl) start together with the Go image.
					PlayerPrefs.SetInt("startcarcontrol",1);
					PlayerPrefs.SetInt("startgamecounter1",1);
					renderer.material.SetTexture("_MainTex" , countdown[3]);
					PlayerPrefs.SetInt("displayinfo",1);	
				}
			}
			
			
			
			// Reached only when a passes tim with no stage due, one second after the final image.
			if(a > tim)
			Destroy(gameObject);
			
			
			
		}
	}
	
	public virtual void shrinkobject()
	{
		// Shrinking by Time.deltaTime per axis takes scale from 1.5 to 0.5 in about one second,
		// matching one stage.
		if(transform.localScale.x > 0.5)
		{
			Vector3 scaleX = transform.localScale;
			scaleX.x = transform.localScale.x - Time.deltaTime;
			transform.localScale = scaleX;
			Vector3 scaleY = transform.localScale;
			scaleY.y = transform.localScale.y - Time.deltaTime;
			transform.localScale = scaleY;
			Vector3 scaleZ = transform.localScale;
			scaleZ.z = transform.localScale.z - Time.deltaTime;
			transform.localScale = scaleZ;	
		}
	}
}
