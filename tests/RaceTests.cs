using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test loads Level1 through Host, then drives it with frames, waits and key presses, and
/// checks scene objects, sounds, on-screen text and stored preferences.
/// </summary>
public class SpawnAndCountdownTests : Game
{
	[Fact]
	public void TheChosenCarSpawnsAtTheSpawnPointWhichIsTheCheckpoint ()
	{
		// Car choice 3 is stored before the load, so the spawned object should be the car3 clone,
		// placed at the stored checkpoint z of 10.
		PlayerPrefs.SetInt ("car", 3);
		Host.Load ("Level1");
		carbody car = Find<carbody> ();
		Assert.Equal ("car3(Clone)", car.gameObject.name);
		Assert.Equal (10, car.transform.position.z, 3);
		Assert.Equal (0.9f, car.transform.position.y, 3);
		Assert.Equal (10, PlayerPrefs.GetFloat ("uni_check_z"));
	}

	[Fact]
	public void CountdownShows321GoWithSoundsStartsTheClockAtGoThenRemovesItself ()
	{
		Host.Load ("Level1");
		Renderer board = GameObject.Find ("Countdown").GetComponent<Renderer> ();
		EndofControl end = Find<EndofControl> ();
		var shown = new List<string> ();
		float scaleAfter3 = 0;
		int framesOf3 = 0;
		// The loop stops after 350 frames or once the board is destroyed, because a destroyed
		// Unity object compares as false.
		for (int frame = 0; frame < 350 && board; frame++) {
			Host.Frame ();
			string texture = board.material.GetTexture ("_MainTex").name;
			// A texture is recorded only when it differs from the last one recorded, so each
			// countdown stage appears once, in order.
			if (shown.Count == 0 || shown.Last () != texture) shown.Add (texture);
			// Two recorded textures means countdown0 is showing; the board's scale is sampled on
			// its fifth frame and must fall between 0.5 and 1.49.
			if (shown.Count == 2 && ++framesOf3 == 5) scaleAfter3 = board.transform.localScale.x;
			// Until countdown3 appears, startgamecounter1 must stay 0, so the race clock cannot
			// start before the last stage.
			if (texture != "countdown3") Assert.Equal (0, Pref ("startgamecounter1"));
		}
		Assert.Equal (new [] { "countdown4", "countdown0", "countdown1", "countdown2", "countdown3" }, shown);
		Assert.InRange (scaleAfter3, 0.5f, 1.49f);
		// Only clip names starting with "so" or equal to "gogo" are kept, so other audio cannot
		// break the expected order.
		Assert.Equal (new [] { "sound123", "sound123", "sound123", "soundgo", "gogo" }, AudioSource.played.Select (c => c.name).Where (n => n.StartsWith ("so") || n == "gogo"));
		Assert.False (board);
		Assert.Equal (1, Pref ("startcarcontrol"));
		Assert.True (end.gametime1 > 1.5f);
	}

	[Fact]
	public void TheStartSignSpinsSwapsItsTextureAndGoes ()
	{
		Host.Load ("Level1");
		GameObject sign = GameObject.Find ("StartSign");
		// After 10 frames the sign's up vector is captured; one more frame must turn it by 10
		// degrees, so the dot product equals cos 10° ≈ 0.985.
		Host.Wait (10);
		Vector3 up = sign.transform.up;
		Assert.Equal ("text1", sign.GetComponent<Renderer> ().material.GetTexture ("_MainTex").name);
		Host.Frame ();
		Assert.Equal (System.Math.Cos (10 * System.Math.PI / 180), Vector3.Dot (up, sign.transform.up), 3);
		Host.Wait (100);
		Assert.Equal ("text0", sign.GetComponent<Renderer> ().material.GetTexture ("_MainTex").name);
		Host.Wait (250);
		Assert.False (sign);
	}
}

