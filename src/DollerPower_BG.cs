using System;
using UnityEngine;

[Serializable]
public class DollerPower_BG : MonoBehaviour {
	int doller;
	int dollerpower;
	int displaydoller;
	int displaydollerfall;
	float wait;
	int scale1 = 40;
	int scale2 = 40;
	bool scaleanimation;
	public Texture2D[] speedometertexture;
	public Texture2D speedometertexture1;
	public int temp3 = 500;
	public int temp4 = 500;
	public GUISkin guiskin;
	public virtual void Start () {
		// Both keys are reset to zero each time this component starts, so the shown total counts
		// up from nothing.
		PlayerPrefs.SetInt("Doller", 0);
		PlayerPrefs.SetInt("Doller_power", 0);
	}
	public virtual void OnGUI () {
		doller = PlayerPrefs.GetInt("Doller");
		dollerpower = PlayerPrefs.GetInt("Doller_power");
		// A pending amount above one moves into the running total and is cleared, setting a new
		// count-up target and a pop from size 60.
		if (doller > 1) {
			PlayerPrefs.SetInt("Doller", 0);
			dollerpower += doller;
			PlayerPrefs.SetInt("Doller_power", dollerpower);
			displaydollerfall = dollerpower;
			scaleanimation = true;
			scale1 = 60;
			scale2 = 60;
		}
		if (guiskin) {
			GUI.skin = guiskin;
		}
		// Drawing and counting run only while displayinfo is nonzero.
		if (PlayerPrefs.GetInt("displayinfo") != 0) {
			GUI.Label(new Rect(-2f, -10f, Screen.width / 2, Screen.width / 2), speedometertexture[1]);
			GUI.Label(new Rect(15f, 0f, scale1, scale2), speedometertexture[2]);
			GUI.Label(new Rect(temp3, temp4, 100, 100), convert(displaydoller));
			// OnGUI runs several times a frame, so gating on Repaint advances the timer once per
			// frame.
			if (Event.current.type == EventType.Repaint) {
				wait += 2f * Time.deltaTime;
			}
			// Wait grows by twice the elapsed time once a frame, so the shown number steps once it
			// passes 0.05, about every 0.025 seconds.
			if (!(wait <= 0.050f)) {
				wait = 0;
				// One unit per step, so a deposit of 30 shows fully after about 0.75 seconds.
				if (displaydoller < displaydollerfall) {
					displaydoller++;
				}
			}
			if (scaleanimation && Event.current.type == EventType.Repaint) {
				if (scale1 > 40) {
					// The int cast truncates, so each frame drops about one step (60 - 10 * 0.016 =
					// 59.84, stored as 59), whatever the frame time.
					scale1 =  (int) (scale1 - 10f * Time.deltaTime);
				}
				if (scale2 > 40) {
					scale2 =  (int) (scale2 - 10f * Time.deltaTime);
				}
			}
		}
	}
	/// <summary>
	/// Builds three zero-padded digits, so 345 gives 300, 40 and 5, or "345", and 7 gives "007".
	/// </summary>
	public virtual string convert (int score) {
		int hundreds = score/100*100;
		int tens = Mathf.Abs(hundreds-score)/10*10;
		int ones = Mathf.Abs(tens-Mathf.Abs(hundreds-score));
		return hundreds/100 + "" + tens/10 + "" + ones;
	}
}
