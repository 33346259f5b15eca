/*
 * Xunit tests that walk the menus by key presses: the splash screen, level selection, buying cars,
 * customizing, options, instructions, credits and profiles. Each test starts a fresh launch
 * through Game. Most reach the main menu with ToMainMenu, which loads the splash and waits 60
 * frames. Keys presses each named key in turn. Results are read from the last frame's labels
 * (Shown), the textures drawn (Drew), PlayerPrefs keys and Application.loadedLevelName.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SplashTests : Game
{
	[Fact]
	public void FirstLaunchWipesPrefsSetsDefaultsShowsBothLogosThenLoadsTheMenu ()
	{
		// A key set before the first launch must be gone within 10 frames, and the defaults must
		// be written, with delpr set to 1.
		PlayerPrefs.SetInt ("stale", 7);
		Host.Load ("CompanyLogo");
		Host.Wait (10);
		Assert.False (PlayerPrefs.HasKey ("stale"));
		Assert.Equal (1, Pref ("delpr"));
		Assert.Equal (121, PlayerPrefs.GetFloat ("uni_flames"));
		Assert.Equal (50, Pref ("uni_carcolor_green"));
		Assert.Equal (1, Pref ("profilemenu"));
		Assert.Equal (1, Pref ("car"));
		// The expected timeline is companylogo by frame 10, gamelogo by frame 30 while the scene
		// is still CompanyLogo, and GameMainMenu by frame 55.
		Assert.True (Drew ("companylogo"));
		Host.Wait (20);
		Assert.True (Drew ("gamelogo"));
		Assert.Equal ("CompanyLogo", Application.loadedLevelName);
		Host.Wait (25);
		Assert.Equal ("GameMainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void ALaterLaunchKeepsTheSavedCar ()
	{
		// With delpr already 1, the launch counts as a later one: the saved car and unrelated keys
		// survive the first frame.
		PlayerPrefs.SetInt ("delpr", 1);
		PlayerPrefs.SetInt ("car", 3);
		PlayerPrefs.SetInt ("stale", 7);
		Host.Load ("CompanyLogo");
		Host.Frame ();
		Assert.Equal (3, Pref ("car"));
		Assert.Equal (7, Pref ("stale"));
	}
}

public class MenuStartTests : Game
{
	[Fact]
	public void StartSeedsTheProfileSetsQualityAndShowsTheMainMenu ()
	{
		// The stored quality of 3 must be applied as Fastest. A fresh profile gets Level1 open,
		// Level2 closed, 1000 money and car 1 owned.
		PlayerPrefs.SetFloat ("uni_qualitysetting", 3);
		ToMainMenu ();
		Assert.Equal (1, Pref ("torretec_Level11"));
		Assert.Equal (0, Pref ("torretec_Level21"));
		Assert.Equal (1000, Pref ("torretec1Dollar"));
		Assert.Equal (1, Pref ("torretec1car1"));
		Assert.Equal (0, Pref ("torretec1car2"));
		Assert.Equal (QualityLevel.Fastest, QualitySettings.currentLevel);
		// Menu labels show the entries on either side of the cursor. At the top there is nothing
		// above, so only Start and Buy Cars appear.
		Assert.Equal ("Start | Buy Cars", Shown);
	}

	[Fact]
	public void ALaterLaunchKeepsTheMoneyTheLevelsAndTheCarsBought ()
	{
		ToMainMenu ();
		PlayerPrefs.SetInt ("torretec1Dollar", 2500);
		PlayerPrefs.SetInt ("torretec_Level21", 1);
		// This buys car 2 for 2000 (2500 − 2000 = 500). The relaunch must keep that money and
		// Level2, and MyCars in Customize must list both owned cars.
		Keys ("down", "return", "right", "return");
		ToMainMenu ();
		Assert.Equal (500, Pref ("torretec1Dollar"));
		Assert.Equal (1, Pref ("torretec_Level21"));
		Keys ("down", "down", "return", "return");
		Assert.Equal ("Thunder Bird | Hunter", Shown);
	}

	[Fact]
	public void AReturnFromARaceKeepsTheWinningsAndTheUnlockedLevel ()
	{
		ToMainMenu ();
		PlayerPrefs.SetInt ("torretec1Dollar", 1450);
		PlayerPrefs.SetInt ("torretec_Level21", 1);
		// With profilemenu set to 0, reloading the menu must keep the money and the opened level
		// instead of seeding a new profile.
		PlayerPrefs.SetInt ("profilemenu", 0);
		Host.Load ("GameMainMenu");
		Host.Frame ();
		Assert.Equal (1450, Pref ("torretec1Dollar"));
		Assert.Equal (1, Pref ("torretec_Level21"));
		Assert.Equal ("Start | Buy Cars", Shown);
	}

	[Fact]
	public void NextFlagLoadsLevel1 ()
	{
		// When next is set, the menu scene must move on to Level1 within one frame.
		PlayerPrefs.SetInt ("next", 1);
		Host.Load ("GameMainMenu");
		Host.Frame ();
		Assert.Equal ("Level1", Application.loadedLevelName);
	}
}

public class MainMenuTests : Game
{
	[Fact]
	public void UpDownAndEnterReachEveryEntryAndQuit ()
	{
		ToMainMenu ();
		// timercal must equal 200 frames' worth of deltaTime.
		Assert.Equal (Time.deltaTime * 200, Find<GameMainMenu> ().timercal);
		// There is one expected text per main-menu entry. An entry starting with # names a texture
		// that must be drawn instead. Each pass steps down once, enters, checks and escapes, so
		// the loop ends with the cursor on Profiles.
		string[] screens = { "Forest Way", "Price : 0", "MyCars", "Quality : Fastest", "GamePlay", "#creditsnames0", "Credits | Profiles | Quit" };
		for (int entry = 0; entry < screens.Length; entry++) {
			if (entry > 0) Keys ("down");
			Keys ("return");
			Assert.True (screens [entry].StartsWith ("#") ? Drew (screens [entry].Substring (1)) : Shown.Contains (screens [entry]), screens [entry]);
			Keys ("escape");
		}
		Assert.True (Drew ("backgroundimage3"));
		// From Profiles, down, down, up, down ends on Quit with nothing below it. With wrapping it
		// would end on Start, so the cursor stops at the last entry.
		Keys ("down", "down", "up", "down");
		Assert.Equal ("Profiles | Quit", Shown);
		Keys ("return");
		Assert.True (Application.quitRequested);
	}
}

public class LevelSelectionTests : Game
{
	[Fact]
	public void EnterOnAnOpenLevelLoadsItAndTheServerRankingShows ()
	{
		// The loopback server answers every request with one ranking line, which must show after
		// the level window and the level's title.
		Host.scoreServer = Serve ("1. Ann 00:30");
		ToMainMenu ();
		Keys ("return");
		Assert.Equal ("Level1 | Level2 | Forest Way | 1. Ann 00:30", Shown);
		Keys ("return");
		Assert.Equal ("Level1", Application.loadedLevelName);
	}

	[Fact]
	public void ALockedLevelRefusesUntilItsKeyOpensIt ()
	{
		ToMainMenu ();
		// Level2 is titled Ice Age and drawn locked, so enter is ignored. Once torretec_Level21 is
		// set, the lock must clear within one frame and enter loads the level.
		Keys ("return", "right");
		Assert.Contains ("Ice Age", Shown);
		Assert.True (Drew ("lockimage"));
		Keys ("return");
		Assert.Equal ("GameMainMenu", Application.loadedLevelName);
		PlayerPrefs.SetInt ("torretec_Level21", 1);
		Host.Frame ();
		Assert.False (Drew ("lockimage"));
		Keys ("return");
		Assert.Equal ("Level2", Application.loadedLevelName);
	}

	[Fact]
	public void BrowsingStopsAtTheBonusLevelAndEscapeGoesBack ()
	{
		ToMainMenu ();
		Keys ("return");
		// 25 presses reach BonusLevel, which follows Level25; the 26th must not move past it.
		for (int i = 0; i < 26; i++) Keys ("right");
		Assert.StartsWith ("Level25 | BonusLevel | Bonus Level | ", Shown);
		Keys ("escape");
		Assert.Equal ("Start | Buy Cars", Shown);
	}
}

public class BuyCarsTests : Game
{
	[Fact]
	public void ACarIsBoughtWhenTheMoneyReachesItsPriceAndThenKept ()
	{
		ToMainMenu ();
		PlayerPrefs.SetInt ("torretec1Dollar", 2500);
		// Previewing car 2 sets the car pref at once. Enter buys it (2500 − 2000 = 500). A second
		// enter on the owned car returns to the main menu on Buy Cars and keeps car 2.
		Keys ("down", "return", "right");
		Assert.Equal ("Thunder Bird | Hunter | UnderTaker | Price : 2000 | Money : 2500", Shown);
		Assert.Equal (2, Pref ("car"));
		Keys ("return");
		Assert.Equal (500, Pref ("torretec1Dollar"));
		Assert.Equal (1, Pref ("torretec1car2"));
		Assert.Contains ("Owned", Shown);
		Keys ("return");
		Assert.Equal ("Start | Buy Cars | Customize My Car", Shown);
		Assert.Equal (2, Pref ("car"));
	}

	[Fact]
	public void ACarTooDearIsNotBoughtAndEscapeRestoresTheCar ()
	{
		ToMainMenu ();
		// The starting 1000 cannot pay for car 3, so enter changes nothing. Escape puts back the
		// car from before the preview.
		Keys ("down", "return", "right", "right");
		Keys ("return");
		Assert.Equal (1000, Pref ("torretec1Dollar"));
		Assert.Equal (0, Pref ("torretec1car3"));
		Assert.Equal (3, Pref ("car"));
		Keys ("escape");
		Assert.Equal (1, Pref ("car"));
	}
}

public class CustomizeTests : Game
{
	static void ToCustomize ()
	{
		ToMainMenu ();
		Keys ("down", "down", "return");
	}

	[Fact]
	public void TheFullMenuOfCar1ReachesEachPickerAndEscapeComesBack ()
	{
		ToCustomize ();
		string[] entries = { "MyCars", "Paint", "Vinyls", "Numbers", "Body", "Wheel", "CarGlass", "SpeedoMeter" };
		string[] pickers = { "Thunder Bird", "#carcolor0", "Flames | Stripes", "Car Number :", "None | Body1", "Car Wheels :", "#carcolor10", "#speedometertexture0" };
		for (int entry = 0; entry < pickers.Length; entry++) {
			// The picker for each entry is reached by that many right presses. After escape, the
			// entry's name must show, and the same number of left presses returns the cursor to
			// MyCars.
			for (int step = 0; step < entry; step++) Keys ("right");
			Keys ("return");
			Assert.True (pickers [entry].StartsWith ("#") ? Drew (pickers [entry].Substring (1)) : Shown.Contains (pickers [entry]), pickers [entry]);
			Keys ("escape");
			Assert.Contains (entries [entry], Shown);
			for (int step = 0; step < entry; step++) Keys ("left");
		}
		Keys ("escape");
		Assert.Equal ("Buy Cars | Customize My Car | Options", Shown);
	}

	[Fact]
	public void ACar2OrLaterGetsTheReducedMenu ()
	{
		ToMainMenu ();
		// With car 2 set, the customize menu has a reduced set of entries. In its Body picker a
		// down press writes car4_main at once, and escape puts back 0.
		PlayerPrefs.SetInt ("car", 2);
		Keys ("down", "down", "return");
		Assert.Equal ("MyCars | Body", Shown);
		Keys ("right", "return");
		Assert.Contains ("Body1 | Body2", Shown);
		Keys ("down");
		Assert.Equal (1, Pref ("car4_main"));
		Keys ("escape");
		Assert.Equal (0, Pref ("car4_main"));
		Assert.Equal ("MyCars | Body | Wheel", Shown);
	}

	[Fact]
	public void Car2sMenusKeepTheRollsThatCar1sLeftWithinTheirEntries ()
	{
		ToCustomize ();
		for (int i = 0; i < 4; i++) Keys ("right");
		Keys ("return");
		for (int i = 0; i < 7; i++) Keys ("down");
		// Car 1's menu is left on SpeedoMeter with its Body picker moved down seven times. Car 2
		// must reopen at the same cursor, and three entries left its Body picker must open where
		// car 1 left it.
		Keys ("return", "right", "right", "right", "escape");
		PlayerPrefs.SetInt ("car", 2);
		Keys ("return");
		Assert.Equal ("CarGlass | SpeedoMeter", Shown);
		Keys ("left", "left", "left", "return");
		Assert.Equal ("Body4 | Body5", Shown);
	}

	[Fact]
	public void MyCarsOffersOnlyOwnedCarsAndEnterKeepsTheChoice ()
	{
		ToCustomize ();
		// Marking car 3 owned makes MyCars list only cars 1 and 3. The second right press finds no
		// further owned car. Enter stores car 3 and returns with the reduced menu.
		PlayerPrefs.SetInt ("torretec1car3", 1);
		Keys ("return");
		Assert.Equal ("Thunder Bird | UnderTaker", Shown);
		Keys ("right", "right");
		Assert.Equal ("Thunder Bird | UnderTaker", Shown);
		Keys ("return");
		Assert.Equal (3, Pref ("car"));
		Assert.Equal ("MyCars | Body", Shown);
	}

	[Fact]
	public void ColourGridsMoveByColumnEnterKeepsAndEscapeRestores ()
	{
		ToCustomize ();
		// Each move in the Paint grid writes the colour at once. Enter keeps the colour. Escape
		// after moving again restores the kept one, and the glass grid behaves the same way under
		// its own keys.
		Keys ("right", "return", "down", "down", "right", "up");
		Assert.Equal (148, Pref ("uni_carcolor_red"));
		Assert.Equal (0, Pref ("uni_carcolor_green"));
		Assert.True (Drew ("backgroundbox"));
		Keys ("return");
		Assert.Contains ("Paint", Shown);
		Keys ("return", "down");
		Assert.Equal (255, Pref ("uni_carcolor_red"));
		Keys ("escape");
		Assert.Equal (148, Pref ("uni_carcolor_red"));
		for (int i = 0; i < 5; i++) Keys ("right");
		Keys ("return", "left", "up");
		Assert.Equal (66, Pref ("uni_carcolor_Glass_red"));
		Keys ("escape");
		Assert.Equal (0, Pref ("uni_carcolor_Glass_red"));
		Assert.Equal (148, Pref ("uni_carcolor_red"));
	}

	[Fact]
	public void VinylPickersWriteFlameStripeAndFlagCodes ()
	{
		ToCustomize ();
		// Flames moved down twice writes 121 and enter keeps it. Stripes writes 130 to the same
		// uni_flames key, and escape from Stripes writes 0, not the kept 121. National Flags
		// writes its own key.
		Keys ("right", "right", "return", "return", "down", "down");
		Assert.Equal (121, PlayerPrefs.GetFloat ("uni_flames"));
		Keys ("return", "right", "return", "down");
		Assert.Equal (130, PlayerPrefs.GetFloat ("uni_flames"));
		Keys ("escape");
		Assert.Equal (0, PlayerPrefs.GetFloat ("uni_flames"));
		Keys ("right", "return", "down", "down", "down");
		Assert.Contains ("Canada | China | France", Shown);
		Assert.Equal (102, PlayerPrefs.GetFloat ("uni_carnationalflag"));
		Keys ("return");
		Assert.Equal ("Flames | Stripes | National Flags", Shown);
	}

	[Fact]
	public void TheCarNumberStepsFromNoneTo99 ()
	{
		ToCustomize ();
		for (int i = 0; i < 3; i++) Keys ("right");
		// The number starts at None; two rights give 02. Five lefts stop at None, and 102 rights
		// stop at 99.
		Keys ("return", "right", "right");
		Assert.Equal ("Car Number : | 02", Shown);
		for (int i = 0; i < 5; i++) Keys ("left");
		Assert.Equal ("Car Number : | None", Shown);
		for (int i = 0; i < 102; i++) Host.Press ("right");
		Assert.Equal (99, PlayerPrefs.GetFloat ("uni_numbers"));
		Keys ("return");
		Assert.Contains ("Numbers", Shown);
	}

	[Fact]
	public void BodyWheelAndSpeedometerPickersSave ()
	{
		ToCustomize ();
		for (int i = 0; i < 4; i++) Keys ("right");
		// Body down twice saves 2. On Wheel, two rights pick 3 and escape restores 1. Two entries
		// on, SpeedoMeter shows texture 2 after right, right, left, and enter saves 1.
		Keys ("return", "down", "down");
		Assert.Equal (2, PlayerPrefs.GetFloat ("uni_Body"));
		Keys ("return", "right", "return", "right", "right");
		Assert.Equal (3, PlayerPrefs.GetFloat ("selectWheels"));
		Keys ("escape");
		Assert.Equal (1, PlayerPrefs.GetFloat ("selectWheels"));
		Keys ("right", "right", "return", "right", "right", "left");
		Assert.True (Drew ("speedometertexture2"));
		Keys ("return");
		Assert.Equal (1, PlayerPrefs.GetFloat ("uni_customspeedometer"));
	}
}

public class OptionsTests : Game
{
	[Fact]
	public void EachRowChangesAndAppliesItsSetting ()
	{
		ToMainMenu ();
		// Options is the fourth entry, and each down press selects the next row. The settings are
		// applied as well as stored: quality 1 gives Fast, and resolution and full screen change
		// Screen. The shown text lists every row at once.
		Keys ("down", "down", "down", "return", "right");
		Assert.Equal (1, PlayerPrefs.GetFloat ("uni_qualitysetting"));
		Assert.Equal (QualityLevel.Fast, QualitySettings.currentLevel);
		Keys ("down", "left", "left", "down", "left", "down", "right", "down", "right", "down", "right");
		Assert.Equal (0.8f, PlayerPrefs.GetFloat ("uni_mastervolume"), 3);
		Assert.Equal (0.9f, PlayerPrefs.GetFloat ("uni_musicvolume1"), 3);
		Assert.Equal (0, Pref ("uni_postprocessing"));
		Assert.Equal (1280, Screen.width);
		Assert.False (Screen.fullScreen);
		Assert.Equal ("Quality : Fast | Master Volume : 8 | Music Volume : 9 | Post Processing : Off | Resolution : 1280 x 1024 | Full Screen : Off", Shown);
		Keys ("right", "escape");
		Assert.Equal ("Customize My Car | Options | Instruction", Shown);
	}
}

public class InstructionAndCreditsTests : Game
{
	[Fact]
	public void InstructionPagesShowGamePlayThenControls ()
	{
		ToMainMenu ();
		// Instruction is the fifth entry. Right switches from the GamePlay page to the drawn
		// keyboard controls.
		for (int i = 0; i < 4; i++) Keys ("down");
		Keys ("return");
		Assert.StartsWith ("GamePlay | Controls | Reach the finish line", Shown);
		Keys ("right");
		Assert.True (Drew ("keyboardcontrols"));
		Keys ("escape");
		Assert.Equal ("Options | Instruction | Credits", Shown);
	}

	[Fact]
	public void CreditsRollUpAndEscapeGoesBack ()
	{
		ToMainMenu ();
		for (int i = 0; i < 5; i++) Keys ("down");
		Keys ("return");
		Assert.True (Drew ("creditsnames4"));
		// Escape leaves the credits for the main menu with Credits selected.
		Keys ("escape");
		Assert.Equal ("Instruction | Credits | Profiles", Shown);
	}
}

public class ProfileTests : Game
{
	[Fact]
	public void ProfilesPicksTheProfileAndKeepsItsProgress ()
	{
		ToMainMenu ();
		PlayerPrefs.SetInt ("torretec1Dollar", 5000);
		for (int i = 0; i < 6; i++) Keys ("down");
		// Enter on Profiles must store CurrentPlayerName and keep the profile's money while the
		// menu stays on Profiles.
		Keys ("return");
		Assert.Equal (5000, Pref ("torretec1Dollar"));
		Assert.Equal ("torretec", PlayerPrefs.GetString ("CurrentPlayerName"));
		Assert.Equal ("Credits | Profiles | Quit", Shown);
	}
}