public class CameraTests : Game
{
	/// <summary>
	/// Horizontal distance that ignores height, e.g. (3, 7, 4) against the origin gives 5.
	/// </summary>
	static float Flat (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, 0, a.z - b.z).magnitude; }

	[Fact]
	public void ReturnSkipsTheIntroThenCCyclesTheFollowViews ()
	{
		Host.Load ("Level1");
		Host.Wait (10);
		CameraFollowing follow = Find<CameraFollowing> ();
		Transform car = Find<carbody> ().transform;
		Assert.Equal (0, Pref ("displayinfo"));
		Assert.True (follow.GetComponent<Animation> ().IsPlaying ("Level1"));
		// Return ends the intro animation and sets the camera to follow the car from a flat
		// distance of 50, looking straight at it.
		Host.Press ("return");
		Assert.Equal (1, Pref ("displayinfo"));
		Assert.Equal (1, Pref ("cameratocar"));
		Assert.Equal (car, follow.target);
		Assert.Equal (50, Flat (follow.transform.position, car.position), 2);
		Assert.True (Vector3.Dot (follow.transform.forward, (car.position - follow.transform.position).normalized) > 0.999f);
		// Three presses of c make a full cycle: distance 90, then height -3.5, then back to
		// distance 50.
		Keys ("c");
		Assert.Equal (90, Flat (follow.transform.position, car.position), 2);
		Keys ("c");
		Assert.Equal (-3.5f, follow.height);
		Keys ("c");
		Assert.Equal (50, Flat (follow.transform.position, car.position), 2);
	}

	[Fact]
	public void BackspaceStuckReverseAndFinishRules ()
	{
		Host.Load ("Level1");
		Host.Press ("return");
		CameraFollowing follow = Find<CameraFollowing> ();
		// With backspace held, the camera goes to the stored checkpoint z minus 150: a checkpoint
		// at 400 gives 250. A checkpoint at 10 must not give -140.
		Input.keysDown.Add ("backspace");
		follow.FixedUpdate ();
		Assert.NotEqual (-140, follow.transform.position.z, 1);
		PlayerPrefs.SetFloat ("uni_check_z", 400);
		follow.FixedUpdate ();
		Assert.Equal (250, follow.transform.position.z, 3);
		Input.keysDown.Clear ();
		PlayerPrefs.SetFloat ("uni_check_z", 10);
		// The stuck flag alone moves the camera to 10 - 150 = -140, and FixedUpdate must reset the
		// flag to 0.
		PlayerPrefs.SetInt ("PlayerStuck_camera", 1);
		follow.FixedUpdate ();
		Assert.Equal (-140, follow.transform.position.z, 3);
		Assert.Equal (0, Pref ("PlayerStuck_camera"));
		Keys ("c");
		// After one c press, holding reverse on the Vertical axis must set the camera height to 4.
		Input.axes ["Vertical"] = -1;
		follow.FixedUpdate ();
		Assert.Equal (4, follow.height);
		// Setting cameraplayanimation must set every animation state on the camera to half speed.
		follow.cameraplayanimation = true;
		follow.FixedUpdate ();
		Assert.All (follow.GetComponent<Animation> ().Cast<AnimationState> (), state => Assert.Equal (0.5f, state.speed));
	}

	[Fact]
	public void SmoothFollowTrailsMovingPartPointAndOnCameraSwitchesTheRaceCameraOff ()
	{
		Host.Load ("Level1");
		Host.Frame ();
		SmoothFollow smooth = Find<SmoothFollow> ();
		Transform point = GameObject.Find ("MovingPartPoint").transform;
		// LateUpdate is called directly so the smooth camera trails MovingPartPoint at a flat
		// distance of 10.
		smooth.LateUpdate ();
		Assert.Equal (10, Flat (smooth.transform.position, point.position), 2);
		SmoothFollow.onCamera ();
		Assert.False (Find<CameraFollowing> ().enabled);
	}
}

public class ClockTests : Game
{
	[Fact]
	public void TheClockRunsAfterGoAndShowsTheRaceTime ()
	{
		ToRaceAfterGo ();
		EndofControl end = Find<EndofControl> ();
		float before = end.gametime1;
		Host.Wait (50);
		// Fifty frames must add exactly 2 to gametime1, which is 0.04 per frame.
		Assert.Equal (before + 2, end.gametime1, 2);
		Assert.True (end.enabled);
		Assert.Contains (end.convert (end.gametime), Shown);
	}

	[Fact]
	public void TheMedalFollowsTheTargetTimesAndTheClockSoundsPastOne ()
	{
		ToRaceAfterGo ();
		EndofControl end = Find<EndofControl> ();
		// Each tuple holds minutes, seconds, the expected medal and levelcompleted. For example,
		// 0:20 gives medal 1, and 2:10 gives medal 4 and marks the level completed.
		var cases = new [] { (0, 20f, 1, 0), (0, 40f, 2, 0), (1, 10f, 3, 0), (2, 10f, 4, 1) };
		foreach (var (minutes, ticks, medal, completed) in cases) {
			end.gametimemintes = minutes;
			end.gametime1 = ticks;
			Host.Frame ();
			Assert.Equal (medal, end.medal);
			Assert.Equal (completed, end.levelcompleted);
		}
		// The played list is cleared so the timersound check only sees clips from the next frame,
		// with the clock at 0:35.
		AudioSource.played.Clear ();
		end.gametimemintes = 0;
		end.gametime1 = 35;
		Host.Frame ();
		Assert.Contains (AudioSource.played, clip => clip.name == "timersound");
	}

	[Fact]
	public void SixtyMinutesEndTheRaceAsALoss ()
	{
		ToRaceAfterGo ();
		EndofControl end = Find<EndofControl> ();
		// Reaching 60 minutes must end the race as a loss: gameover is set, the clock stops and
		// the loss menu shows.
		end.gametimemintes = 60;
		Host.Frame ();
		Assert.Equal (1, PlayerPrefs.GetFloat ("levelcompleted"));
		Assert.Equal (1, Pref ("gameover"));
		Assert.Equal (0, Pref ("startgamecounter1"));
		Assert.Contains (AudioSource.played, clip => clip.name == "Lost");
		Assert.Contains ("Restart | Back To MainMenu", Shown);
	}
}

