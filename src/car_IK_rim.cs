/*
 * Each LateUpdate places this object at whichever of follow to follow3 matches the saved
 * "selectWheels" value 1 to 4. It adds followRel in that target's local axes, and other values
 * leave the position unchanged.
 */
using UnityEngine;

[System.Serializable]
public class car_IK_rim : MonoBehaviour {
	public Transform lookAt;
	public Vector3 lookRel;
	public Transform follow ;
	public Transform follow1 ;
	public Transform follow2 ;
	public Transform follow3 ;
	public Vector3 followRel;

	
	public virtual void LateUpdate ()
		{
				if (PlayerPrefs.GetFloat ("selectWheels") == 1)
						transform.position = follow.position + follow.TransformDirection (followRel);
		
				if (PlayerPrefs.GetFloat ("selectWheels") == 2)
						transform.position = follow1.position + follow1.TransformDirection (followRel);
		
				if (PlayerPrefs.GetFloat ("selectWheels") == 3)
						transform.position = follow2.position + follow2.TransformDirection (followRel);
		
				if (PlayerPrefs.GetFloat ("selectWheels") == 4)
						transform.position = follow3.position + follow3.TransformDirection (followRel);
	
				if (lookAt) {
						transform.LookAt (lookAt.position, lookAt.up);
						// lookRel is added after LookAt, so it offsets the aimed rotation in local
						// Euler degrees.
						transform.localEulerAngles = transform.localEulerAngles + lookRel;
				}
		}
}
