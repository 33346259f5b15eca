/*
 * Runs the launch splash screen and writes default settings. Awake wipes saved data on the first
 * run only. Start then writes fixed defaults on every launch and plays the "introscreen"
 * animation. OnGUI draws the company logo and then the game logo full screen, timed by loading,
 * and loads the main menu scene.
 */
using UnityEngine;

[System.Serializable]
public class CompanyLogo : MonoBehaviour {
	public Texture2D companylogo;
	public Texture2D gamelogo;
	public float loading = 0;
	public Color carcolor ;
	public float pos1 ;
	public float pos2 ;
	public GUISkin ski ;
	
	public virtual void Awake ()
	{
		// "delpr" is a once-only marker: a missing key reads 0, so the first run wipes every saved
		// key and later runs keep their saves, which also makes Start's identical check find it
		// already set.
		if(PlayerPrefs.GetInt("delpr")!=1){
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt("delpr",1);
		}

	}

	public virtual void Start ()
		{
				if (PlayerPrefs.GetInt ("delpr") != 1) {
						PlayerPrefs.DeleteAll ();
						PlayerPrefs.SetInt ("delpr", 1);
				}
				PlayerPrefs.SetFloat ("uni_mastervolume", 1);
				PlayerPrefs.SetFloat ("uni_musicvolume", 1);
				PlayerPrefs.SetFloat ("uni_musicvolume1", 1);
				PlayerPrefs.SetInt ("uni_carcolor_red", 0);
				PlayerPrefs.SetInt ("uni_carcolor_green", 0);
				PlayerPrefs.SetInt ("uni_carcolor_blue", 0);
				// These three calls overwrite the zeros written just above, so each colour channel
				// ends at 50.
				PlayerPrefs.SetInt ("uni_carcolor_red", 50);
				PlayerPrefs.SetInt ("uni_carcolor_blue", 50);
				PlayerPrefs.SetInt ("uni_carcolor_green", 50);
				PlayerPrefs.SetFloat ("uni_Body", 2);
				PlayerPrefs.SetFloat ("selectWheels", 1);
				PlayerPrefs.SetFloat ("uni_flames", 121);

				// These keys are written on every launch, so any change saved in an earlier
				// session is reset when the game starts again.
				PlayerPrefs.SetFloat ("uni_qualitysetting", 0);
				PlayerPrefs.SetFloat ("uni_carnationalflag", 0);
				PlayerPrefs.SetFloat ("uni_numbers", -1);
				PlayerPrefs.SetInt ("uni_postprocessing", 1);
		
				PlayerPrefs.SetInt ("profilemenu", 1);
		
				PlayerPrefs.SetFloat ("selectWheels", 1);
				// "car" gets the default 1 only when it is missing, so a car chosen in an earlier
				// session survives.
				if (!PlayerPrefs.HasKey ("car"))
						PlayerPrefs.SetInt ("car", 1);

				animation . Play ( "introscreen" ) ;
		
		}



		public virtual void OnGUI ()
		{
				GUI.skin = ski;
				// The cursor stays hidden because this is set again on every GUI pass.
				Screen.showCursor = false;
				// loading grows by 2 per second: the company logo shows for 0.5 s, then the game
				// logo, and the menu loads after 1 s. It grows once a frame, on the repaint event.
				if (Event.current.type == EventType.Repaint)
						loading += Time.deltaTime * 2;
				if (loading >= 1f) {
			
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), gamelogo, ScaleMode.StretchToFill);
				} else {
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), companylogo, ScaleMode.StretchToFill);
				}
		

				if (loading > 2) {
						GUI.Label (new Rect (Screen.width - pos1, Screen.height - pos2, 542, 448), "Loading...");
						// Once loading passes 2, each OnGUI call asks for the menu scene until the
						// scene change happens.
						Application.LoadLevel ("GameMainMenu");
				}
		}
}
