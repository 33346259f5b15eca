/*
 * Xunit tests that drive Level1 and the HUD through Host frames and waits, then read results back
 * from PlayerPrefs, live clones, Rigidbody.force, wheel graphics and recorded sounds. Each class
 * derives from Game, so every test begins with Host.Reset. Most tests load the level and run a
 * frame before reading components. Inputs go in as PlayerPrefs values, Input axes and buttons,
 * SendMessage or direct method calls.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests : Game
{
	/// <summary>
	/// Counts live copies of a prefab by the "(Clone)" suffix; only objects still in the scene
	/// count.
	/// </summary>
	static int Clones (string name) { return GameObject.all.Count (go => go.name == name + "(Clone)" && go.inScene); }

	[Fact]
	public void CoinsAddUpInDollerPowerAndTheShownNumberCountsUp ()
	{
		ToRaceAfterGo ();
		// Two payouts in separate frames must add up in Doller_power (30 + 20 = 50), and Doller
		// must end at 0.
		PlayerPrefs.SetInt ("Doller", 30);
		Host.Frame ();
		PlayerPrefs.SetInt ("Doller", 20);
		Host.Frame ();
		Assert.Equal (50, Pref ("Doller_power"));
		Assert.Equal (0, Pref ("Doller"));
		// The label must not read 050 right after the payouts but must 110 frames later, so the
		// shown figure counts up instead of jumping.
		Assert.DoesNotContain ("050", Shown);
		Host.Wait (110);
		Assert.Contains ("050", Shown);
		DollerPower_BG hud = Find<DollerPower_BG> ();
		// convert pads to three digits (7 gives 007) and leaves a four-digit value as it is.
		Assert.Equal ("007", hud.convert (7));
		Assert.Equal ("1234", hud.convert (1234));
	}

	[Fact]
	public void AmountsAndBonusPopOnceAndTheStuckMessageOncePerEpisode ()
	{
		Host.Load ("Level1");
		Host.Frame ();
		// All three keys are set together, and after five frames each must have produced exactly
		// one popup; the +20 popup sits under HUD and Dollerdisplay is reset to 0.
		PlayerPrefs.SetInt ("Dollerdisplay", 20);
		PlayerPrefs.SetInt ("1minbones", 1);
		PlayerPrefs.SetFloat ("PlayerStuck", 1);
		Host.Wait (5);
		Assert.Equal (1, Clones ("+20"));
		Assert.Equal (GameObject.Find ("HUD").transform, GameObject.Find ("+20(Clone)").transform.parent);
		Assert.Equal (0, Pref ("Dollerdisplay"));
		Assert.Equal (1, Clones ("1 minute bonus"));
		Assert.Equal (1, Clones ("You are stuck"));
		// Dropping PlayerStuck to 0 for one frame ends the episode, so setting it to 1 again must
		// add a second message; holding it at 1 for five frames gave only one.
		PlayerPrefs.SetFloat ("PlayerStuck", 0);
		Host.Frame ();
		PlayerPrefs.SetFloat ("PlayerStuck", 1);
		Host.Frame ();
		Assert.Equal (2, Clones ("You are stuck"));
	}

	[Fact]
	public void ThePowerBoosterThatPlayercoinNamesSpawnsOnce ()
	{
		Host.Load ("Level1");
		CoinEmit boosters = Find<CoinEmit> ();
		PlayerPrefs.SetInt ("playercoin", 2);
		// Update is called directly here; playercoin 2 and then 1 must give one booster D1 and no
		// plain booster.
		boosters.Update ();
		PlayerPrefs.SetInt ("playercoin", 1);
		boosters.Update ();
		Assert.Equal (1, Clones ("booster D1"));
		Assert.Equal (0, Clones ("booster"));
	}
}

public class CarTests : Game
{
	static Transform Graphic (Wheel wheel, string name) { return wheel.transform.FindChild (name); }

	[Fact]
	public void GroundedWheelsPushTheCarUpGripAndHandTractionToTheEngine ()
	{
		// The wheel set is chosen before the load. Then the body is pushed along +z at 5 for 20
		// frames.
		PlayerPrefs.SetFloat ("selectWheels", 3);
		Host.Load ("Level1");
		Host.Frame ();
		Rigidbody body = Find<carbody> ().GetComponent<Rigidbody> ();
		body.velocity = new Vector3 (0, 0, 5);
		Host.Wait (20);
		// The summed stub force must point up and against the +z motion, and the car must have
		// been given traction.
		Assert.True (body.force.y > 0);
		Assert.True (body.force.z < 0);
		Assert.True (Find<Car> ().traction > 0);
		Wheel front = Host.Live ().OfType<Wheel> ().First (w => !w.driven);
		// On the first undriven wheel, Graphic2 and Graphic must sit at heights 0.4 and 0.6. The
		// wheel speed must match the body's 5, and Graphic2 must have turned about x.
		Assert.Equal (0.4f, Graphic (front, "Graphic2").position.y, 3);
		Assert.Equal (0.6f, Graphic (front, "Graphic").position.y, 3);
		Assert.Equal (5, front.speed, 1);
		Assert.NotEqual (0, Graphic (front, "Graphic2").localEulerAngles.x, 1);
	}

	[Fact]
	public void AWheelInTheAirHangsAtFullTravelAndASkidSmokes ()
	{
		PlayerPrefs.SetInt ("Terrain", 1);
		Host.Load ("Level1");
		Host.Frame ();
		Transform car = Find<carbody> ().transform;
		// 100 along z for 60 frames must make a wheel skid and leave a smoke clone.
		car.GetComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 100);
		Host.Wait (60);
		Assert.True (GameObject.Find ("smoke(Clone)"));
		// Raised to y 5, the wheels find no ground; after one frame Graphic3 must hang 0.3 below
		// its wheel.
		car.position = new Vector3 (0, 5, 10);
		Host.Frame ();
		Wheel wheel = Host.Live ().OfType<Wheel> ().First ();
		Assert.Equal (wheel.transform.position.y - 0.3f, Graphic (wheel, "Graphic3").position.y, 3);
	}

	[Fact]
	public void NitroFlamesPulseShowWithAPowerupAndSoundOnce ()
	{
		PlayerPrefs.SetFloat ("uni_mastervolume", 0.5f);
		Host.Load ("Level1");
		Host.Frame ();
		carNitro nitro = Find<carNitro> ();
		// The master volume set before the load must reach the nitro AudioSource, and the flames
		// start at scale y 0.
		Assert.Equal (0.5f, nitro.GetComponent<AudioSource> ().volume);
		Assert.Equal (0, nitro.transform.localScale.y);
		PlayerPrefs.SetFloat ("uni_Powerexposion", 1);
		// played is cleared first, so only the nitro sounds of these five frames count. The flames
		// must show at y 1.5 with x between 0.4 and 0.8.
		AudioSource.played.Clear ();
		Host.Wait (5);
		Assert.Equal (1.5f, nitro.transform.localScale.y);
		Assert.InRange (nitro.transform.localScale.x, 0.4f, 0.8f);
		Assert.Single (AudioSource.played, clip => clip.name == "nitro");
		PlayerPrefs.SetFloat ("uni_Powerexposion", 0);
		Host.Wait (10);
		Assert.Equal (0, nitro.transform.localScale.y);
		// With boosters in stock, holding Jump while Vertical is 1 for a single frame must also
		// show the flames.
		PlayerPrefs.SetFloat ("uni_PowerBoosters", 5);
		Input.buttons.Add ("Jump");
		Input.axes ["Vertical"] = 1;
		Host.Frame ();
		Input.buttons.Clear ();
		Assert.Equal (1.5f, nitro.transform.localScale.y);
	}

	[Fact]
	public void RimAndSupportFollowTheChosenWheelSet ()
	{
		PlayerPrefs.SetFloat ("selectWheels", 3);
		Host.Load ("Level1");
		Host.Frame ();
		car_IK_rim rim = Find<car_IK_rim> ();
		car_IK_support support = Find<car_IK_support> ();
		Transform graphic = rim.transform.parent.FindChild ("Wheel").FindChild ("Graphic2");
		Assert.Same (Find<carbody> ().transform, rim.transform.parent);
		// The rim must sit at Graphic2 plus followRel in Graphic2's axes, and the support at
		// Graphic2 plus samRel1 with no rotation. Positions are compared as ToString text. A dot
		// product of 1 means the rim faces lookAt.
		Assert.Equal ((graphic.position + graphic.TransformDirection (rim.followRel)).ToString (), rim.transform.position.ToString ());
		Assert.Equal ((graphic.position + support.samRel1).ToString (), support.transform.position.ToString ());
		Assert.Equal (1, Vector3.Dot (rim.transform.forward, (rim.lookAt.position - rim.transform.position).normalized), 3);
	}

	[Fact]
	public void TheBodyLogsItsPitchWhenAContactEnds ()
	{
		Host.Load ("Level1");
		carbody body = Find<carbody> ();
		body.transform.rotation = Quaternion.Euler (30, 0, 0);
		var log = new StringWriter ();
		TextWriter error = System.Console.Error;
		// Console.Error is swapped for a StringWriter around the single call and then restored.
		// The logged line must parse to the 30-degree pitch under invariant culture.
		System.Console.SetError (log);
		body.OnCollisionExit (new Collision ());
		System.Console.SetError (error);
		Assert.Equal (30, float.Parse (log.ToString ().Trim (), System.Globalization.CultureInfo.InvariantCulture), 2);
	}

	[Fact]
	public void WaterRemovesFloatingFromWhatStaysInIt ()
	{
		Host.Load ("Level1");
		GameObject barrel = new GameObject ("barrel");
		barrel.AddComponent<BoxCollider> ();
		barrel.AddComponent<FloatableWater> ();
		// FloatableWater must be removed from a body that stays in the water while its collider is
		// kept. The second message, with the car's collider, is only checked for not throwing.
		GameObject.Find ("Water").SendMessage ("OnTriggerStay", barrel.GetComponent<Collider> ());
		Assert.Null (barrel.GetComponent<FloatableWater> ());
		Assert.NotNull (barrel.GetComponent<Collider> ());
		GameObject.Find ("Water").SendMessage ("OnTriggerStay", Find<carbody> ().GetComponent<Collider> ());
	}
}
