/*
 * Spawns one object at this transform on the first Update. The saved "playercoin" value picks it:
 * 1 gives barel, 2 gives barel_D1 and 3 gives barel_D2. Any other value spawns nothing.
 */
using UnityEngine;

[System.Serializable]
public class CoinEmit : MonoBehaviour {
	public GameObject barel ;
	GameObject powerbooster ;
	bool ones = true;

	public GameObject barel_D1 ;
	public GameObject barel_D2 ;
	public bool  start = true  ;


	public virtual void Update ()
		{
		
				if (start) {
						if (PlayerPrefs.GetInt ("playercoin") == 1) {
								powerbooster = Instantiate (barel, transform.position, transform.rotation) as GameObject;
						}
						if (PlayerPrefs.GetInt ("playercoin") == 2) {
								powerbooster = Instantiate (barel_D1, transform.position, transform.rotation) as GameObject;
						}
						if (PlayerPrefs.GetInt ("playercoin") == 3) {
								powerbooster = Instantiate (barel_D2, transform.position, transform.rotation) as GameObject;
						}
						// Clearing start here stops the spawn from repeating every frame.
						start  = false ;
				}
		
		}
}
