// The Unity host's part, and no more: it builds each scene the game loads as its scene file would (objects, scripts,
// Inspector values, blank placeholders for art and sound), runs Unity's frame loop on a fixed step and feeds keys.
// No game logic lives here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds each scene as objects in memory and drives it one fixed frame at a time. Load destroys
/// every object, clears the awoken and started sets, builds the named scene, runs Awake on it and
/// points the CameraFollowing at the live car. Frame moves the clock on, wakes any new behaviours
/// and sends the per-frame messages. It then clears that frame's input, and only after that does it
/// carry out a requested level load. Press, Wait, Type and Finish each set up input or a trigger
/// and then run Frame. Finish relies on finishLine, which only BuildRace sets.
/// </summary>
public static class Host
{
	/// <summary>
	/// Behaviours that have already been sent Awake, and those sent Start, kept by instance. Load
	/// clears both, so each behaviour of a new scene gets each message once.
	/// </summary>
	static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour> (), started = new HashSet<MonoBehaviour> ();
	/// <summary>Where the score-server URLs point: this machine, never the addresses written in the scripts.</summary>
	public static string scoreServer = Environment.GetEnvironmentVariable ("SCORE_SERVER") ?? "http://127.0.0.1:8089/";
	/// <summary>
	/// Set by each BuildRace, so Finish needs a race scene to be loaded.
	/// </summary>
	public static GameObject finishLine;

	/// <summary>A new launch: no saved prefs, no scene, the clock at 0.</summary>
	public static void Reset ()
	{
		// ToArray takes a snapshot because Destroy removes objects from GameObject.all during the
		// loop. Prefabs are destroyed too, since they are in that list.
		foreach (GameObject go in GameObject.all.ToArray ()) UnityEngine.Object.Destroy (go);
		PlayerPrefs.DeleteAll ();
		// The clock goes back to 0 at normal speed, because AnimationState times its clips by
		// Time.time.
		Time.time = 0;
		Time.timeScale = 1;
		Application.levelToLoad = null;
		Application.quitRequested = false;
		AudioSource.played.Clear ();
		// Three resolutions for the scripts to list, in place of the single default.
		Screen.resolutions = new [] { new Resolution { width = 800, height = 600 }, new Resolution { width = 1024, height = 768 }, new Resolution { width = 1280, height = 1024 } };
	}

	/// <summary>Swaps the scene for the one of that name and wakes its objects.</summary>
	public static void Load (string level)
	{
		// Same snapshot as in Reset: the old scene is fully destroyed before the new one is built.
		foreach (GameObject go in GameObject.all.ToArray ()) UnityEngine.Object.Destroy (go);
		awoken.Clear ();
		started.Clear ();
		Application.loadedLevelName = level;
		// Cleared so that Frame, which calls Load whenever this is set, does not load the level
		// again on the next frame.
		Application.levelToLoad = null;
		// Any other name is a race; for example, Level3 or BonusLevel goes to BuildRace.
		if (level == "CompanyLogo") BuildCompanyLogo ();
		else if (level == "GameMainMenu") BuildMainMenu ();
		else BuildRace (level);
		// Awake runs here, inside Load, so objects created during Awake already exist for the
		// camera lookup below.
		Awaken ();
		// The car prefabs' carbody is not live, so First needs a carbody that was instantiated
		// into the scene. It throws when a scene has a CameraFollowing but no live car.
		CameraFollowing follow = Live ().OfType<CameraFollowing> ().FirstOrDefault ();
		if (follow != null) follow.target = Live ().OfType<carbody> ().First ().transform;
	}

