using UnityEngine;

[System.Serializable]
public class CarGenerator : MonoBehaviour {
	public GameObject car1 ;
	public GameObject car2 ;
	public GameObject car3 ;
	public GameObject car4 ;
	GameObject playercar;
	
		public virtual void Start ()
				{
						Time.timeScale = 1;
				}


		public virtual void  Awake ()
				{
						// Awake runs before Start, so the car is in place before the time scale
						// resets.
						// The car bought or chosen in the menu ("car", 1 to 4) is the one spawned.
						GameObject chosencar = car1 ;
						if ( PlayerPrefs.GetInt ("car") == 2 ) chosencar = car2 ;
						if ( PlayerPrefs.GetInt ("car") == 3 ) chosencar = car3 ;
						if ( PlayerPrefs.GetInt ("car") == 4 ) chosencar = car4 ;
						playercar = Instantiate ( chosencar , transform.position , transform.rotation ) as GameObject ;
		
						// The spawn point is saved as the checkpoint position.
						PlayerPrefs.SetFloat ("uni_check_x",transform.position.x);
			
						PlayerPrefs.SetFloat ("uni_check_y",transform.position.y);
		
						PlayerPrefs.SetFloat ("uni_check_z",transform.position.z);

				}
}
