/*
 * Prints the body's world X rotation each time a collision ends.
 */
using UnityEngine;

[System.Serializable]
public class carbody : MonoBehaviour {
	int frontflip ;
					public virtual void OnCollisionExit (Collision other1)
					{

							print (transform.eulerAngles . x) ;


					}
}