	/// <summary>One frame on the fixed step: Awake, Start, FixedUpdate, Update, LateUpdate, OnGUI for a layout and a repaint event, then a level load if asked.</summary>
	public static void Frame ()
	{
		// With the fixed step of 0.02 s, a timeScale of 0.5 gives a deltaTime of 0.01, and a
		// timeScale of 0 stops the clock.
		Time.deltaTime = Time.fixedDeltaTime * Time.timeScale;
		Time.time += Time.deltaTime;
		// Picks up behaviours instantiated during the previous frame, so they get Awake before
		// their first Start and message.
		Awaken ();
		// Skipped while timeScale is 0, so physics code pauses with the game.
		if (Time.timeScale > 0) Each ("FixedUpdate");
		Each ("Update");
		Each ("LateUpdate");
		// Labels and textures are cleared before each pass, so what Program prints is what the
		// Repaint pass drew.
		foreach (EventType pass in new [] { EventType.Layout, EventType.Repaint }) {
			Event.current.type = pass;
			GUI.labels.Clear ();
			GUI.textures.Clear ();
			Each ("OnGUI");
		}
		// Key presses, axes and typed text last for exactly one frame.
		Input.keysDown.Clear ();
		Input.axes.Clear ();
		Input.inputString = "";
		// Deferred until every callback has run, so a LoadLevel called from a script never
		// destroys the scene in the middle of the loops above.
		if (Application.levelToLoad != null) Load (Application.levelToLoad);
	}

	/// <summary>A key pressed for one frame (arrows also move their axis), then ten frames with no key.</summary>
	public static void Press (string key)
	{
		// The names must match what GetKeyDown looks up, such as up, down, left, right and enter.
		Input.keysDown.Add (key);
		// The axis holds only for this frame: up sets Vertical to 1, and Frame clears it
		// afterwards.
		if (key == "up" || key == "down") Input.axes ["Vertical"] = key == "up" ? 1 : -1;
		if (key == "left" || key == "right") Input.axes ["Horizontal"] = key == "right" ? 1 : -1;
		Frame ();
		// Together with the key frame, this makes 11 frames, which is 0.22 s of game time at
		// timeScale 1.
		Wait (10);
	}

	public static void Wait (int frames)
	{
		// A count of zero or less runs no frames.
		for (int i = 0; i < frames; i++) Frame ();
	}

	/// <summary>Types text into the focused text field in one frame.</summary>
	public static void Type (string text)
	{
		// The first TextField call of the frame, which comes in the Layout pass, takes all of this
		// text. A \b character removes the last character of the field's text.
		Input.inputString = text;
		Frame ();
	}

	/// <summary>What the host's physics reports when the spawned car reaches the finish line.</summary>
	public static void Finish ()
	{
		// Calls OnTriggerEnter on each component of the finish line that has one, passing the live
		// car's Collider. The following Frame lets the scripts react.
		finishLine.SendMessage ("OnTriggerEnter", Live ().OfType<carbody> ().First ().GetComponent<Collider> ());
		Frame ();
	}

	/// <summary>
	/// Returns a fresh list of every behaviour on an in-scene object, ordered by GameObject.all and
	/// then by component order; prefabs and their children are left out. Because it is a copy,
	/// callers can loop over it while scripts add or destroy objects.
	/// </summary>
	public static IEnumerable<MonoBehaviour> Live ()
	{
		return GameObject.all.Where (go => go.inScene).SelectMany (go => go.GetComponents ()).OfType<MonoBehaviour> ().ToList ();
	}

	static void Awaken ()
	{
		List<MonoBehaviour> asleep;
		// Repeats until a pass finds nothing new, so behaviours created inside an Awake are woken
		// in the same call. Disabled behaviours are woken as well.
		while ((asleep = Live ().Where (mb => !awoken.Contains (mb)).ToList ()).Count > 0)
			foreach (MonoBehaviour mb in asleep) {
				awoken.Add (mb);
				Call (mb, "Awake");
			}
	}

