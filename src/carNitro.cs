/*
 * Animates a flame by scaling this object and plays its sound. Start hides the flame (Y scale 0)
 * and sets the volume from "uni_mastervolume". While "Lockkey" is nonzero, Update pulses X and Z
 * by 0.1 a frame between about 0.5 and 0.7. It sets Y to 1.5 while a boost is active and otherwise
 * shrinks Y back to 0. playsound is started each boosted frame, but it plays audio only once per
 * boost.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class carNitro : MonoBehaviour {
	public Car car ; 
	/// <summary>
	/// xvalue and zvalue set each axis's pulse direction: true grows and false shrinks.
	/// </summary>
	bool xvalue = true, zvalue = true; float factor = 0.1f;
	/// <summary>
	/// Starting a above 2 with ones false lets the first boost play the sound at once.
	/// </summary>
	float a= 2.1f;
	bool ones = false;
	bool booster = true;
		
		
		public virtual void Start ()
		{
				Vector3 scaleY = transform.localScale ;
				scaleY.y = 0;
				transform.localScale = scaleY;
				Vector3 scaleX = transform.localScale ;
				scaleX.x = 0.4f;
				transform.localScale = scaleX;
				Vector3 scaleZ = transform.localScale ;
				scaleZ.z = 0.4f;
				transform.localScale = scaleZ;
				audio.volume = PlayerPrefs.GetFloat ("uni_mastervolume");
		}
	
		public virtual void Update ()
		{
				// A zero "Lockkey" freezes the flame at its current scale.
				if (PlayerPrefs.GetInt ("Lockkey") != 0) {
						//x value and z value raise and the down in carNitro 

						if (transform.localScale.x <= 0.7f && xvalue == true) {
								Vector3 scaleX = transform.localScale;
								scaleX.x = transform.localScale.x + factor;
								transform.localScale = scaleX;
								if (transform.localScale.x >= 0.7f) {
										xvalue = false;
								}
						}
			
						if (transform.localScale.x >= 0.5f && xvalue == false) {
								Vector3 scaleX = transform.localScale;
								scaleX.x = transform.localScale.x - factor;
								transform.localScale = scaleX;
								if (transform.localScale.x <= 0.5f) {
										xvalue = true;
								}
						}
			
						if (transform.localScale.z <= 0.7f && zvalue == true) {
								Vector3 scaleZ = transform.localScale;
								scaleZ.z = transform.localScale.z + factor;
								transform.localScale = scaleZ;
								if (transform.localScale.z >= 0.7f) {
										zvalue = false;
								}
						}
			
						if (transform.localScale.z >= 0.5f && zvalue == false) {
								Vector3 scaleZ = transform.localScale;
								scaleZ.z = transform.localScale.z - factor;
								transform.localScale = scaleZ;
								if (transform.localScale.z <= 0.5f) {
										zvalue = true;
								}
						}
			
			
						// With no forward input, booster is false, so Jump or Fire1 alone shows no
						// flame.
						if (Input.GetAxis ("Vertical") <= 0) {
								booster = false;
						} else {
								booster = true;
						}

						if (PlayerPrefs.GetFloat ("uni_PowerBoosters") >= 5) { //flames

								if (Input.GetButton ("Jump") == true || Input.GetButton ("Fire1") == true) {
										if (booster) {

												StartCoroutine (playsound ());
                                                Vector3 scaleY = transform.localScale ; scaleY . y = 1.5f ; transform . localScale = scaleY ;

												// Returning skips the shrink branch below, so the
												// flame holds at 1.5 while the button is held.
												return;
										}
				
								}
						}		
						//powerup exposion controll  
						
			
						if (PlayerPrefs.GetFloat ("uni_Powerexposion") >= 1) {
				
								StartCoroutine (playsound ());
                                Vector3 scaleY = transform.localScale ; scaleY . y = 1.5f ; transform . localScale = scaleY ;

						} else {
				
								// Resetting ones and a re-arms the sound for the next boost.
								ones = false;
								a = 2.1f;
				
								// Starting from 1.5, steps of 0.2 reach zero in about eight
								// frames, and the next check clamps the negative overshoot to 0.
								if (transform.localScale.y != 0) {
										Vector3 scaleY = transform.localScale;
										scaleY.y = transform.localScale.y - 0.2f;
										transform.localScale = scaleY;
								}
				
								//Switch off the flames by off the scale Y-axis
								if (transform.localScale.y <= 0) {
										Vector3 scaleY = transform.localScale ;
										scaleY.y = 0;
										transform.localScale = scaleY;
								}
						}
						
				}
		}
	

		public virtual IEnumerator playsound ()
		{
		
				// Only the first call after re-arming passes this test, and later calls each frame
				// just add to a.
				if (a >= 2f && ones == false) {
						ones = true;
						audio.Play ();
						a = 0;
			yield return new WaitForSeconds (1);
			

				}
				a += 2 * Time.deltaTime;
				yield break;
		}
}
