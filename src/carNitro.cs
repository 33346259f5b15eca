using UnityEngine;
using System.Collections;

[System.Serializable]
public class carNitro : MonoBehaviour {
	public Car car ; 
	bool xvalue = true, zvalue = true; float factor = 0.1f;
	float a= 2.1f;
	bool ones = false;
	bool booster = true;
		
		
		public virtual void Start ()
		{
				// Flames start with zero height (hidden) and a 0.4 base width on x and z.
				Vector3 cVector = transform.localScale ;
				cVector.y = 0;
				transform.localScale = cVector;
				Vector3 cVector1 = transform.localScale ;
				cVector1.x = 0.4f;
				transform.localScale = cVector1;
				Vector3 cVector2 = transform.localScale ;
				cVector2.z = 0.4f;
				transform.localScale = cVector2;
				audio.volume = PlayerPrefs.GetFloat ("uni_mastervolume");
		}
	
		public virtual void Update ()
		{
				// Nothing animates or sounds until Lockkey is nonzero.
				if (PlayerPrefs.GetInt ("Lockkey") != 0) {
						//x value and z value raise and the down in carNitro 

						if (transform.localScale.x <= 0.7f && xvalue == true) {
								Vector3 cVector = transform.localScale;
								float cNumber = transform.localScale.x + factor;
								cVector.x = cNumber;
								transform.localScale = cVector;
								if (transform.localScale.x >= 0.7f) {
										xvalue = false;
								}
						}
			
						if (transform.localScale.x >= 0.5f && xvalue == false) {
								Vector3 cVector1 = transform.localScale;
								float cNumber1 = transform.localScale.x - factor;
								cVector1.x = cNumber1;
								transform.localScale = cVector1;
								if (transform.localScale.x <= 0.5f) {
										xvalue = true;
								}
						}
			
						if (transform.localScale.z <= 0.7f && zvalue == true) {
								Vector3 cVector2 = transform.localScale;
								float cNumber2 = transform.localScale.z + factor;
								cVector2.z = cNumber2;
								transform.localScale = cVector2;
								if (transform.localScale.z >= 0.7f) {
										zvalue = false;
								}
						}
			
						if (transform.localScale.z >= 0.5f && zvalue == false) {
								Vector3 cVector3 = transform.localScale;
								float cNumber3 = transform.localScale.z - factor;
								cVector3.z = cNumber3;
								transform.localScale = cVector3;
								if (transform.localScale.z <= 0.5f) {
										zvalue = true;
								}
						}
			
			
						if (Input.GetAxis ("Vertical") <= 0) {
								booster = false;
						} else {
								booster = true;
						}

						// Holding boost while the Vertical axis is positive shows full flames and
						// returns, so the fade below is skipped.
						if (PlayerPrefs.GetFloat ("uni_PowerBoosters") >= 5) { //flames

								if (Input.GetButton ("Jump") == true || Input.GetButton ("Fire1") == true) {
										if (booster) {

												StartCoroutine (playsound ());
                                                Vector3 cVector4 = transform.localScale ; float cNumber4 = 1.5f ; cVector4 . y = cNumber4 ; transform . localScale = cVector4 ;

												return;
										}
				
								}
						}		
						//powerup exposion controll  
						
			
						if (PlayerPrefs.GetFloat ("uni_Powerexposion") >= 1) {
				
								StartCoroutine (playsound ());
                                Vector3 cVector5 = transform.localScale ; float cNumber5 = 1.5f ; cVector5 . y = cNumber5 ; transform . localScale = cVector5 ;

						} else {
				
								// Resetting ones and a re-arms the sound for the next boost.
								ones = false;
								a = 2.1f;
				
								// Height shrinks 0.2 per frame and is clamped at 0 below, since it
								// can step past zero.
								if (transform.localScale.y != 0) {
										Vector3 cVector6 = transform.localScale;
										float cNumber6 = transform.localScale.y - 0.2f;
										cVector6.y = cNumber6;
										transform.localScale = cVector6;
								}
				
								//Switch off the flames by off the scale Y-axis
								if (transform.localScale.y <= 0) {
										Vector3 cVector7 = transform.localScale ;
										cVector7.y = 0;
										transform.localScale = cVector7;
								}
						}
						
				}
		}
	

		public virtual IEnumerator playsound ()
		{
		
				// The sound plays once per boost; the ones flag blocks it until the flames are
				// released.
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