	static void Each (string message)
	{
		foreach (MonoBehaviour mb in Live ()) {
			// Destroyed and disabled behaviours are skipped; a disabled one gets Start only after
			// it is enabled and reached here.
			if (!mb || !mb.enabled) continue;
			// started.Add is true only the first time, so Start runs once, just before the
			// behaviour's first message.
			if (started.Add (mb)) Call (mb, "Start");
			// Checked again because Start may have destroyed the behaviour or its object.
			if (mb) Call (mb, message);
		}
	}

	static void Call (MonoBehaviour mb, string message)
	{
		// Finds only a parameterless instance method of that name, public or private. A script
		// without one is skipped, because the call below is null-conditional.
		MethodInfo m = mb.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes);
		try {
			m?.Invoke (mb, null);
		} catch (TargetInvocationException e) {
			Console.Error.WriteLine (mb.GetType () + "." + message + ": " + e.InnerException);
		}
	}

	static T Add<T> (GameObject go) where T : Component
	{
		T c = go.AddComponent<T> ();
		// Only scripts get Inspector defaults; engine components such as Rigidbody are added bare.
		if (c is MonoBehaviour) Inspector (c);
		return c;
	}

	/// <summary>Art, sound and skins as the Inspector holds them: blank placeholders named after the field; an array as long as the indexes read.</summary>
	static void Inspector (Component c)
	{
		// Because of DeclaredOnly, fields inherited from a script's base class are not filled.
		foreach (FieldInfo f in c.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
			// Values already set, including those from field initializers, are kept.
			if (f.GetValue (c) != null) continue;
			if (f.FieldType == typeof (Texture2D) || f.FieldType == typeof (Texture)) f.SetValue (c, new Texture2D { name = f.Name });
			if (f.FieldType == typeof (AudioClip)) f.SetValue (c, new AudioClip { name = f.Name });
			if (f.FieldType == typeof (GUISkin)) f.SetValue (c, new GUISkin { name = f.Name });
			if (f.FieldType == typeof (GUIStyle)) f.SetValue (c, new GUIStyle ());
			if (f.FieldType == typeof (Texture2D[])) {
				// carcolor arrays get 80 entries, Levels gets 27 and any other array gets 5.
				// Entries are named by field and index, from Levels0 to Levels26 for example.
				int length = f.Name.StartsWith ("carcolor") ? 80 : f.Name == "Levels" ? 27 : 5;
				f.SetValue (c, Enumerable.Range (0, length).Select (i => new Texture2D { name = f.Name + i }).ToArray ());
			}
		}
	}

	static void Clips (GameObject go, params string[] clips)
	{
		Animation animation = go.AddComponent<Animation> ();
		// Each clip is 2 s long, so it ends 100 frames after Play at timeScale 1 (2 / 0.02).
		foreach (string clip in clips) animation.AddClip (new AnimationClip { length = 2 }, clip);
	}

	static GameObject Prefab (string name)
	{
		// isPrefab keeps the object and its children out of Live, Find and Awaken. Instantiate
		// builds new GameObjects without the flag, so copies are live.
		return new GameObject (name) { isPrefab = true };
	}

	static GameObject Child (GameObject parent, string name, Vector3 localPosition)
	{
		GameObject child = new GameObject (name);
		// The parent is set first, while the child is still at the origin, so the local position
		// set next is relative to the parent.
		child.transform.parent = parent.transform;
		child.transform.localPosition = localPosition;
		return child;
	}

	static void BuildCompanyLogo ()
	{
		GameObject camera = new GameObject ("Main Camera");
		Clips (camera, "introscreen");
		CompanyLogo logo = Add<CompanyLogo> (camera);
		logo.pos1 = 200;
		logo.pos2 = 60;
	}

	static void BuildMainMenu ()
	{
		GameObject camera = new GameObject ("Main Camera");
		camera.AddComponent<Camera> ();
		// A named clip, so a played button sound prints as buttonsound.
		camera.AddComponent<AudioSource> ().clip = new AudioClip { name = "buttonsound" };
		Clips (camera, "IntroAnimation", "Speedometeranimation", "Speedometeranimation1");
		GameMainMenu menu = Add<GameMainMenu> (camera);
		// The server base, taken from SCORE_SERVER or the default, with ranking appended.
		menu.URL1 = scoreServer + "ranking";
	}

	static GameObject CarPrefab (int n)
	{
		// The car stays out of the scene; a live car exists only once one of these prefabs is
		// instantiated.
		GameObject car = Prefab ("car" + n);
		car.AddComponent<Rigidbody> ().mass = 1000;
		car.AddComponent<BoxCollider> ().size = new Vector3 (2, 1, 4);
		Add<carbody> (car);
		Car engine = Add<Car> (car);
		// Wheels sit at x ±0.9 and z ±1.4 around the body, 0.3 below its centre.
		foreach (Vector3 at in new [] { new Vector3 (-0.9f, -0.3f, 1.4f), new Vector3 (0.9f, -0.3f, 1.4f), new Vector3 (-0.9f, -0.3f, -1.4f), new Vector3 (0.9f, -0.3f, -1.4f) }) {
			GameObject wheelObject = Child (car, "Wheel", at);
			// Each wheel gets four graphic children, which the Rim and Support below follow.
			foreach (string graphic in new [] { "Graphic", "Graphic1", "Graphic2", "Graphic3" }) Child (wheelObject, graphic, Vector3.zero);
			Wheel wheel = Add<Wheel> (wheelObject);
			wheel.wheelRadius = 0.4f;
			wheel.suspensionRange = 0.3f;
			wheel.suspensionForce = 20000;
			wheel.suspensionDamp = 1000;
			wheel.sidewaysFriction = wheel.forwardFriction = 100;
			wheel.sidewaysSlipFriction = wheel.forwardSlipFriction = 50;
			wheel.sidewaysSlipVelocity = wheel.forwardSlipVelocity = 2;
			wheel.sidewaysSlipForce = wheel.forwardSlipForce = 1000;
			// Only the two rear wheels, at z -1.4, are driven.
			wheel.driven = at.z < 0;
			wheel.car = engine;
			// Each wheel gets its own blank slip, smoke and sand prefabs.
			wheel.slip = Prefab ("slip");
			wheel.smookk = Prefab ("smoke");
			wheel.sand = Prefab ("sand");
		}
		GameObject nitro = Child (car, "Nitro", new Vector3 (0, 0, -2));
		nitro.AddComponent<AudioSource> ().clip = new AudioClip { name = "nitro" };
		Add<carNitro> (nitro).car = engine;
		Child (car, "MovingPartPoint", new Vector3 (0, 1, -1));
		// FindChild returns the first child named Wheel, which is the front-left one at (-0.9,
		// -0.3, 1.4), because children keep the order they were added in.
		Transform wheelAt = car.transform.FindChild ("Wheel");
		// Rim and Support are placed at that wheel's local position and follow its graphics.
		car_IK_rim rim = Add<car_IK_rim> (Child (car, "Rim", wheelAt.localPosition));
		rim.follow = wheelAt.FindChild ("Graphic");
		rim.follow1 = wheelAt.FindChild ("Graphic1");
		rim.follow2 = wheelAt.FindChild ("Graphic2");
		rim.follow3 = wheelAt.FindChild ("Graphic3");
		rim.followRel = new Vector3 (-0.1f, 0, 0);
		rim.lookAt = wheelAt;
		car_IK_support support = Add<car_IK_support> (Child (car, "Support", wheelAt.localPosition));
		support.sam1 = rim.follow;
		support.sam2 = rim.follow1;
		support.sam3 = rim.follow2;
		support.sam4 = rim.follow3;
		support.samRel1 = new Vector3 (0, 0.2f, 0);
		return car;
	}

	static void BuildRace (string level)
	{
		GameObject ground = new GameObject ("Ground");
		// A box 200 wide and 4000 long, centred at y -0.5 so that its top is at y 0.
		ground.AddComponent<BoxCollider> ().size = new Vector3 (200, 1, 4000);
		ground.transform.position = new Vector3 (0, -0.5f, 0);

		GameObject spawn = new GameObject ("SpawnPoint");
		// 0.9 above the ground's top and 10 along the track.
		spawn.transform.position = new Vector3 (0, 0.9f, 10);
		CarGenerator generator = Add<CarGenerator> (spawn);
		generator.car1 = CarPrefab (1);
		generator.car2 = CarPrefab (2);
		generator.car3 = CarPrefab (3);
		generator.car4 = CarPrefab (4);

		GameObject board = new GameObject ("Countdown");
		board.AddComponent<Renderer> ();
		Countdown countdown = Add<Countdown> (board);
		GameObject sign = new GameObject ("StartSign");
		sign.AddComponent<Renderer> ();
		Add<Countback> (sign).count = countdown;

		GameObject camera = new GameObject ("Main Camera");
		camera.AddComponent<Camera> ();
		// One clip named after the level, played at once, plus the shaking and braking clips.
		Clips (camera, level, "camerashaking", "camerabrakeanimation");
		camera.GetComponent<Animation> ().Play (level);
		Add<SmoothFollow> (camera).countdown = countdown;
		CameraFollowing follow = Add<CameraFollowing> (camera);
		follow.countdown = countdown;

		finishLine = new GameObject ("FinishLine");
		// A trigger 1000 along the track. Host.Finish sends its OnTriggerEnter in place of
		// physics.
		finishLine.AddComponent<BoxCollider> ().isTrigger = true;
		finishLine.transform.position = new Vector3 (0, 1, 1000);
		finishLine.AddComponent<AudioSource> ();
		EndofControl end = Add<EndofControl> (finishLine);
		end.Screencamera1 = follow;
		// Each time and its timer start equal, at 30, 100 and 200.
		end.nex_time1 = end.nex_time1_timer = 30;
		end.nex_time2 = end.nex_time2_timer = 100;
		end.nex_time3 = end.nex_time3_timer = 200;
		end.nex_time1_string = end.convert (30);
		end.nex_time2_string = end.convert (100);
		end.nex_time3_string = end.convert (200);
		// Level7 gives 7, while a name not starting with Level, such as BonusLevel, gives 0.
		// int.Parse throws if the rest of the name is not a number.
		int number = level.StartsWith ("Level") ? int.Parse (level.Substring (5)) : 0;
		// For example, 7 leads to Level8, 25 leads to BonusLevel and 0 leads to an empty name.
		end.nextlevelname = number == 0 ? "" : number < 25 ? "Level" + (number + 1) : "BonusLevel";
		end.URL = scoreServer + "score";

		GameObject hud = new GameObject ("HUD");
		Add<DollerPower_BG> (hud);
		DollerPowerEmit popups = Add<DollerPowerEmit> (hud);
		popups.doller10 = Prefab ("+10");
		popups.doller20 = Prefab ("+20");
		popups.doller30 = Prefab ("+30");
		popups.doller50 = Prefab ("+50");
		popups.doller60 = Prefab ("+60");
		popups.doller80 = Prefab ("+80");
		popups.doller100 = Prefab ("+100");
		popups.minbonus = Prefab ("1 minute bonus");
		popups.youstruck = Prefab ("You are stuck");
		popups.paren = hud;
		CoinEmit boosters = Add<CoinEmit> (hud);
		boosters.barel = Prefab ("booster");
		boosters.barel_D1 = Prefab ("booster D1");
		boosters.barel_D2 = Prefab ("booster D2");

		GameObject water = new GameObject ("Water");
		water.AddComponent<BoxCollider> ().isTrigger = true;
		// A trigger 500 along the track, below the ground's top.
		water.transform.position = new Vector3 (0, -1, 500);
		Add<watercolliderdel> (water);
	}
}