public class FinishLineTests : Game
{
	/// <summary>
	/// The coin balance key joins the player name, the profile number and "Dollar", giving
	/// torretec1Dollar.
	/// </summary>
	static void Profile ()
	{
		PlayerPrefs.SetString ("CurrentPlayerName", "torretec");
		PlayerPrefs.SetInt ("profilenumber", 1);
		PlayerPrefs.SetInt ("torretec1Dollar", 1000);
	}

	[Fact]
	public void AWinPaysTheCoinsOnceAndUnlocksTheNextLevel ()
	{
		Profile ();
		ToRaceAfterGo ();
		// With Doller_power at 50, a win turns 1000 coins into 1350. The second Finish checks that
		// the payout happens only once.
		PlayerPrefs.SetInt ("Doller_power", 50);
		Host.Finish ();
		Assert.Equal (1350, Pref ("torretec1Dollar"));
		Assert.Equal (1, Pref ("torretec_Level21"));
		Assert.Equal (1, Pref ("FinalEffects"));
		Assert.Equal (1, Pref ("gameover"));
		Assert.True (Find<CameraFollowing> ().cameraplayanimation);
		Assert.Contains (AudioSource.played, clip => clip.name == "win1");
		Host.Finish ();
		Assert.Equal (1350, Pref ("torretec1Dollar"));
	}

	[Fact]
	public void ALossPaysNothingAndOnlyTheCarCounts ()
	{
		Profile ();
		ToRaceAfterGo ();
		// The Water collider is sent to the finish-line trigger and must not end the game, because
		// only the car counts.
		Host.finishLine.SendMessage ("OnTriggerEnter", GameObject.Find ("Water").GetComponent<Collider> ());
		Assert.Equal (0, Pref ("gameover"));
		// Three minutes on the clock turns the finish into a loss: the balance stays at 1000 and
		// Level2 stays locked.
		Find<EndofControl> ().gametimemintes = 3;
		Host.Frame ();
		Host.Finish ();
		Assert.Equal (1000, Pref ("torretec1Dollar"));
		Assert.Equal (0, Pref ("torretec_Level21"));
		Assert.Equal (1, PlayerPrefs.GetFloat ("levelcompleted"));
		Assert.Contains (AudioSource.played, clip => clip.name == "Lost");
	}
}

public class EndScreenTests : Game
{
	static void Win (string name, int frames)
	{
		ToRaceAfterGo ();
		Host.Wait (frames);
		Host.Finish ();
		// Thirteen backspaces erase the default "Player's Name" text, which is 13 characters,
		// before the name is typed.
		Host.Type (new string ('\b', 13) + name);
		Keys ("return");
	}

	[Fact]
	public void AfterAWinTheNameGoesInTheTableAndNextLevelLoads ()
	{
		Host.scoreServer = Serve ("Your world rank: 7");
		ToRaceAfterGo ();
		// At 0.04 per frame, 100 frames shows as 00:04.
		Host.Wait (100);
		Host.Finish ();
		Assert.Contains ("Your Time : 00:04 | Enter Your Name : | Player's Name", Shown);
		Host.Type (new string ('\b', 13) + "Ann");
		Keys ("return");
		Assert.Equal ("Your Time : 00:04 | 1. Ann  00:04 | Your world rank: 7 | Next Level | Restart | Back To MainMenu", Shown);
		Assert.True (Drew ("coins1"));
		Keys ("return");
		Assert.Equal ("Level2", Application.loadedLevelName);
	}

	[Fact]
	public void AFasterTimeTakesFirstPlaceAndMovesTheOthersDown ()
	{
		Win ("Ann", 150);
		// Down then return picks Restart, the entry after Next Level. Ann's 150 frames (00:06)
		// then lose first place to Bob's 50 frames (00:02), and Ann moves to the second slot.
		Keys ("down", "return");
		Win ("Bob", 50);
		Assert.Contains ("1. Bob  00:02 | 2. Ann  00:06", Shown);
		Assert.Equal ("Ann", PlayerPrefs.GetString ("Level1_Player2name"));
	}

	[Fact]
	public void PauseStopsTimeUntilContinueAndItsEntriesLoad ()
	{
		ToRaceAfterGo ();
		Keys ("escape");
		Assert.Equal (0, Time.timeScale);
		Assert.Contains ("Continue | Restart | Back To MainMenu", Shown);
		Keys ("return");
		Assert.Equal (1, Time.timeScale);
		Assert.DoesNotContain ("Continue", Shown);
		// Escape pauses the race, and two downs reach the third entry, Back To MainMenu.
		Keys ("escape", "down", "down", "return");
		Assert.Equal ("GameMainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void TheLossMenuRestartsTheLevel ()
	{
		ToRaceAfterGo ();
		Find<EndofControl> ().gametimemintes = 3;
		Host.Frame ();
		Host.Finish ();
		EndofControl before = Find<EndofControl> ();
		Keys ("return");
		Assert.Equal ("Level1", Application.loadedLevelName);
		// A different EndofControl instance shows that the restart reloaded the scene rather than
		// reusing it.
		Assert.NotSame (before, Find<EndofControl> ());
	}
}
