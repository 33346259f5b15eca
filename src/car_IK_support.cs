/*
 * Each LateUpdate moves this object to sam1 through sam4, chosen by the saved "selectWheels" value
 * 1 to 4. Other values leave it where it is.
 */
using UnityEngine;

[System.Serializable]
public class car_IK_support : MonoBehaviour {
	public Transform sam1 ;
	public Transform sam2 ;
	public Transform sam3 ;
	public Transform sam4 ;
	public Vector3 samRel1;

	
	public virtual void LateUpdate ()
		{
				if (PlayerPrefs.GetFloat ("selectWheels") == 1) {
						// samRel1 is added in world axes, unrotated by the target.
						this.transform.position = sam1.position + samRel1;
				}
		
				if (PlayerPrefs.GetFloat ("selectWheels") == 2) {
						this.transform.position = sam2.position + samRel1;
				}
		
				if (PlayerPrefs.GetFloat ("selectWheels") == 3) {
						this.transform.position = sam3.position + samRel1;
				}
		
				if (PlayerPrefs.GetFloat ("selectWheels") == 4) {
						this.transform.position = sam4.position + samRel1;
				}

		}
}
