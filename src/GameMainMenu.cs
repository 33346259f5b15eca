/*
 * Draws the game's whole front-end menu with Unity's immediate-mode GUI and keeps the player's car
 * setup in PlayerPrefs. Start resets many PlayerPrefs keys, loads the profile names and settings,
 * and then either runs the profile pick or opens the main menu. OnGUI draws one screen a call,
 * chosen by the string MainMenuState, and each screen method switches screens by assigning that
 * string. Most screens move a roll index with arrow keys or invisible buttons, guard each key with
 * a latch flag, and slide their labels by timercal, which FixedUpdate sets. Customisation screens
 * write their choice to PlayerPrefs on every call and write a saved or default value back on
 * Escape.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameMainMenu : MonoBehaviour{

	public Transform target;					
	/// <summary>
	/// Set to 2 when the glass colour screen is opened from either customise menu.
	/// </summary>
	int  changecameratarget = 1;				
	public float distance = 10.0f;				
	public float height = 5.0f;					
	
	public GUISkin guiskin;						
	public GUISkin button;						
	public float heightDamping = 2.0f;			
	public float rotationDamping = 3.0f;		

	public float a;								
	public float b;
	
	//Car instruction default variables
	int carnumbers;								
	
	/// <summary>
	/// Starts true; the vinyls screen handles Left/Right and draws its carousel only while this is
	/// set.
	/// </summary>
	bool vinylsmenu = true;						
	/// <summary>
	/// Index 0..79 into the 80-swatch grid, shared by the paint and glass palettes: column = index
	/// / 5, row = index % 5, so index 12 is column 2, row 2.
	/// </summary>
	int selectionGridInt;						
	/// <summary>
	/// Flame code written to "uni_flames": 0 for none, otherwise the list position plus 119.
	/// </summary>
	int selectionFlame;							
	/// <summary>
	/// Stripe code, also written to "uni_flames": 0 for none, otherwise the list position plus 129,
	/// so Stripe1 is 130 and Stripe7 is 136.
	/// </summary>
	int selectionstripe;						
	/// <summary>
	/// National flag code for "uni_carnationalflag": 0 for none, otherwise the list position plus
	/// 99, so Australia is 100 and US is 119.
	/// </summary>
	int selectionnationalflag;					
	/// <summary>
	/// Body index written to "uni_Body": 0..7 from the car 1 picker and 0..4 from the picker for
	/// the other cars.
	/// </summary>
	int selectionBody;							
	public int cameramove = 1;					
	/// <summary>
	/// y of the highlight box on the colour grid; it pairs with the x in temp5, and the colour
	/// writers set both to the chosen swatch's cell.
	/// </summary>
	int temp6 = 55;								
	int temp5 = 46;								
	public bool instructionmenudisplay = true;	

	//Gui-Texture default variables
	public Texture2D Enterkey;					
	public Texture2D Enterkey1;					
	public Texture2D Esckey;					
	public Texture2D Esckey1;					
	public Texture2D hori_Leftarrow;			
	public Texture2D hori_Leftarrow_main;		
	public Texture2D hori_Rightarrow;			
	public Texture2D hori_Rightarrow_main;		
	/// <summary>
	/// Paint swatch textures; the palette reads indexes 0..79, so this needs at least 80 entries,
	/// as does the glass set below.
	/// </summary>
	public Texture2D[] carcolor;				
	public Texture2D[] carcolor1;				
	public Texture2D backgroundbox;				
	public Texture2D backgroundbox1;			
	public Texture2D keyboardcontrols;			
	public Texture2D backgroundimage1;			
	public Texture2D backgroundimage2;			
	public Texture2D backgroundimage3;			
	public Texture2D ver_uparrow;				
	public Texture2D ver_downarrow;				
	public Texture2D backgroundimage6;			
	public Texture2D[] speedometer1;			
	public Texture2D[] speedometer2;			
	public Texture2D[] speedometer3;			
	public Texture2D[] speedometer4;			
	/// <summary>
	/// Level pictures; the level carousel reads index roll + 1 with roll up to 25, so 27 entries
	/// are needed.
	/// </summary>
	public Texture2D[] Levels;					
	/// <summary>
	/// Speedometer pictures; the speedometer carousel reads up to index roll + 1, with roll going
	/// as high as 3.
	/// </summary>
	public Texture2D[] speedometertexture;		
	/// <summary>
	/// Credit pictures, each drawn 150 pixels below the one before; any count works.
	/// </summary>
	public Texture2D[] creditsnames;			
	public Texture2D escapebackgroundmenu;		
	public Texture2D[] coins;					

	//MainMenu default variables
	int startbutton2 = 150;						
	int startbutton3 = 190;						
	int startbutton4 = 235;						
	/// <summary>
	/// Direction of the vertical slide; a move sets one and clears the other, and the slide code
	/// checks each.
	/// </summary>
	bool startbuttonup;							
	bool startbuttondown;						
	int mainmenuselectionitem;					
	int customizemenuselectionitem = -100;		
	/// <summary>
	/// Shared index for both customise menus: 0..7 in the car 1 menu, 0..4 in the reduced menu.
	/// MainMenu clamps it to 4 before opening the reduced menu.
	/// </summary>
	int customizemenuselectionitemroll;			
	/// <summary>
	/// Flame list position counted downward from 0 to -10; Mathf.Abs of it indexes carflames, so -3
	/// means Flame3.
	/// </summary>
	int flamemenuselectionitemroll;				
	int flamemenuselectionitem;					
	int Stripemenuselectionitem;				
	/// <summary>
	/// Stripe position, 0 down to -7; its absolute value indexes carstripes.
	/// </summary>
	int Stripemenuselectionitemroll;			
	int vinylsmenuselectionitem = -100;			
	int vinylsmenuselectionitemroll;			
	/// <summary>
	/// Counts Left and Right presses on the number screen; the shown number is carnumbers, which is
	/// clamped separately.
	/// </summary>
	int numbermenuselectionitemroll;			
	/// <summary>
	/// Wheel position 0..3; carwheelselection moves with it and holds 1..4.
	/// </summary>
	int wheelmenuselectionitemroll;				
	/// <summary>
	/// Selected row on the options screen, 0 (Quality) to 5 (Full Screen).
	/// </summary>
	int customqualityselectionitemroll;			
	int speedometerselectionitem;				
	/// <summary>
	/// National flag position, 0 down to -20; its absolute value indexes carnationalflags.
	/// </summary>
	int nationalflagselectionitemroll;			
	int nationalflagselectionitem;				
	/// <summary>
	/// Body position shared by both body pickers: 0 down to -7 for car 1 and 0 down to -4 for the
	/// others. The reduced customise menu clamps it to -4 on the way in.
	/// </summary>
	int bodyselectionitemroll;					
	int bodyselectionitemrollitem;				
	/// <summary>
	/// Instruction page: 0 for GamePlay text, 1 for the controls picture.
	/// </summary>
	int instructionitemroll;					
	int instructionitemrollitem;				
	int levelselectionrollitem = -227;			
	/// <summary>
	/// Level carousel position 0..25 into gamelevel; MainMenu sets it to 0 on every call, so the
	/// carousel always opens at Level1.
	/// </summary>
	public int levelselectionroll = 1;			
	/// <summary>
	/// Pixels the credits have scrolled, grown by timercal on each call and set back to 0 once all
	/// pictures have passed.
	/// </summary>
	float creditsrolllitem;						
	/// <summary>
	/// Main menu position, 0 (Start) down to -7 (Quit); Mathf.Abs of it indexes startmenu.
	/// </summary>
	int mainmenuselectionitemroll;				

	//Diffent Levels animation variables
	int mainmenuarrow;							
	int mainmenuarrow1;							
	int mainmenuarrow2;							
	int mainmenuarrow3;							

	/// <summary>
	/// Key latches: set when an arrow key acts and cleared on a call where that key is not down.
	/// OnGUI runs several times in a frame and GetKeyDown stays true for the whole frame, so
	/// without them one press would step more than once.
	/// </summary>
	bool upkey;									
	bool downkey;								
	bool rightkey;								
	bool leftkey;								
	/// <summary>
	/// Eight entries and two blank pads, so startmenu[abs(roll) + 1] is still in range at Quit
	/// (roll -7 reads index 8).
	/// </summary>
	string[] startmenu = new string[]{"Start",
										"Buy Cars",
										"Customize My Car",
										"Options",
										"Instruction",
										"Credits",
										"Profiles",
										"Quit",
										"",
										""							
										};

	/// <summary>
	/// Eight entries for the car 1 menu; the carousel also draws index + 2, so at entry 7 it reads
	/// index 9, the second pad.
	/// </summary>
	string[] CustomizeMyCarMenu  = new string[]{"MyCars",
												"Paint",
												"Vinyls", 
												"Numbers",
												"Body",
												"Wheel",
												"CarGlass", 
												"SpeedoMeter", 
												"",
												""							
											};

	/// <summary>
	/// Five entries for the car 2..4 menu, plus pads for the next-label draw.
	/// </summary>
	string[] CustomizeMyCarBodyMenu  = new string[]{
												"MyCars",
												"Body",
												"Wheel",
												"CarGlass", 
												"SpeedoMeter", 
												"",
												""							
												};

	/// <summary>
	/// x positions of the five horizontal labels (two back, previous, current, next, two ahead).
	/// Their rest values are -130, 0, 130, 260 and 420; a move jumps them and they slide back by
	/// timercal.
	/// </summary>
	int customizebutton1 = -130;				
	int customizebutton2;						
	int customizebutton3 = 130;					
	int customizebutton4 = 260;					
	int customizebutton5 = 390;					

	/// <summary>
	/// x positions of the five wheel labels, resting at 30, 160, 290, 410 and 540.
	/// </summary>
	int customizebutton11 = 30;					
	int customizebutton21 = 160;				
	int customizebutton31 = 290;				
	int customizebutton41 = 410;				
	int customizebutton51 = 540;				

	//CarintructionMenu
	int carinstructionmov1 = 30;				
	int carinstructionmov2 = 130;				
	int carinstructionmov3 = 290;				

	//Game level variables
	public float profile0 = -160;				
	public float profile1 = 0;					
	public float profile2 = 125;				
	public float profile3 = 250;				
	public float profile4 = 380;				

	//Game levels Position
	public float Level1_1;						
	public float Level1_2;						
	public float Level1_3;						
	public float Level1_4;						

	public float Level2_1;						
	public float Level2_2;						
	public float Level2_3;						
	public float Level2_4;						

	public float Level3_1;						
	public float Level3_2;						
	public float Level3_3;						
	public float Level3_4;						

	//SpeedoMeter test default variables
	public float speed1_1;						
	public float speed1_2;						
	public float speed1_3;						
	public float speed1_4;						

	public float speed2_1;						
	public float speed2_2;						
	public float speed2_3;						
	public float speed2_4;						

	public float speed3_1;						
	public float speed3_2;						
	public float speed3_3;						
	public float speed3_4;						

	/// <summary>
	/// Three vinyl sub-screens and blank pads; the carousel draws up to index roll + 1.
	/// </summary>
	string[] vinylsmenu1 = new string[]{"Flames",
										"Stripes", 
										"National Flags",
										"",
										""							
										};		

	/// <summary>
	/// Direction of the horizontal slide, shared by every horizontal carousel.
	/// </summary>
	bool customizeleft;							
	bool customizeright;						

	/// <summary>
	/// Quality names indexed by qualitycount 0..5, in the same order as QualityLevel
	/// Fastest..Fantastic.
	/// </summary>
	string[] setquality = new string[]{"Fastest", 
										"Fast",
										"Simple", 
										"Good", 
										"Beautiful", 
										"Fantastic", 
										"",		
										""							
										};		

	/// <summary>
	/// Eleven entries (none and Flame1..Flame10) and one pad for the next-label draw at Flame10.
	/// </summary>
	string[] carflames = new string[]{"none",
										"Flame1",
										"Flame2",
										"Flame3",
										"Flame4",
										"Flame5",
										"Flame6",
										"Flame7",
										"Flame8",
										"Flame9",
										"Flame10", 	
										"",								
										};		

	/// <summary>
	/// Eight entries (none and Stripe1..Stripe7) and one pad.
	/// </summary>
	string[] carstripes = new string[]{"none",
										"Stripe1",
										"Stripe2",
										"Stripe3",
										"Stripe4",
										"Stripe5",
										"Stripe6",
										"Stripe7",
										""				
										};		
	/// <summary>
	/// Twenty-one entries (none and twenty flags) and one pad read when the list is at its last
	/// flag.
	/// </summary>
	string[] carnationalflags = new string[]{"none",
											"Australia",
											"Canada",  
											"China",
											"France",  
											"India",
											"Iran",
											"Israel",
											"Italy",
											"Kiribati",
											"Malaysia",
											"Mexica",
											"Netherlands",
											"New zeeland",
											"Norway",
											"Singapore",
											"Spain",
											"Taiwan",
											"Turley",
											"UK",
											"US", 	
											""				
											};

	/// <summary>
	/// Body list for car 1: None and Body1..Body7, indexed 0..7, and a pad.
	/// </summary>
	string[] carbody = new string[]{"None",
									"Body1",
									"Body2",
									"Body3",
									"Body4", 
									"Body5",
									"Body6",
									"Body7",
									""
								};		

	/// <summary>
	/// Body list for cars 2..4: Body1..Body5, indexed 0..4, and a pad.
	/// </summary>
	string[] carbody1 = new string[]{"Body1",
									 "Body2",
									 "Body3",
									 "Body4",
									 "Body5", 
									 ""					
									};

	/// <summary>
	/// Four wheels and two pads; the wheel screen reads up to carwheelselection + 1, which is index
	/// 5 when Wheel4 is chosen.
	/// </summary>
	string[] carwheel = new string[]{"Wheel1",
									 "Wheel2",
									 "Wheel3",
									 "Wheel4", 
									 "",
									 ""							
									};

	/// <summary>
	/// Instruction page names and a pad.
	/// </summary>
	string[] carinstruction = new string[]{"GamePlay",	
											"Controls", 
											""							
											};

	string userquality;							
	/// <summary>
	/// Quality level 0..5, stored in "uni_qualitysetting" and applied at once on the options
	/// screen.
	/// </summary>
	int qualitycount;							
	/// <summary>
	/// Index into resolutions for the options screen; Start sets it to the entry whose width
	/// matches the screen.
	/// </summary>
	int resolutioncount;						
	/// <summary>
	/// Both arrays hold Screen.resolutions, read in Start; the options screen uses the public one.
	/// </summary>
	public Resolution[] resolutions;			
	Resolution[] resolution;					
	int currentresolution;						
	public Texture2D gamelogo;					
	bool setup;									
	bool levelselection;						
	/// <summary>
	/// Wheel number 1..4 written to "selectWheels"; it starts at 1 and is not read back from
	/// PlayerPrefs.
	/// </summary>
	int  carwheelselection = 1;					
	/// <summary>
	/// Enter and Escape latches, for the same reason as the arrow key latches; each screen clears
	/// them on a call where the key is not down.
	/// </summary>
	bool returnkey;								
	bool escapekey;								
	/// <summary>
	/// Volumes in 0..1, changed in tenths on the options screen and written to PlayerPrefs.
	/// </summary>
	float Mastervolume = 1.0f;					
	float Musicvolume = 1.0f;					
	public GUIStyle gameplay;					
	/// <summary>
	/// Subtracted from the int bounce counters before truncation, so each call lowers a counter by
	/// exactly one.
	/// </summary>
	float arrowdelay = 0.01f;					
	/// <summary>
	/// Saved paint (1..3) and glass (4..6) RGB values; Start and each Enter on a palette fill them,
	/// and Escape on a palette writes them back.
	/// </summary>
	int colortemp1;								
	int colortemp2;								
	int colortemp3;								
	int colortemp4;								
	int colortemp5;								
	int colortemp6;								
	/// <summary>
	/// Fullscreen state read in Start; the options screen toggles the separate fullscreen flag,
	/// which starts true.
	/// </summary>
	bool userfullscreen;						
	bool rankdisplay;							
	/// <summary>
	/// Post-processing switch, loaded from "uni_postprocessing" in Start and saved as 1 or 0 when
	/// toggled.
	/// </summary>
	bool postprocess = true;					
	bool fullscreen = true;						
	/// <summary>
	/// Wheel number read in Start; Escape on the wheel screen writes it back to "selectWheels".
	/// </summary>
	float playerwheel;							

	/// <summary>
	/// Scene names for Application.LoadLevel, also used in the level unlock keys: 25 levels, the
	/// bonus level and a pad.
	/// </summary>
	string[] gamelevel = new string[]{"Level1",
									"Level2",
									"Level3",
									"Level4", 
									"Level5", 
									"Level6",
									"Level7", 
									"Level8", 
									"Level9", 
									"Level10", 
									"Level11", 
									"Level12", 
									"Level13", 
									"Level14", 
									"Level15", 
									"Level16", 
									"Level17", 
									"Level18", 
									"Level19", 
									"Level20", 
									"Level21", 
									"Level22", 
									"Level23", 
									"Level24", 
									"Level25",
									"BonusLevel",
									""				
									};		

	/// <summary>
	/// Display names; index 0 is blank and index 26 is the bonus level.
	/// </summary>
	string[] levelname = new string[]{"",				
									"Forest Way", 
									"Ice Age", 
									"Desert Ride", 
									"Solomon Track", 
									"Ice Track", 
									"Forest Pits",
									"Island Track",
									"Sea side",
									"Valley Ride",
									"Beach",
									"Forest Ride",
									"Ice Age II",
									"Babylon Wall", 
									"Sea side Circus",
									"Ice Valley", 
									"Bridge Rally",
									"Down Hill",
									"Sailing", 
									"Step Bridge",
									"Circle Loop",
									"Kashmir",
									"Kodai Forest",
									"Shimla", 
									"Bridge", 
									"Mountain Trucking",
									"Bonus Level",  
									""				
									};

	bool Levelselectionones = true;				
	bool customizeanimation;					
	bool setupones = true;						

	public Texture2D backgroundimage;			
	public Texture2D playerprofileimage;		
	public Texture2D playerprofileimage1;		
	/// <summary>
	/// ski draws the highlighted current item, ski1 the neighbours and the faded board, and button
	/// the invisible click areas.
	/// </summary>
	public GUISkin ski;							
	public GUISkin ski1;						
	public GUISkin ski2;						
	public GUISkin ski3;						
	public GUISkin ski4;						
	
	//Player Profile 
	string[] playerprofile = new string[]{"EMPTY",
											"EMPTY",
											"EMPTY",
											"EMPTY",
											"EMPTY",
											"EMPTY",
											"EMPTY",
											"EMPTY",
											"EMPTY",
											"EMPTY", 
											"", 
											""					
											};		

	string[] playerprofilename = new string[]{"monster_profile0",
												"monster_profile1",
												"monster_profile2",
												"monster_profile3",
												"monster_profile4",
												"monster_profile5",
												"monster_profile6",
												"monster_profile7",
												"monster_profile8",
												"monster_profile9" 	
												};		

	bool[] playerprofilechange = new bool[10];		
	int displayprofile;							
	string playersprofilename = "";				
	bool playerprofilemenu = true;				
	/// <summary>
	/// Profile slot index; when the profile pick is skipped, Start reads it from "profilenumber".
	/// </summary>
	public int profileselectionroll;			
	public Texture2D lockimage;					
	public int l;								
	/// <summary>
	/// Pixels each slide moves on one call; FixedUpdate sets it.
	/// </summary>
	public float timercal;						
	bool onesanimation1 = true;					
	bool twosanimation = true;					

	//Car definitions
	public Texture2D board;						
	/// <summary>
	/// Speedometer position, counted upward from 0; its absolute value is saved to
	/// "uni_customspeedometer".
	/// </summary>
	public int speedometerselectionitemroll;	
	bool customcam1 = true;						
	bool customcam2;							
	/// <summary>
	/// Four car names and two pads for the next-label draw.
	/// </summary>
	string[] cars = new string[]{"Thunder Bird",
								"Hunter",
								"UnderTaker",
								"Super Monster",
								"",				
								""				
								};		
	
	/// <summary>
	/// Price by car, indexed by the shop roll 0..3, so car 1 costs nothing and car 4 costs 4000.
	/// </summary>
	public int[] cars_Price = new int[]{0,		
										2000,	
										3000,	
										4000	
										};			

	int[] cars_suspension = new int[]{160,		
										150,	
										190,	
										180		
										};		
	/// <summary>
	/// Carousel position shared by the shop and the owned-car list; MainMenu sets it to 0 on every
	/// call.
	/// </summary>
	int buycarmenuselectionitemroll;			
	int buycarsbutton2;							
	int buycarsbutton3 = 160;					
	int buycarsbutton4 = 320;					
	int buycarsbutton5 = 480;					
	public Texture2D buykey;					
	/// <summary>
	/// Car number to write back to "car" when the shop is left with Escape; it changes when a car
	/// is kept or bought.
	/// </summary>
	int tempcar;								
	/// <summary>
	/// "car4_main" value to write back when the body picker for cars 2..4 is left with Escape;
	/// MainMenu refreshes it on every call.
	/// </summary>
	int tempcartexture;							
	public Texture2D carbackground;				
	/// <summary>
	/// "car" value as read on the last main menu call.
	/// </summary>
	public int cartemp;							
	bool customize1carbody;						
	public Texture mousecursor;					
	public Texture2D Leveldetails;				
	bool loadingtex;							
	/// <summary>
	/// Start always leaves this false, because it reads the same key it has just written.
	/// </summary>
	bool activation = true;						
	string activationname = "Player Name";		
	string activationserialcode = "Serial Code";	
	string formText = "";						
	public string URL = "http://www.yourwebsite.com/serversidecode.php";		

	/// <summary>
	/// Empty forms; form1 is sent with the ranking request, and a WWW built with a form sends a
	/// POST.
	/// </summary>
	WWWForm form;								
	WWWForm form1;								

	public string tablename = "";				
	bool siteconnect = true;					
	bool globalrankdisplay;						
	/// <summary>
	/// Server reply shown in the level screen's scroll view, or a no-connection message when the
	/// reply is empty.
	/// </summary>
	string formText1 = "";						
	public string tablename1 = "";				
	/// <summary>
	/// Scroll offset of the ranking view, kept between calls so the scroll stays where the player
	/// left it.
	/// </summary>
	public Vector2 scrollViewVector = Vector2.zero;		
	public string URL1 = "http://www.yourwebsite.com/serversidecode.php";	
	/// <summary>
	/// True until the level screen first starts the ranking request, so the request runs once per
	/// component.
	/// </summary>
	bool siteconnect1 = true;					

	//MyOwnProperity
	string MainMenuState;						
	string instructionmenustate;				
	GameMainMenu menuscript;					

	/// <summary>
	/// Runs once before the first GUI call: it resets the volume, paint, body, wheel, flame,
	/// quality, flag, number and post-processing keys, reads settings and saved values into fields,
	/// and then chooses between the profile pick and the main menu. setglobalvariables must run
	/// after the quality key is written, since it applies that key.
	/// </summary>
	public virtual void Start ()
	{
		menuscript = GetComponent<GameMainMenu>();
		// These keys are written on every launch, so volume, paint, vinyls and number go back to
		// their defaults each time the menu starts.
		UnityEngine.PlayerPrefs.SetFloat("uni_mastervolume",1);				
		UnityEngine.PlayerPrefs.SetFloat("uni_musicvolume",1);				
		UnityEngine.PlayerPrefs.SetFloat("uni_musicvolume1",1);
		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",0);
		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",0);
		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",0);
		// Each paint channel is set to 0 and then to 50, so 50 is what stays; that is the same
		// grey that swatch 0 of the paint palette writes.
		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",50);
		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",50);
		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",50);
		UnityEngine.PlayerPrefs.SetFloat("uni_Body",2);
		UnityEngine.PlayerPrefs.SetFloat("selectWheels",1);
		// 121 falls in the flame code range (roll + 119, so 120..129). The car starts with the
		// second flame, Flame2, as CompanyLogo also sets it, not with "none" (0).
		UnityEngine.PlayerPrefs.SetFloat("uni_flames",121);
		// Quality is reset to 0, so setglobalvariables below always selects Fastest and
		// qualitycount starts at 0.
		UnityEngine.PlayerPrefs.SetFloat("uni_qualitysetting",0);
		UnityEngine.PlayerPrefs.SetFloat("uni_carnationalflag",0);
		// -1 is shown as "None" on the number screen.
		UnityEngine.PlayerPrefs.SetFloat("uni_numbers",-1);
		UnityEngine.PlayerPrefs.SetInt("uni_postprocessing",1);
	
		UnityEngine.PlayerPrefs.SetFloat("selectWheels",1);
		// Gives "car" a value only if it has none; setglobalvariables then sets it to 1 either
		// way.
		if(!UnityEngine.PlayerPrefs.HasKey("car"))UnityEngine.PlayerPrefs.SetInt("car",1);
		setglobalvariables();
		playerwheel = UnityEngine.PlayerPrefs.GetFloat("selectWheels");
		userfullscreen = Screen.fullScreen;
		resolution = Screen.resolutions;
		resolutions = Screen.resolutions;
		qualitycount = (int)UnityEngine.PlayerPrefs.GetFloat("uni_qualitysetting"); 
		playersprofilename = UnityEngine.PlayerPrefs.GetString("CurrentPlayerName");
		// Plays the clip on the legacy Animation component; PlayMode.StopAll stops any other clip
		// on it first.
		animation.Play("IntroAnimation",PlayMode.StopAll);	
		tempcar = UnityEngine.PlayerPrefs.GetInt("car"); 
		tempcartexture = UnityEngine.PlayerPrefs.GetInt("car4_main");
		colortemp1 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_red");
		colortemp2 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_green");
		colortemp3 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_blue");
		// The glass keys are not reset above, so these hold values from an earlier run, or 0 if
		// the keys were never written.
		colortemp4 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_Glass_red");
		colortemp5 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_glass_green");
		colortemp6 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_glass_blue");
                    
		// Picks the resolution entry whose width equals the screen width; if several match, the
		// last one wins, and if none match the index stays 0.
		for(var i=0;i<=(resolutions.Length-1);i++)
		{
				if(Screen.width==resolutions[i].width)
				{
					resolutioncount = i;
				}
		}	
		// With a time scale of 1, FixedUpdate runs at its normal rate, and it sets timercal for
		// every slide.
		Time.timeScale =1;
		if(UnityEngine.PlayerPrefs.GetInt("uni_postprocessing")!=0)postprocess = true; else postprocess = false;
		// CompanyLogo sets "profilemenu" to 1 at launch, and EndofControl sets it to 0 for a return
		// from a race, so only a launch seeds the profile and a race's winnings are kept.
		// playerprofileselection picks a profile, sets MainMenuState to "mainmenu" and seeds the
		// profile's progress keys before the first frame is drawn.
		if(UnityEngine.PlayerPrefs.GetInt("profilemenu")!=0){playerprofilemenu = true;playerprofileselection();}else{playerprofilemenu = false;profileselectionroll = UnityEngine.PlayerPrefs.GetInt("profilenumber");MainMenuState = "mainmenu";}

		// Writing the key and reading it straight back means activation always ends false here.
		UnityEngine.PlayerPrefs.SetInt("sl57",5215);
		if(UnityEngine.PlayerPrefs.GetInt("sl57")==5215)activation = false;else activation = true;

		// Runs last, after all setup, because it may load another scene straight away.
		CustomLevelselection();
	}

	/// <summary>
	/// Builds the two empty forms, loads the stored profile names, applies the saved quality level
	/// and sets "car" to 1.
	/// </summary>
	public virtual void  setglobalvariables() {	
		form = new WWWForm();
		form1 = new WWWForm();
		// GetString returns "" for a missing key, so a slot with no stored name keeps "EMPTY".
		if(UnityEngine.PlayerPrefs.GetString("monster_profile0")!="")playerprofile[0] = UnityEngine.PlayerPrefs.GetString("monster_profile0");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile1")!="")playerprofile[1] = UnityEngine.PlayerPrefs.GetString("monster_profile1");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile2")!="")playerprofile[2] = UnityEngine.PlayerPrefs.GetString("monster_profile2");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile3")!="")playerprofile[3] = UnityEngine.PlayerPrefs.GetString("monster_profile3");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile4")!="")playerprofile[4] = UnityEngine.PlayerPrefs.GetString("monster_profile4");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile5")!="")playerprofile[5] = UnityEngine.PlayerPrefs.GetString("monster_profile5");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile6")!="")playerprofile[6] = UnityEngine.PlayerPrefs.GetString("monster_profile6");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile7")!="")playerprofile[7] = UnityEngine.PlayerPrefs.GetString("monster_profile7");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile8")!="")playerprofile[8] = UnityEngine.PlayerPrefs.GetString("monster_profile8");
		if(UnityEngine.PlayerPrefs.GetString("monster_profile9")!="")playerprofile[9] = UnityEngine.PlayerPrefs.GetString("monster_profile9");
		// The last two entries stay blank as pads for list drawing.
		playerprofile[10] = "" ;
		playerprofile[11] = "" ;
		
		// Only values 0..5 match; any other stored value leaves the current quality level as it
		// is.
		if(UnityEngine.PlayerPrefs.GetFloat("uni_qualitysetting")==0)QualitySettings.currentLevel = QualityLevel.Fastest;
		if(UnityEngine.PlayerPrefs.GetFloat("uni_qualitysetting")==1)QualitySettings.currentLevel = QualityLevel.Fast;
		if(UnityEngine.PlayerPrefs.GetFloat("uni_qualitysetting")==2)QualitySettings.currentLevel = QualityLevel.Simple;
		if(UnityEngine.PlayerPrefs.GetFloat("uni_qualitysetting")==3)QualitySettings.currentLevel = QualityLevel.Good;
		if(UnityEngine.PlayerPrefs.GetFloat("uni_qualitysetting")==4)QualitySettings.currentLevel = QualityLevel.Beautiful;
		if(UnityEngine.PlayerPrefs.GetFloat("uni_qualitysetting")==5)QualitySettings.currentLevel = QualityLevel.Fantastic;
		
		UnityEngine.PlayerPrefs.SetInt("car",1);
	}

	/// <summary>
	/// In FixedUpdate, Time.deltaTime is the fixed step, so with the default 0.02 s step timercal
	/// is 4. Every OnGUI call that slides adds the whole amount.
	/// </summary>
	public virtual void  FixedUpdate (){
		// Every slide animation steps by timercal, 200 pixels a second.
		timercal = (Time.deltaTime *200);
	}

	public virtual void  LateUpdate (){
	}

	/// <summary>
	/// Draws the screen that MainMenuState names. The profile screen comes first while its flag is
	/// set, and only one screen is drawn per call, so a key that changes the state acts once.
	/// </summary>
	public virtual void  OnGUI ()
	{
		// The profile flag is checked before the state, so the profile pick runs even while
		// MainMenuState still names another screen. A state that matches no branch draws nothing.
		if(playerprofilemenu)playerprofileselection();
		else if(MainMenuState == "mainmenu")MainMenu();
		else if(MainMenuState == "levelselection")levelselectionmenu();
		else if(MainMenuState == "buycarmenu")buycars();
		else if(MainMenuState == "customize")CustomizeMyCar();
		else if(MainMenuState == "customize1")CustomizeMyCarBuyedBody();
		else if(MainMenuState == "buyedcarmenu")buyedcarmenu();
		else if(MainMenuState == "colorpalette")colorpalettefunction(false);
		else if(MainMenuState == "colorpaletteglass")colorpalettefunction(true);
		else if(MainMenuState == "Vinyls")customizecarVinylsmenu();
		else if(MainMenuState == "customizecarflame")customizecarflames();
		else if(MainMenuState == "customizecarstripe")customizecarstripes();
		else if(MainMenuState == "customizecarnationalflag")customizecarnationalflags();
		else if(MainMenuState == "customizecarnumber")customizecarnumbers();
		else if(MainMenuState == "customizecarbody")customizecarbodys();
		else if(MainMenuState == "customize1carbody")customizecarbodys1();
		else if(MainMenuState == "customizecarwheel")customizecarwheels();
		else if(MainMenuState == "speedometer")customizespeedometer();
		else if(MainMenuState == "setup")gamesetup();
		else if(MainMenuState == "Instructions")instruction();
		else if(MainMenuState == "credites")credits();
	}

	public virtual void  activagame (){
	}

	public virtual void  getinfo (){
	}

	/// <summary>
	/// Car shop carousel. The browsed car goes into "car", so the car on show changes. Enter keeps an
	/// owned car; a car not owned is bought when the money reaches its price. Escape restores the
	/// car held before.
	/// </summary>
	public virtual void  buycars (){
		GUI.skin = button;
		// Carousel over the four cars (roll 0..3); cars has pad entries for the next-label draw.
		buycarmenuselectionitemroll = horizontalroll(buycarmenuselectionitemroll, 3, cars);
		// Car numbers are 1-based: roll 2 is car 3, "UnderTaker", which costs cars_Price[2] =
		// 3000.
		int carnumber = buycarmenuselectionitemroll+1;
		UnityEngine.PlayerPrefs.SetInt("car",carnumber);
		// Money and ownership keys join player name, profile number and a suffix; with profile 1
		// they look like name + "1Dollar" and name + "1car3".
		string dollarkey = UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"Dollar";
		string carkey = UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"car"+carnumber;
		GUI.Label(new Rect(110, 180,265, 40), "Price : "+cars_Price[buycarmenuselectionitemroll]);
		GUI.Label(new Rect(110, 220,265, 40), "Money : "+UnityEngine.PlayerPrefs.GetInt(dollarkey));
		// A car counts as owned only when its key is exactly 1; createplayer sets car1 to 1 and
		// the others to 0.
		if(UnityEngine.PlayerPrefs.GetInt(carkey)==1)GUI.Label(new Rect(110, 260,265, 40), "Owned");
		else GUI.Label(new Rect(110, 260,265, 40), buykey);

		// Enter, the keypad Enter, the invisible button over the centre label, or the bottom-right
		// button.
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(161,52,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{
				returnkey = true;
				// An owned car becomes the car to keep, and the menu goes straight back to the
				// main menu.
				if(UnityEngine.PlayerPrefs.GetInt(carkey)==1)
				{
					tempcar = carnumber;
					backtomainmenu2();
				}
				else if(UnityEngine.PlayerPrefs.GetInt(dollarkey)>=cars_Price[buycarmenuselectionitemroll])
				{
					// Buying needs money at least equal to the price. A new profile has 1000, so
					// Hunter at 2000 cannot be bought until the money grows. After a purchase the
					// screen stays open.
					GetComponent<AudioSource>().Play();
					UnityEngine.PlayerPrefs.SetInt(dollarkey,UnityEngine.PlayerPrefs.GetInt(dollarkey)-cars_Price[buycarmenuselectionitemroll]);
					UnityEngine.PlayerPrefs.SetInt(carkey,1);
					tempcar = carnumber;
				}
			}
		}
		// The Enter latch is cleared only on a call where neither Enter key is down.
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
		// Escape here writes tempcar back to "car", so a car that was only browsed is not kept.
		backtomainmenu1();
	}

	/// <summary>
	/// My cars: the car carousel over the owned cars only. Enter puts the car in "car" and keeps it.
	/// </summary>
	public virtual void  buyedcarmenu (){
		GUI.skin = button;
		// Holds up to four owned names and a blank pad for the next-label draw.
		string[] ownedcars = new string[]{"", "", "", "", ""};
		int[] ownedcarnumber = new int[4];
		int ownedcount = 0;
		// Fills both arrays in car order, so owning cars 1 and 3 gives names {"Thunder Bird",
		// "UnderTaker"} and numbers {1, 3}, and roll 1 then means car 3.
		for(var n=1;n<=4;n++)
		{
			if(UnityEngine.PlayerPrefs.GetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"car"+n)==1)
			{
				ownedcars[ownedcount] = cars[n-1];
				ownedcarnumber[ownedcount] = n;
				ownedcount++;
			}
		}
		// The last index is ownedcount - 1, so with one car owned the arrows do nothing.
		buycarmenuselectionitemroll = horizontalroll(buycarmenuselectionitemroll, ownedcount-1, ownedcars);

		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(161,52,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			// With no owned car, Enter does nothing.
			if(returnkey == false && ownedcount > 0)
			{
				returnkey = true;
				tempcar = ownedcarnumber[buycarmenuselectionitemroll];
				UnityEngine.PlayerPrefs.SetInt("car",tempcar);
				// Returns to the customise menu that matches the car just stored: the reduced menu
				// for car 2..4, the full one for car 1.
				backtocustomizemenu();
			}
		}
		// Escape leaves "car" unchanged.
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{
				escapekey = true;
				backtocustomizemenu();
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	}

	/// <summary>
	/// Options: Up/Down choose a row, Left/Right change it. Each change is saved and applied at once.
	/// </summary>
	public virtual void  gamesetup (){
		// Both bounce counters start at this value after a move, and they offset the row pointer.
		float cnsetuptimer = 15.0f;
		GUI.skin = button;
		// Up and Down move the selected row within 0..5; the matching counter makes the pointer
		// bounce.
		if(Input.GetKeyDown(KeyCode.UpArrow) && upkey==false && customqualityselectionitemroll>0)
		{
			GetComponent<AudioSource>().Play();
			customqualityselectionitemroll--;
			upkey = true;
			mainmenuarrow = (int)cnsetuptimer;
		}
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		if(Input.GetKeyDown(KeyCode.DownArrow) && downkey==false && customqualityselectionitemroll<5)
		{
			GetComponent<AudioSource>().Play();
			customqualityselectionitemroll++;
			downkey = true;
			mainmenuarrow1 = (int)cnsetuptimer;
		}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
		// -1, +1 or 0 for this call, so one arrow press changes the selected row's value by one
		// step.
		int setupchange = 0;
		if(Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false){setupchange = -1;leftkey = true;}
		if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
		if(Input.GetKeyDown(KeyCode.RightArrow) && rightkey==false){setupchange = 1;rightkey = true;}
		if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;
		// Counts each bounce down by one per call, as explained at arrowdelay.
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);

		if(setupchange != 0)
		{
			// Every change plays the click sound, whether or not the row's bounds then allow it.
			GetComponent<AudioSource>().Play();
			// Quality 0..5 maps to Fastest..Fantastic, as setglobalvariables maps the saved value.
			if(customqualityselectionitemroll == 0 && qualitycount+setupchange>=0 && qualitycount+setupchange<=5)
			{
				// The bounds keep qualitycount in 0..5, and the level is applied at once as well
				// as stored.
				qualitycount += setupchange;
				UnityEngine.PlayerPrefs.SetFloat("uni_qualitysetting",qualitycount);
				QualitySettings.currentLevel = (QualityLevel)qualitycount;
			}
			// Volumes step by a tenth between 0 and 1.
			if(customqualityselectionitemroll == 1 && Mastervolume+setupchange*0.1f>=-0.01f && Mastervolume+setupchange*0.1f<=1.01f)
			{
				// The ±0.01 margins allow for float drift: ten steps of 0.1f from 0 add up to
				// slightly more than 1.0, which a strict test against 1.0 would reject.
				Mastervolume += setupchange*0.1f;
				UnityEngine.PlayerPrefs.SetFloat("uni_mastervolume",Mastervolume);
			}
			if(customqualityselectionitemroll == 2 && Musicvolume+setupchange*0.1f>=-0.01f && Musicvolume+setupchange*0.1f<=1.01f)
			{
				Musicvolume += setupchange*0.1f;
				UnityEngine.PlayerPrefs.SetFloat("uni_musicvolume1",Musicvolume);
			}
			// Either arrow toggles post-processing, and the key is stored as 1 or 0.
			if(customqualityselectionitemroll == 3)
			{
				postprocess = !postprocess;
				if(postprocess)UnityEngine.PlayerPrefs.SetInt("uni_postprocessing",1);else UnityEngine.PlayerPrefs.SetInt("uni_postprocessing",0);
			}
			// Steps through Screen.resolutions within its bounds and applies the size at once with
			// the current fullscreen flag.
			if(customqualityselectionitemroll == 4 && resolutioncount+setupchange>=0 && resolutioncount+setupchange<resolutions.Length)
			{
				resolutioncount += setupchange;
				Screen.SetResolution(resolutions[resolutioncount].width,resolutions[resolutioncount].height,fullscreen);
			}
			// Keeps the current size and changes only the fullscreen mode.
			if(customqualityselectionitemroll == 5)
			{
				fullscreen = !fullscreen;
				Screen.SetResolution(Screen.width,Screen.height,fullscreen);
			}
		}

		// The labels are built after the change, so they already show the new values. Volumes are
		// shown in tenths with rounding, so 0.6999999 shows as 7.
		string[] setuprows = new string[]{"Quality : "+setquality[qualitycount],
										"Master Volume : "+(int)(Mastervolume*10+0.5f),
										"Music Volume : "+(int)(Musicvolume*10+0.5f),
										"Post Processing : "+(postprocess ? "On" : "Off"),
										"Resolution : "+resolutions[resolutioncount].width+" x "+resolutions[resolutioncount].height,
										"Full Screen : "+(fullscreen ? "On" : "Off")
										};
		for(var i=0;i<setuprows.Length;i++)
		{
			// Only the selected row uses the highlight skin.
			if(i == customqualityselectionitemroll)GUI.skin = ski;else GUI.skin = ski1;
			GUI.Label(new Rect(110, 100+i*45,400, 40), setuprows[i]);
		}
		// The pointer sits at y = 100 + row * 45, 145 for row 1, and moves half the bounce counter
		// up after Up or down after Down; 15 / 2 gives 7 pixels with integer division.
		GUI.Label(new Rect(60, 100+customqualityselectionitemroll*45-(mainmenuarrow/2)+(mainmenuarrow1/2), 69,64),hori_Rightarrow_main);
		backtomainmenu();
	}

	/// <summary>
	/// Instruction pages: Left/Right between GamePlay (text) and Controls (the keyboard picture).
	/// </summary>
	public virtual void  instruction (){
		GUI.skin = button;
		// Two pages, so the last index is 1.
		instructionitemroll = horizontalroll(instructionitemroll, 1, carinstruction);
		if(instructionitemroll == 0)GUI.Label(new Rect(60, 180,420, 300), "Reach the finish line before the target times at the foot of the screen. The first time pays 300 coins, the second 200 and the third 100; slower than the third, the level is lost. A win opens the next level, and coins buy cars.", gameplay);
		if(instructionitemroll == 1)GUI.Label(new Rect(60, 180,420, 300), keyboardcontrols);
		backtomainmenu();
	}

	/// <summary>
	/// Level carousel over gamelevel (25 levels and the bonus level). A level is open when its key
	/// (player name + "_" + level + profile number, as createplayer and EndofControl write it) is
	/// 1; a locked level shows lockimage and Enter does nothing. The server ranking is fetched the
	/// first time the screen shows.
	/// </summary>
	public virtual void  levelselectionmenu (){
		GUI.skin = button;
		// Starts the ranking download the first time this screen is drawn; the reply fills
		// formText1 when it arrives, so the first calls show the previous text.
		if(siteconnect1)
		{
			siteconnect1 = false;
			StartCoroutine(getinfo1());
		}
		// Last index 25 is the bonus level.
		levelselectionroll = horizontalroll(levelselectionroll, 25, gamelevel);
		// Unlock key: name + "_" + scene name + profile number; with profile 1, Level3 reads name
		// + "_Level31".
		bool levelopen = UnityEngine.PlayerPrefs.GetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+"_"+gamelevel[levelselectionroll]+(UnityEngine.PlayerPrefs.GetInt("profilenumber")))==1;
		// Previous, current and next level pictures at the inspector-set rects; levelname is one
		// ahead of gamelevel.
		if(levelselectionroll-1>=0)GUI.Label(new Rect(Level1_1,Level1_2,Level1_3,Level1_4), Levels[levelselectionroll-1]);
		// The current picture is always drawn and the next one reads index roll + 1.
		GUI.Label(new Rect(Level2_1,Level2_2,Level2_3,Level2_4), Levels[levelselectionroll]);
		GUI.Label(new Rect(Level3_1,Level3_2,Level3_3,Level3_4), Levels[levelselectionroll+1]);
		// The lock picture is drawn over a locked level's picture.
		if(levelopen == false)GUI.Label(new Rect(Level2_1,Level2_2,Level2_3,Level2_4), lockimage);
		GUI.Label(new Rect(110, 180,265, 40), levelname[levelselectionroll+1]);

		// A 300 by 300 viewport in the top-right area scrolls over 600 pixels of text.
		scrollViewVector = GUI.BeginScrollView(new Rect(Screen.width-320,100,300,300), scrollViewVector, new Rect(0,0,280,600));
		GUI.Label(new Rect(0,0,280,600), formText1);
		GUI.EndScrollView();

		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(161,52,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false && levelopen)
			{
				returnkey = true;
				GetComponent<AudioSource>().Play();
				// Loads the scene named in gamelevel, so the entries must match the scene names in
				// the build settings.
				Application.LoadLevel(gamelevel[levelselectionroll]);
			}
		}
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
		backtomainmenu();
	}

	/// <summary>
	/// The credit pictures roll up the screen by timercal a frame and start over once the last has
	/// passed the top.
	/// </summary>
	public virtual void  credits (){
		GUI.skin = button;
		// Example: screen height 600 and three pictures. Picture i is drawn at y = 600 - scroll +
		// i * 150, and the scroll starts over once it passes 600 + 450 = 1050, when the last
		// picture's top is at -150, fully above the screen.
		creditsrolllitem += timercal;
		for(var i=0;i<creditsnames.Length;i++)GUI.Label(new Rect(60, Screen.height-creditsrolllitem+i*150,400, 150), creditsnames[i]);
		if(creditsrolllitem > Screen.height+creditsnames.Length*150)creditsrolllitem = 0;
		backtomainmenu();
	}

	/// <summary>
	/// Left/Right step shared by the level, car and instruction carousels: moves roll inside
	/// 0..last, bounces the arrows, slides the labels back in by timercal and draws the previous,
	/// current and next names. names ends with a blank pad for the next-name draw.
	/// </summary>
	public virtual int  horizontalroll (int roll, int last, string[] names){
		// Both bounce counters start at this value after a move.
		float cnhoritimer = 15.0f;
		// Counts the arrow bounces down by one per call, as explained at arrowdelay.
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);
		// The invisible button at the left edge acts like Left; the move happens only when roll is
		// above 0.
		if((Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false) || GUI.Button(new Rect(0,52,98,98),""))
		{
			if(roll>0)
			{
				GetComponent<AudioSource>().Play();
				roll--;
				leftkey = true;
				mainmenuarrow = (int)cnhoritimer;
				customizeleft = true;
				customizeright = false;
				// The labels jump left of their rest places (0, 130, 260) and slide right into
				// them; at 4 pixels a call, the 145-pixel slide of the previous label takes about
				// 37 calls.
				customizebutton2 = -145;
				customizebutton3 = 0;
				customizebutton4 = 135;
			}
		}
		if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
		if((Input.GetKeyDown(KeyCode.RightArrow) && rightkey == false) || GUI.Button(new Rect(381,52,98,98),""))
		{
			if(roll<last)
			{
				GetComponent<AudioSource>().Play();
				roll++;
				rightkey = true;
				mainmenuarrow1 = (int)cnhoritimer;
				customizeleft = false;
				customizeright = true;
				// For Right the labels jump right of their rest places and slide left.
				customizebutton2 = 130;
				customizebutton3 = 260;
				customizebutton4 = 390;
			}
		}
		if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;
		// Each label keeps sliding until it first passes its rest value, so with 4-pixel steps it
		// stops up to 4 pixels past it.
		if(customizebutton2 <=0 && customizeleft)customizebutton2 = (int)(customizebutton2 + timercal);
		if(customizebutton3 <=130 && customizeleft)customizebutton3 = (int)(customizebutton3 + timercal);
		if(customizebutton4 <=260 && customizeleft)customizebutton4 = (int)(customizebutton4 + timercal);
		if(customizebutton2 >=0 && customizeright)customizebutton2 = (int)(customizebutton2 - timercal);
		if(customizebutton3 >=130 && customizeright)customizebutton3 = (int)(customizebutton3 - timercal);
		if(customizebutton4 >=260 && customizeright)customizebutton4 = (int)(customizebutton4 - timercal);

		// The outer arrows are pushed outward by twice the bounce counter, 30 pixels right after a
		// move.
		GUI.Label(new Rect(444+(mainmenuarrow1*2), 68,69,64),hori_Leftarrow_main);
		GUI.Label(new Rect(6-(mainmenuarrow*2), 68,69,64),hori_Rightarrow_main);
		// PingPong on Time.time gives an alpha that rises from 0 to 1 and falls back over each 2
		// seconds.
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
		savedColor.a = alphaFadeValue;
		GUI.color = savedColor;
		GUI.Label(new Rect(155, 72,200,200),board);
		GUI.Label(new Rect(390, 57- (mainmenuarrow1/2), 83,94+mainmenuarrow1),hori_Leftarrow);
		GUI.Label(new Rect(35, 57-(mainmenuarrow/2), 83,94+mainmenuarrow),hori_Rightarrow);
		// Full alpha is restored so the labels that follow draw opaque.
		savedColor.a = 1f;
		GUI.color = savedColor;

		GUI.skin = ski1;
		if(roll-1>=0)GUI.Label(new Rect(customizebutton2, 78,265, 40), names[roll-1]);
		GUI.skin = ski;
		GUI.Label(new Rect(customizebutton3, 78,265, 40), names[roll]);
		GUI.skin = ski1;
		// Reads names[roll + 1] even at the last index, so each list passed in needs a pad entry
		// after its last item.
		GUI.Label(new Rect(customizebutton4, 78,265, 40), names[roll+1]);
		GUI.skin = button;
		return roll;
	}

	/// <summary>
	/// Loads Level1 at once when "next" is 1, skipping the menu.
	/// </summary>
	public virtual void  CustomLevelselection (){
		if(UnityEngine.PlayerPrefs.GetInt("next")==1)Application.LoadLevel ("Level1");
	}

	/// <summary>
	/// Posts form1 to URL1, waits for the reply and stores it for the level screen's ranking view.
	/// </summary>
	public virtual System.Collections.IEnumerator getinfo1 (){
		WWW w = new WWW(URL1, form1);  
		yield return w;   
		// On error the earlier text is kept; in both branches the WWW object is disposed once it
		// has been read.
		if (w.error != null) {
			w.Dispose ();
		} else {
			formText1 = w.text;
			w.Dispose ();
		}
		// The message appears only when there is still no text, as on a first attempt that failed.
		if (formText1 == "")
		{
			formText1 = "No Internet Connection....!!";
		}
	}

	/// <summary>
	/// Plays the click and returns to the vinyls screen; the three vinyl pickers use it for both
	/// Enter and Escape.
	/// </summary>
	public virtual void  backtovinylsmenu (){
		GetComponent<AudioSource>().Play();
		MainMenuState = "Vinyls";
	}

	/// <summary>
	/// Horizontal carousel over Flames, Stripes and National Flags, with the same slide and bounce
	/// logic as horizontalroll plus a label two to the left. Enter opens the chosen picker and
	/// Escape goes back to the customise menu.
	/// </summary>
	public virtual void  customizecarVinylsmenu() {
				
		float customizenmoveleft = 15.0f;
		GUI.skin = button;
		// The latches are cleared at the top here, before the key checks; this works because each
		// is cleared only on a call where its key is not down.
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;

		if(vinylsmenu)
		{
			if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
			if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);
			
			// Left moves down to 0 and Right up to 2.
			if((Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false) || GUI.Button(new Rect(0,52,98,98),""))
			{
				if(vinylsmenuselectionitemroll>0)
				{
					GetComponent<AudioSource>().Play();
					vinylsmenuselectionitem -= 150;
					vinylsmenuselectionitemroll--;
					leftkey = true;
					mainmenuarrow = (int)customizenmoveleft;
					customizeleft = true;
					customizeright = false;
					// Five label positions, including one two to the left that rests at -130.
					customizebutton1 = -290;
					customizebutton2 = -145;
					customizebutton3 = 0;
					customizebutton4 = 135;
				}
			}
			if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
			if((Input.GetKeyDown(KeyCode.RightArrow) && rightkey==false) || GUI.Button(new Rect(381,52,98,98),""))
			{
				if(vinylsmenuselectionitemroll<2)
				{
					GetComponent<AudioSource>().Play();
					vinylsmenuselectionitem += 150;
					vinylsmenuselectionitemroll++;
					rightkey = true;			
					mainmenuarrow1 = (int)customizenmoveleft;
					customizeleft = false;
					customizeright = true;
					customizebutton1 = 0;
					customizebutton2 = 130;
					customizebutton3 = 260;
					customizebutton4 = 390;
				}
			}
			if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;
			
			GUI.Label(new Rect(444+(mainmenuarrow1*2), 68,69,64),hori_Leftarrow_main);
			GUI.Label(new Rect(6-(mainmenuarrow*2), 68,69,64),hori_Rightarrow_main);
			
			float alphaFadeValue = Mathf.PingPong (Time.time,1);
				Color savedColor = GUI.color;	//Draw the texture and change the alpha value.
				savedColor.a = alphaFadeValue;
				GUI.color = savedColor;
			
			GUI.Label(new Rect(155, 72,200,200),board);
			// Right and Left Arrow
			GUI.Label(new Rect(390, 57- (mainmenuarrow1/2), 83,94+mainmenuarrow1),hori_Leftarrow);
			GUI.Label(new Rect(35, 57-(mainmenuarrow/2), 83,94+mainmenuarrow),hori_Rightarrow);
			//Car Customize logo text back alpha set
			float alphaText = 1f;
			Color fadedColor = GUI.color;
			fadedColor.a = alphaText;
			GUI.color = fadedColor;
			if(customizebutton1 <=-130 && customizeleft)customizebutton1 = (int)(customizebutton1 + timercal);
			if(customizebutton2 <=0 && customizeleft)customizebutton2 = (int)(customizebutton2 + timercal);
			if(customizebutton3 <=130 && customizeleft)customizebutton3 = (int)(customizebutton3 + timercal);
			if(customizebutton4 <=260 && customizeleft)customizebutton4 = (int)(customizebutton4 + timercal);

			if(customizebutton1 >=-130 && customizeright)customizebutton1 = (int)(customizebutton1 - timercal);
			if(customizebutton2 >=0 && customizeright)customizebutton2 = (int)(customizebutton2 - timercal);
			if(customizebutton3 >=130 && customizeright)customizebutton3 = (int)(customizebutton3 - timercal);
			if(customizebutton4 >=260 && customizeright)customizebutton4 = (int)(customizebutton4 - timercal);

			// The selected "National Flags" label is shifted 20 pixels right.
			int tempvinyl = 0;
			if(vinylsmenuselectionitemroll == 2)tempvinyl = 20;
			
			GUI.skin = ski1;	
			if(vinylsmenuselectionitemroll-2>=0)GUI.Label(new Rect(customizebutton1, 78,265, 40), vinylsmenu1[Mathf.Abs(vinylsmenuselectionitemroll)-2]);
			if(vinylsmenuselectionitemroll-1>=0)GUI.Label(new Rect(customizebutton2, 78,265, 40), vinylsmenu1[Mathf.Abs(vinylsmenuselectionitemroll)-1]);
			GUI.skin = ski;
			GUI.Label(new Rect(customizebutton3+tempvinyl, 78,265, 40), vinylsmenu1[Mathf.Abs(vinylsmenuselectionitemroll)]);	
			GUI.skin = ski1;
			GUI.Label(new Rect(customizebutton4, 78,265, 40), vinylsmenu1[Mathf.Abs(vinylsmenuselectionitemroll)+1]);	
			GUI.skin = button;
			// The ±150 steps above are overwritten here, so the value depends only on the
			// position: -200, -63 or 115.
			if(vinylsmenuselectionitemroll == 0)vinylsmenuselectionitem = -200;
			if(vinylsmenuselectionitemroll == 1)vinylsmenuselectionitem = -63;
			if(vinylsmenuselectionitemroll == 2)vinylsmenuselectionitem = 115;
		}
		
		// Enter opens the picker for the current position: 0 flames, 1 stripes, 2 flags.
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(161,52,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{			
			returnkey = true;
			GetComponent<AudioSource>().Play();
				if(vinylsmenuselectionitemroll==0)
				{
					MainMenuState = "customizecarflame";
				}
				if(vinylsmenuselectionitemroll==1)
				{
					MainMenuState = "customizecarstripe";
				}
				if(vinylsmenuselectionitemroll==2)
				{
					MainMenuState = "customizecarnationalflag";
				}
			}
		}

		// Escape returns to the customise menu that matches "car".
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey==false)
			{
			backtocustomizemenu();
			escapekey = true;
		}
		}
	}

	//If you allready at main menu and you want to exit you can simply call this function.
	public virtual void  backtomainmenu (){
		GUI.skin = button;
		// Draws the invisible bottom-right back button; Escape or a click sets MainMenuState to
		// "mainmenu" once per press because of the latch.
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey==false)
			{
				GetComponent<AudioSource>().Play();
				MainMenuState = "mainmenu";
				escapekey = true;
			}
		}

		if(Input.GetKeyDown("escape") == false)escapekey = false;

	}
	
	/// <summary>
	/// Like backtomainmenu, but it also writes tempcar back to "car"; the shop uses it so that
	/// browsing does not change the kept car.
	/// </summary>
	public virtual void  backtomainmenu1 (){
		GUI.skin = button;
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey==false)
			{
				GetComponent<AudioSource>().Play();
				MainMenuState = "mainmenu";
				escapekey = true;
	
				// tempcar holds the car held before, or the car just kept or bought.
				UnityEngine.PlayerPrefs.SetInt("car",tempcar);
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
	}

	/// <summary>
	/// Returns to the main menu without waiting for a key; it sets the Escape latch, so an Escape
	/// still down in the same frame is not handled again.
	/// </summary>
	public virtual void  backtomainmenu2 (){
		GetComponent<AudioSource>().Play();
		escapekey = true;
		MainMenuState = "mainmenu";
	}
	
	/// <summary>
	/// Horizontal carousel of speedometer pictures; moves play a clip on the Animation component,
	/// and Enter or Escape stores the choice in "uni_customspeedometer" and goes back to the
	/// customise menu.
	/// </summary>
	public virtual void  customizespeedometer (){

		float cncustspeed = 15.0f;
		GUI.skin = button;

		// This screen's arrows are placed wider apart (x 509 and 456) than on the other carousels.
		GUI.Label(new Rect(509+(mainmenuarrow1*2), 68,69,64),hori_Leftarrow_main);
		GUI.Label(new Rect(6-(mainmenuarrow*2), 68,69,64),hori_Rightarrow_main);	
		
		bool speedcamera;
		float speedtime;
		
		bool test1 = false;
		bool test2 = false;
		int test3 = 0;	
		int test4 = 0;	
		int test5 = 0;	
		int test6 = 0;
		int test7 = 0;
		int test8 = 0;
			
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
		savedColor.a = alphaFadeValue;
		GUI.color = savedColor;

		// Right and Left Arrow
		GUI.Label(new Rect(456, 57- (mainmenuarrow1/2), 83,94+mainmenuarrow1),hori_Leftarrow);
		GUI.Label(new Rect(35, 57-(mainmenuarrow/2), 83,94+mainmenuarrow),hori_Rightarrow);

		//Car Customize logo text back alpha set
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
		fadedColor.a = alphaText;
		GUI.color = fadedColor;

		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);
		// The invisible left button sits at x 21 on this screen.
		if((Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false) || GUI.Button(new Rect(21,52,98,98),""))
		{
			if(speedometerselectionitemroll>0)
			{
				GetComponent<AudioSource>().Play();
				speedometerselectionitem -= 150;
				speedometerselectionitemroll--;
				leftkey = true;
				speedcamera = true;
				speedtime = cncustspeed;
				test1 = true;
				test2 = false;
				test3 = 0;
				test4 = 90;
				test5 = 170;
				test6 = 2;
				test7 = 1;
				// Left plays "Speedometeranimation", Right plays "Speedometeranimation1"; StopAll
				// stops any clip that is running.
				animation.Play("Speedometeranimation",PlayMode.StopAll);					
			}
		}
		if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
		if((Input.GetKeyDown(KeyCode.RightArrow) && rightkey==false) || GUI.Button(new Rect(462,52,98,98),""))
		{
			// Right acts while the roll is 2 or less, so the roll can reach 3, and the next
			// picture then reads index 4.
			if(speedometerselectionitemroll <=2)
			{
				GetComponent<AudioSource>().Play();
				speedometerselectionitem += 150;
				speedometerselectionitemroll++;
				rightkey = true;			
				mainmenuarrow1 = (int)cncustspeed;
				test1 = false;
				test2 = true;
				test3 = 170;
				test4 = 400;
				test5 = 480;
				test6 = 2;
				test8 = 1;
				animation.Play("Speedometeranimation1",PlayMode.StopAll);
			}
		}
		if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;

		if(test3 <=90)
		{
			if(test1)test3 = (int)(test3 + timercal);
		}
		if(test4 <=215)
		{
			if(test1)test4 = (int)(test4 + timercal);
		}
		if(test5 <=400)
		{
			if(test1)test5 = (int)(test5 + timercal*2);
		}
		if(test3 >=90)
		{
			if(test2)test3 = (int)(test3 - timercal);
		}
		if(test4 >=215)
		{
			if(test2)test4 = (int)(test4 - timercal*2);
		}
		if(test5 >=400)
		{
			if(test2)test5 = (int)(test5 - timercal);
		}
		if(test7<=2)test7 = (int)(test7 + Time.deltaTime*.9f);
		if(test8<=2)test8 = (int)(test8 + Time.deltaTime*.9f);
		if(test6>=1)test6 = (int)(test6 - Time.deltaTime*.9f);
		
		// The previous picture is drawn only from position 1; Mathf.Abs has no effect because this
		// roll never goes below 0.
		if(speedometerselectionitemroll-1>=0)GUI.Label(new Rect(speed1_1,speed1_2, speed1_3, speed1_4), speedometertexture[Mathf.Abs(speedometerselectionitemroll)-1] );
		GUI.Label(new Rect(speed2_1,speed2_2, speed2_3, speed2_4), speedometertexture[Mathf.Abs(speedometerselectionitemroll)] );
		GUI.Label(new Rect(speed3_1,speed3_2, speed3_3, speed3_4), speedometertexture[Mathf.Abs(speedometerselectionitemroll)+1] );
	

		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(167,33,188,153),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{
				// Both branches store the position and go back; the Enter latch is set only when
				// "car" is 2 or more.
				if(UnityEngine.PlayerPrefs.GetInt("car")>=2)
				{
					UnityEngine.PlayerPrefs.SetFloat("uni_customspeedometer" , Mathf.Abs(speedometerselectionitemroll));
					backtocustomizemenu();
					returnkey = true;
				}else{
				UnityEngine.PlayerPrefs.SetFloat("uni_customspeedometer" , Mathf.Abs(speedometerselectionitemroll));
				backtocustomizemenu();
				}
			}
		}

		// Escape stores the current position too, so leaving this screen always keeps the
		// speedometer on show.
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{					
				escapekey = true;
				UnityEngine.PlayerPrefs.SetFloat("uni_customspeedometer" , Mathf.Abs(speedometerselectionitemroll));
				backtocustomizemenu();
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	}

	/// <summary>
	/// Car 1 goes to the full customise menu; cars 2..4 go to the reduced one, which has no paint,
	/// vinyls or number entries.
	/// </summary>
	public virtual void  backtocustomizemenu (){
		GetComponent<AudioSource>().Play();
		if(UnityEngine.PlayerPrefs.GetInt("car")>=2)
		{
			MainMenuState = "customize1";
		}else{
		MainMenuState = "customize";
		}
	}

	/// <summary>
	/// Full customise menu for car 1: a five-label carousel over CustomizeMyCarMenu; Enter opens
	/// the screen for the current entry and Escape returns to the main menu.
	/// </summary>
	public virtual void  CustomizeMyCar(){

		float cncusttimer = 15.0f;
		GUI.skin = button;
		customizeanimation = true;
		// Escape is handled first, so after it the rest of this call still draws the menu once
		// with the new state already set.
		backtomainmenu();
	
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);

		// The invisible left button at the screen's left edge and Left both move toward entry 0.
		if((Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false) || GUI.Button(new Rect(0,52,98,98),""))
		{
			if(customizemenuselectionitemroll>0)
			{
				GetComponent<AudioSource>().Play();
				customizemenuselectionitemroll--;
				leftkey = true;
				mainmenuarrow = (int)cncusttimer;
				customizeleft = true;
				customizeright = false;
				// The labels jump right and slide back to their rest places; the fifth label rests
				// at 420, not 390, since its slide checks use 420.
				customizebutton2 = -145;
				customizebutton3 = 0;
				customizebutton4 = 135;
				customizebutton5 = 270;
				customizebutton1 = -290;
			}
		}
		if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
		if((Input.GetKeyDown(KeyCode.RightArrow) && rightkey == false) || GUI.Button(new Rect(381,52,98,98),""))
		{
			// Right stops at entry 7, SpeedoMeter.
			if(customizemenuselectionitemroll <7)
			{
				GetComponent<AudioSource>().Play();
				customizemenuselectionitemroll++;
				rightkey = true;			
				mainmenuarrow1 = (int)cncusttimer;
				customizeleft = false;
				customizeright = true;
				customizebutton2 = 130;
				customizebutton3 = 260;
				customizebutton4 = 390;
				customizebutton1 = 0;
				customizebutton5 = 520;
			}
		}
		if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;

		// Enter, keypad Enter, the centre button or the bottom-right button picks the current
		// entry.
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(161,52,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{			
				returnkey = true;
				GetComponent<AudioSource>().Play();
				// Each entry opens its screen: 0 owned cars, 1 paint palette, 2 vinyls, 3 number,
				// 4 body (car 1 list), 5 wheels, 6 glass palette, 7 speedometer.
				if(customizemenuselectionitemroll == 0)MainMenuState = "buyedcarmenu";
				if(customizemenuselectionitemroll == 1)MainMenuState = "colorpalette";
				if(customizemenuselectionitemroll == 2)MainMenuState = "Vinyls";
				if(customizemenuselectionitemroll == 3)MainMenuState = "customizecarnumber";
				if(customizemenuselectionitemroll == 4)MainMenuState = "customizecarbody";
				if(customizemenuselectionitemroll == 5)MainMenuState = "customizecarwheel";
				// Opening the glass palette also sets changecameratarget to 2.
				if(customizemenuselectionitemroll == 6){MainMenuState = "colorpaletteglass";changecameratarget = 2;}	
				if(customizemenuselectionitemroll == 7)MainMenuState = "speedometer";
			}
		}
		
		// Each label slides until it first passes its rest value.
		if(customizebutton1 <=-130 && customizeleft)customizebutton1 = (int)(customizebutton1 + timercal);
		if(customizebutton2 <=0 && customizeleft)customizebutton2 = (int)(customizebutton2 + timercal);
		if(customizebutton3 <=130 && customizeleft)customizebutton3 = (int)(customizebutton3 + timercal);
		if(customizebutton4 <=260 && customizeleft)customizebutton4 = (int)(customizebutton4 + timercal);
		if(customizebutton5 <=420 && customizeleft)customizebutton5 = (int)(customizebutton5 + timercal);
	
		if(customizebutton1 >=-130 && customizeright)customizebutton1 = (int)(customizebutton1 - timercal);
		if(customizebutton2 >=0 && customizeright)customizebutton2 = (int)(customizebutton2 - timercal);
		if(customizebutton3 >=130 && customizeright)customizebutton3 = (int)(customizebutton3 - timercal);
		if(customizebutton4 >=260 && customizeright)customizebutton4 = (int)(customizebutton4 - timercal);
		if(customizebutton5 >=420 && customizeright)customizebutton5 = (int)(customizebutton5 - timercal);
	
		GUI.skin = ski1;
		// The label two back is drawn only from entry 2, and the previous one from entry 1.
		if(customizemenuselectionitemroll-2>=0)GUI.Label(new Rect(customizebutton1, 78,265, 40), CustomizeMyCarMenu[Mathf.Abs(customizemenuselectionitemroll)-2] );
		if(customizemenuselectionitemroll-1>=0)GUI.Label(new Rect(customizebutton2, 78,265, 40), CustomizeMyCarMenu[Mathf.Abs(customizemenuselectionitemroll)-1] );
		GUI.skin = ski;
		GUI.Label(new Rect(customizebutton3, 78,265, 40), CustomizeMyCarMenu[Mathf.Abs(customizemenuselectionitemroll)] );
		GUI.skin = ski1;
		GUI.Label(new Rect(customizebutton4, 78,265, 40), CustomizeMyCarMenu[Mathf.Abs(customizemenuselectionitemroll)+1] );	
		// The label two ahead reads index + 2, which the two pads cover at entry 7.
		GUI.Label(new Rect(customizebutton5, 78,265, 40), CustomizeMyCarMenu[Mathf.Abs(customizemenuselectionitemroll)+2] );	

		// Right and Left Arrow
		GUI.Label(new Rect(444+(mainmenuarrow1*2), 68,69,64),hori_Leftarrow_main);
		GUI.Label(new Rect(6-(mainmenuarrow*2), 68,69,64),hori_Rightarrow_main);

		//Car Customize logo text back
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
		// The board and arrows that follow pulse with this alpha; GUI.color keeps it until it is
		// changed again.
		savedColor.a = alphaFadeValue;
		GUI.color = savedColor;
		GUI.skin = ski1;
		GUI.Label(new Rect(161, 4,200,200),board);
		// Right and Left Arrow
		GUI.Label(new Rect(390, 52- mainmenuarrow1*0.5f, 83,94+mainmenuarrow),hori_Leftarrow);
		GUI.Label(new Rect(45, 52- mainmenuarrow*0.5f, 83,94+mainmenuarrow),hori_Rightarrow);
	}

	/// <summary>
	/// Reduced customise menu for cars 2..4 over CustomizeMyCarBodyMenu: owned cars, body, wheel,
	/// glass and speedometer. It draws only the previous, current and next labels.
	/// </summary>
	public virtual void  CustomizeMyCarBuyedBody(){

		float cncusttimer = 15.0f;
		GUI.skin = button;
		customizeanimation = true;
		backtomainmenu();
	
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);	
		if((Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false) || GUI.Button(new Rect(0,52,98,98),""))
		{
			if(customizemenuselectionitemroll>0)
			{
				GetComponent<AudioSource>().Play();
				customizemenuselectionitemroll--;
				leftkey = true;
				mainmenuarrow = (int)cncusttimer;
				customizeleft = true;
				customizeright = false;
				customizebutton2 = -145;
				customizebutton3 = 0;
				customizebutton4 = 135;
				customizebutton5 = 270;
				customizebutton1 = -290;
			}
		}
		
		if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
		if((Input.GetKeyDown(KeyCode.RightArrow) && rightkey == false) || GUI.Button(new Rect(381,52,98,98),""))
		{
			// Right stops at entry 4, SpeedoMeter.
			if(customizemenuselectionitemroll <4)
			{
				GetComponent<AudioSource>().Play();
				customizemenuselectionitemroll++;
				rightkey = true;			
				mainmenuarrow1 = (int)cncusttimer;
				customizeleft = false;
				customizeright = true;
				customizebutton2 = 130;
				customizebutton3 = 260;
				customizebutton4 = 390;
				customizebutton1 = 0;
				customizebutton5 = 520;
			}
		}
		if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;

		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(161,52,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{			
				returnkey = true;
				GetComponent<AudioSource>().Play();
				// Entry 0 opens the owned-car list, the same as in the full menu.
				if(customizemenuselectionitemroll == 0)MainMenuState = "buyedcarmenu";
				// The body roll is shared with car 1's picker, which goes down to -7; carbody1 ends
				// at -4.
				if(customizemenuselectionitemroll == 1){MainMenuState = "customize1carbody";if(bodyselectionitemroll<-4)bodyselectionitemroll = -4;}
				if(customizemenuselectionitemroll == 2)MainMenuState = "customizecarwheel";
				if(customizemenuselectionitemroll == 3){MainMenuState = "colorpaletteglass";changecameratarget = 2;}
				if(customizemenuselectionitemroll == 4)MainMenuState = "speedometer";
			}
			}
		// Right and Left Arrow
		GUI.Label(new Rect(444+(mainmenuarrow1*2), 68,69,64),hori_Leftarrow_main);
		GUI.Label(new Rect(6-(mainmenuarrow*2), 68,69,64),hori_Rightarrow_main);
		
		
		//Car Customize logo text back alpha set
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
		savedColor.a = alphaFadeValue;
		GUI.color = savedColor;

		GUI.Label(new Rect(390, 57- (mainmenuarrow1/2), 83,94+mainmenuarrow),hori_Leftarrow);
		GUI.Label(new Rect(35, 57-(mainmenuarrow/2), 83,94+mainmenuarrow),hori_Rightarrow);

		//Car Customize logo text back alpha set
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
		fadedColor.a = alphaText;
		GUI.color = fadedColor;
		if(customizebutton1 <=-130 && customizeleft)customizebutton1 = (int)(customizebutton1 + timercal);
		if(customizebutton2 <=0 && customizeleft)customizebutton2 = (int)(customizebutton2 + timercal);
		if(customizebutton3 <=130 && customizeleft)customizebutton3 = (int)(customizebutton3 + timercal);
		if(customizebutton4 <=260 && customizeleft)customizebutton4 = (int)(customizebutton4 + timercal);
		if(customizebutton5 <=420 && customizeleft)customizebutton5 = (int)(customizebutton5 + timercal);

		if(customizebutton1 >=-130 && customizeright)customizebutton1 = (int)(customizebutton1 - timercal);
		if(customizebutton2 >=0 && customizeright)customizebutton2 = (int)(customizebutton2 - timercal);
		if(customizebutton3 >=130 && customizeright)customizebutton3 = (int)(customizebutton3 - timercal);
		if(customizebutton4 >=260 && customizeright)customizebutton4 = (int)(customizebutton4 - timercal);
		if(customizebutton5 >=420 && customizeright)customizebutton5 = (int)(customizebutton5 - timercal);
	
		GUI.skin = ski1;
		GUI.Label(new Rect(161, 4,200,200),board);
		// Only three labels are drawn here, though all five positions slide.
		if(customizemenuselectionitemroll-1>=0)GUI.Label(new Rect(customizebutton2, 78,265, 40), CustomizeMyCarBodyMenu[Mathf.Abs(customizemenuselectionitemroll)-1] );
		GUI.skin = ski;
		GUI.Label(new Rect(customizebutton3, 78,265, 40), CustomizeMyCarBodyMenu[Mathf.Abs(customizemenuselectionitemroll)] );
		GUI.skin = ski1;
		GUI.Label(new Rect(customizebutton4, 78,265, 40), CustomizeMyCarBodyMenu[Mathf.Abs(customizemenuselectionitemroll)+1] );		
	}

	/// <summary>
	/// Vertical body picker for cars 2..4 over carbody1. Each move writes "car4_main", and every
	/// call writes "uni_Body", so the choice shows at once; Escape writes back the saved
	/// "car4_main".
	/// </summary>
	public virtual void  customizecarbodys1(){

		float cncuscarsttimer = 15.0f;
		GUI.skin = button;
	
		// The invisible button above the centre acts like Up; Up moves toward 0 (Body1) and Down
		// toward -4 (Body5).
		if((Input.GetKeyDown(KeyCode.UpArrow) && upkey==false) || GUI.Button(new Rect(161,58,157,98),""))
		{
			if(bodyselectionitemroll<0)
			{
				bodyselectionitemrollitem -= 40;
				bodyselectionitemroll++;
				GetComponent<AudioSource>().Play();
				upkey = true;
				mainmenuarrow = (int)cncuscarsttimer;
				startbutton2 = 110;
				startbutton3 = 150;
				startbutton4 = 190;
				startbuttonup = true;
				startbuttondown = false;
				// The absolute position, 0..4, is written on every move.
				UnityEngine.PlayerPrefs.SetInt("car4_main", Mathf.Abs(bodyselectionitemroll));
			}
		}
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		if((Input.GetKeyDown(KeyCode.DownArrow) && downkey==false) || GUI.Button(new Rect(161,263,157,98),""))
		{
			if(bodyselectionitemroll >-4)
			{
				bodyselectionitemrollitem += 40;
				bodyselectionitemroll--;
				GetComponent<AudioSource>().Play();
				downkey = true;			
				mainmenuarrow1 = (int)cncuscarsttimer;
				startbutton2 = 190;
				startbutton3 = 235;
				startbutton4 = 275;
				startbuttonup = false;
				startbuttondown = true;	
				UnityEngine.PlayerPrefs.SetInt("car4_main", Mathf.Abs(bodyselectionitemroll));				
			}
		}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
	
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);	
	
		// The pictures above and below move outward by twice their bounce counter.
		GUI.Label(new Rect(210, 50f-(mainmenuarrow*2), 69,64),backgroundimage3);
		GUI.Label(new Rect(210, 311f+(mainmenuarrow1*2), 69,64),backgroundimage6);
	
		//Car Customize logo text back
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
		savedColor.a = alphaFadeValue;
		GUI.color = savedColor;

		GUI.Label(new Rect(140, 179,200,200),board);
		
		GUI.Label(new Rect(198, 83-(mainmenuarrow/2), 83,94+mainmenuarrow),ver_uparrow);
		GUI.Label(new Rect(198, 255-(mainmenuarrow1/2), 83,94+mainmenuarrow1),ver_downarrow);
		//Car Customize logo text back alpha set	
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
		fadedColor.a = alphaText;
		GUI.color = fadedColor;
		if(startbutton2 <=150 && startbuttonup)startbutton2 = (int)(startbutton2 + timercal);
		if(startbutton3 <=190 && startbuttonup)startbutton3 = (int)(startbutton3 + timercal);
		if(startbutton4 <=235 && startbuttonup)startbutton4 = (int)(startbutton4 + timercal);
		if(startbutton2 >=150 && startbuttondown)startbutton2 = (int)(startbutton2 - timercal);
		if(startbutton3 >=190 && startbuttondown)startbutton3 = (int)(startbutton3 - timercal);
		if(startbutton4 >=235 && startbuttondown)startbutton4 = (int)(startbutton4 - timercal);

		GUI.skin = ski1;
		if(Mathf.Abs(bodyselectionitemroll)-1>=0)GUI.Label(new Rect(110, startbutton2,265, 40), carbody1[Mathf.Abs(bodyselectionitemroll)-1] );
		GUI.skin = ski;
		GUI.Label(new Rect(110, startbutton3,265, 40), carbody1[Mathf.Abs(bodyselectionitemroll)] );
		GUI.skin = ski1;
		GUI.Label(new Rect(110, startbutton4,265, 40), carbody1[Mathf.Abs(bodyselectionitemroll)+1] );
		GUI.skin = button;
	
		if(Mathf.Abs(bodyselectionitemroll) >=0)selectionBody = Mathf.Abs(bodyselectionitemroll); 
		// Written on every call, so the body follows the cursor even before Enter.
		UnityEngine.PlayerPrefs.SetFloat("uni_Body",selectionBody);
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(161,158,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{
				GetComponent<AudioSource>().Play();
				// Enter writes the position again and leaves with the choice kept.
				UnityEngine.PlayerPrefs.SetInt("car4_main", Mathf.Abs(bodyselectionitemroll));
				backtocustomizemenu();
				returnkey = true;
			}
		}
		
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey==false)
			{
				escapekey = true;
				GetComponent<AudioSource>().Play();
				// Escape writes back the "car4_main" value that MainMenu read, the value from
				// before this screen opened.
				UnityEngine.PlayerPrefs.SetInt("car4_main", tempcartexture);
				backtocustomizemenu();
			
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	}

	/// <summary>
	/// Vertical main menu over startmenu. It resets the shop and level carousels, snapshots "car"
	/// and "car4_main" for later Escape restores, and on Enter switches to the screen for the
	/// current entry.
	/// </summary>
	public virtual void  MainMenu(){
		
		float cnmainsttimer = 15.0f;
		Debug.Log("mainMenu");
		GUI.skin = button;
		// Reset on every call, so the shop, owned-car list and level carousel always open at their
		// first entry.
		buycarmenuselectionitemroll = 0;
		levelselectionroll = 0;
		// Read on every call, so the value stays current until a customise screen opens.
		cartemp = UnityEngine.PlayerPrefs.GetInt("car");
		tempcartexture = UnityEngine.PlayerPrefs.GetInt("car4_main");
		customizeanimation = false;
		
		if((Input.GetKeyDown(KeyCode.UpArrow) && upkey==false) || GUI.Button(new Rect(161,58,157,98),""))
		{
			// Up moves toward 0 (Start); Down moves toward -7 (Quit).
			if(mainmenuselectionitemroll <0)
			{
				GetComponent<AudioSource>().Play();
				mainmenuselectionitem -= 40;
				mainmenuselectionitemroll++;
				upkey = true;
				mainmenuarrow = (int)cnmainsttimer;
				// The labels jump 40 pixels up and slide down to their rest places 150, 190 and
				// 235.
				startbutton2 = 110;
				startbutton3 = 150;
				startbutton4 = 190;
				startbuttonup = true;
				startbuttondown = false;		
			}
		}
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		if((Input.GetKeyDown(KeyCode.DownArrow) && downkey==false) || GUI.Button(new Rect(161,263,157,98),""))
		{
			// Example: Down from Start gives roll -1, and "Start" slides from 190 up to 150 while
			// "Buy Cars" slides from 235 up to 190 as the current entry.
			if(mainmenuselectionitemroll >-7)
			{
				GetComponent<AudioSource>().Play();
				mainmenuselectionitem += 40;
				mainmenuselectionitemroll--;
				downkey = true;			
				mainmenuarrow1 = (int)cnmainsttimer;
				startbutton2 = 190;
				startbutton3 = 235;
				startbutton4 = 275;
				startbuttonup = false;
				startbuttondown = true;				
			}
		}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
	
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);	
	
		// Each label slides until it first passes its rest value: after Up, 110 rises by 4 a call
		// through 150 and stops at 154.
		if(startbutton2 <=150 && startbuttonup)startbutton2 = (int)(startbutton2 + timercal);
		if(startbutton3 <=190 && startbuttonup)startbutton3 = (int)(startbutton3 + timercal);
		if(startbutton4 <=235 && startbuttonup)startbutton4 = (int)(startbutton4 + timercal);
		if(startbutton2 >=150 && startbuttondown)startbutton2 = (int)(startbutton2 - timercal);
		if(startbutton3 >=190 && startbuttondown)startbutton3 = (int)(startbutton3 - timercal);
		if(startbutton4 >=235 && startbuttondown)startbutton4 = (int)(startbutton4 - timercal);

		GUI.skin = ski1;
		// The previous label is drawn only below Start; abs(roll) + 1 reads the blank pads at the
		// bottom.
		if(Mathf.Abs(mainmenuselectionitemroll)-1>=0)GUI.Label(new Rect(110, startbutton2,265, 40), startmenu[Mathf.Abs(mainmenuselectionitemroll)-1] );
		GUI.skin = ski;
		GUI.Label(new Rect(110, startbutton3,265, 40), startmenu[Mathf.Abs(mainmenuselectionitemroll)] );
		GUI.skin = ski1;
		GUI.Label(new Rect(110, startbutton4,265, 40), startmenu[Mathf.Abs(mainmenuselectionitemroll)+1] );
		GUI.skin = button;
		// This screen's bottom-right Enter button is larger and placed differently (223 by 115)
		// from the one on other screens.
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter)  || GUI.Button(new Rect(161,158,157,98),"") || GUI.Button(new Rect(Screen.width-225,Screen.height-99,223,115),""))
		{
			if(returnkey == false)
			{			
				GetComponent<AudioSource>().Play();
				returnkey = true;
				if(mainmenuselectionitemroll == 0)MainMenuState = "levelselection";
				if(mainmenuselectionitemroll == -1)MainMenuState = "buycarmenu";
				// Cars 2..4 open the reduced menu, with its shared roll clamped to 4; car 1 opens
				// the full menu.
				if(mainmenuselectionitemroll == -2)
				{
					if(UnityEngine.PlayerPrefs.GetInt("car")>=2)
					{
						MainMenuState = "customize1";
						// The roll is shared with the full menu; the reduced one ends at entry 4.
						if(customizemenuselectionitemroll>4)customizemenuselectionitemroll = 4;
					}else
					{
						MainMenuState = "customize";
					}
				}
				if(mainmenuselectionitemroll == -3)MainMenuState = "setup";
				if(mainmenuselectionitemroll == -4)MainMenuState = "Instructions";
				if(mainmenuselectionitemroll == -5)MainMenuState = "credites";
				// Profiles clears the state and sets the profile flag, so the next OnGUI call runs
				// playerprofileselection, which sets MainMenuState back to "mainmenu" at once.
				if(mainmenuselectionitemroll == -6)
				{
					MainMenuState = "";
					playerprofilemenu = true;
				}		
				// Application.Quit closes a built player; in the editor it has no effect.
				if(mainmenuselectionitemroll == -7) Application.Quit();
			
			}
		}
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	
		// The arrow pictures above and below move outward by twice their bounce counter.
		GUI.Label(new Rect(210, 50f-(mainmenuarrow*2), 69,64),backgroundimage3);
		GUI.Label(new Rect(210, 311f+(mainmenuarrow1*2), 69,64),backgroundimage6);
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
		savedColor.a = alphaFadeValue;
		GUI.color = savedColor;
		GUI.skin = ski1;
		GUI.Label(new Rect(140, 113,200,200),board);
		GUI.Label(new Rect(198, 83-(mainmenuarrow/2), 83,94+mainmenuarrow),ver_uparrow);
		GUI.Label(new Rect(198, 255-(mainmenuarrow1/2), 83,94+mainmenuarrow1),ver_downarrow);
	}

	/// <summary>
	/// Vertical stripe picker; every call writes the stripe code to "uni_flames", the same key the
	/// flame picker uses, so a stripe choice replaces a flame choice.
	/// </summary>
	public virtual void  customizecarstripes(){

		float cncustcarsttimer = 15.0f;
		GUI.skin = button;
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
		if((Input.GetKeyDown(KeyCode.UpArrow) && upkey==false) || GUI.Button(new Rect(161,58,157,98),""))
		{
			if(Stripemenuselectionitemroll<0)
			{
				GetComponent<AudioSource>().Play();
				Stripemenuselectionitem -= 40;
				Stripemenuselectionitemroll++;
				upkey = true;
				mainmenuarrow = (int)cncustcarsttimer;
				startbutton2 = 110;
				startbutton3 = 150;
				startbutton4 = 190;
				startbuttonup = true;
				startbuttondown = false;		
			}
		}
		
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		if((Input.GetKeyDown(KeyCode.DownArrow) && downkey==false) || GUI.Button(new Rect(161,263,157,98),""))
		{
			// Down stops at -7, Stripe7.
			if(Stripemenuselectionitemroll >-7)
			{
				GetComponent<AudioSource>().Play();
				Stripemenuselectionitem += 40;
				Stripemenuselectionitemroll--;
				downkey = true;			
				mainmenuarrow1 = (int)cncustcarsttimer;
				startbutton2 = 190;
				startbutton3 = 235;
				startbutton4 = 275;
				startbuttonup = false;
				startbuttondown = true;				
			}
		}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
	
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);	
	
		GUI.Label(new Rect(210, 50f-(mainmenuarrow*2), 69,64),backgroundimage3);
		GUI.Label(new Rect(210, 311f+(mainmenuarrow1*2), 69,64),backgroundimage6);

		//Car Customize logo text back
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
		savedColor.a = alphaFadeValue;
		GUI.color = savedColor;
	
		GUI.Label(new Rect(140, 179,200,200),board);
		
		GUI.Label(new Rect(198, 83-(mainmenuarrow/2), 83,94+mainmenuarrow),ver_uparrow);
		GUI.Label(new Rect(198, 255-(mainmenuarrow1/2), 83,94+mainmenuarrow1),ver_downarrow);
	
		//Car Customize logo text back alpha set	
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
		fadedColor.a = alphaText;
		GUI.color = fadedColor;

		if(startbutton2 <=150 && startbuttonup)startbutton2 = (int)(startbutton2 + timercal);
		if(startbutton3 <=190 && startbuttonup)startbutton3 = (int)(startbutton3 + timercal);
		if(startbutton4 <=235 && startbuttonup)startbutton4 = (int)(startbutton4 + timercal);
		if(startbutton2 >=150 && startbuttondown)startbutton2 = (int)(startbutton2 - timercal);
		if(startbutton3 >=190 && startbuttondown)startbutton3 = (int)(startbutton3 - timercal);
		if(startbutton4 >=235 && startbuttondown)startbutton4 = (int)(startbutton4 - timercal);

		GUI.skin = ski1;
		if(Mathf.Abs(Stripemenuselectionitemroll)-1>=0)GUI.Label(new Rect(110, startbutton2,265, 40), carstripes[Mathf.Abs(Stripemenuselectionitemroll)-1] );
		GUI.skin = ski;
		GUI.Label(new Rect(110, startbutton3,265, 40), carstripes[Mathf.Abs(Stripemenuselectionitemroll)] );
		GUI.skin = ski1;
		GUI.Label(new Rect(110, startbutton4,265, 40), carstripes[Mathf.Abs(Stripemenuselectionitemroll)+1] );	
		GUI.skin = button;
	
		// Example: Stripe3 is position -3, giving 3 + 129 = 132; "none" gives 0.
		if(Mathf.Abs(Stripemenuselectionitemroll) >=1)selectionstripe = Mathf.Abs(Stripemenuselectionitemroll)+129; 
		if(Mathf.Abs(Stripemenuselectionitemroll) ==0)selectionstripe = Mathf.Abs(Stripemenuselectionitemroll); 
		UnityEngine.PlayerPrefs.SetFloat("uni_flames",selectionstripe);
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter)  || GUI.Button(new Rect(161,158,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{
				GetComponent<AudioSource>().Play();
				backtovinylsmenu();
				returnkey = true;
			}
		}
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{
				GetComponent<AudioSource>().Play();
				// Escape writes 0 (none) rather than the value from before this screen opened.
				UnityEngine.PlayerPrefs.SetFloat("uni_flames",0);
				escapekey = true;
				backtovinylsmenu();
			}
		}
	}

	/// <summary>
	/// Vertical national flag picker; every call writes the flag code to "uni_carnationalflag", and
	/// Escape writes 0.
	/// </summary>
	public virtual void  customizecarnationalflags(){

		float cncusnatftimer = 15.0f;
		GUI.skin = button;
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
		if((Input.GetKeyDown(KeyCode.UpArrow) && upkey==false) || GUI.Button(new Rect(161,58,157,98),""))
		{
			if(nationalflagselectionitemroll<0)
			{
				GetComponent<AudioSource>().Play();
				nationalflagselectionitem -= 40;
				nationalflagselectionitemroll++;
				upkey = true;
				mainmenuarrow = (int)cncusnatftimer;
				startbutton2 = 110;
				startbutton3 = 150;
				startbutton4 = 190;
				startbuttonup = true;
				startbuttondown = false;		
			}
		}
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		
		if((Input.GetKeyDown(KeyCode.DownArrow) && downkey==false) || GUI.Button(new Rect(161,263,157,98),""))
		{
			// Down stops at -20, the last flag.
			if(nationalflagselectionitemroll >-20)
			{
				nationalflagselectionitem += 40;
				nationalflagselectionitemroll--;
				GetComponent<AudioSource>().Play();
				downkey = true;			
				mainmenuarrow1 = (int)cncusnatftimer;
				startbutton2 = 190;
				startbutton3 = 235;
				startbutton4 = 275;
				startbuttonup = false;
				startbuttondown = true;				
			}
		}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
	
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);	
	
		GUI.Label(new Rect(210, 50f-(mainmenuarrow*2), 69,64),backgroundimage3);
		GUI.Label(new Rect(210, 311f+(mainmenuarrow1*2), 69,64),backgroundimage6);

		//Car Customize logo text back
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
		savedColor.a = alphaFadeValue;
		GUI.color = savedColor;
		GUI.Label(new Rect(140, 179,200,200),board);
		
		GUI.Label(new Rect(198, 83-(mainmenuarrow/2), 83,94+mainmenuarrow),ver_uparrow);
		GUI.Label(new Rect(198, 255-(mainmenuarrow1/2), 83,94+mainmenuarrow1),ver_downarrow);
	
		//Car Customize logo text back alpha set	
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
		fadedColor.a = alphaText;
		GUI.color = fadedColor;
	
		if(startbutton2 <=150 && startbuttonup)startbutton2 = (int)(startbutton2 + timercal);
		if(startbutton3 <=190 && startbuttonup)startbutton3 = (int)(startbutton3 + timercal);
		if(startbutton4 <=235 && startbuttonup)startbutton4 = (int)(startbutton4 + timercal);
		if(startbutton2 >=150 && startbuttondown)startbutton2 = (int)(startbutton2 - timercal);
		if(startbutton3 >=190 && startbuttondown)startbutton3 = (int)(startbutton3 - timercal);
		if(startbutton4 >=235 && startbuttondown)startbutton4 = (int)(startbutton4 - timercal);

		GUI.skin = ski1;
		if(Mathf.Abs(nationalflagselectionitemroll)-1>=0)GUI.Label(new Rect(110, startbutton2,265, 40), carnationalflags[Mathf.Abs(nationalflagselectionitemroll)-1] );
		GUI.skin = ski;
		GUI.Label(new Rect(110, startbutton3,265, 40), carnationalflags[Mathf.Abs(nationalflagselectionitemroll)] );
		GUI.skin = ski1;
		GUI.Label(new Rect(110, startbutton4,265, 40), carnationalflags[Mathf.Abs(nationalflagselectionitemroll)+1] );	
		GUI.skin = button;
	
		// Example: France is position -4, giving 4 + 99 = 103; "none" gives 0.
		if(Mathf.Abs(nationalflagselectionitemroll) >=1)selectionnationalflag = Mathf.Abs(nationalflagselectionitemroll)+99; 
		if(Mathf.Abs(nationalflagselectionitemroll) ==0)selectionnationalflag = Mathf.Abs(nationalflagselectionitemroll); 
		UnityEngine.PlayerPrefs.SetFloat("uni_carnationalflag",selectionnationalflag);
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter)  || GUI.Button(new Rect(161,158,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{
				GetComponent<AudioSource>().Play();
				returnkey = true;
				backtovinylsmenu();
			}
		}
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{
				GetComponent<AudioSource>().Play();
				// Escape writes 0, so the car goes back to no flag.
				UnityEngine.PlayerPrefs.SetFloat("uni_carnationalflag",0);
				escapekey = true;
				backtovinylsmenu();
			}
		}
	}

	/// <summary>
	/// Number picker: Left and Right step carnumbers within -1..99, which is shown two digits wide
	/// and written to "uni_numbers" on every call; Escape writes -1.
	/// </summary>
	public virtual void  customizecarnumbers() {
		float cncusnumtimer = 15.0f;
		GUI.skin = button;
		GUI.Label(new Rect(50, 52, 265, 50), "Car Number :");
		
		// Right and Left Arrow
		GUI.Label(new Rect(353+(mainmenuarrow1*2), 40,55,55),hori_Leftarrow_main);
		GUI.Label(new Rect(218-(mainmenuarrow*2), 40,55,55),hori_Rightarrow_main);
		
		//Car Customize logo text back alpha set
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
			//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
			savedColor.a = alphaFadeValue;
		GUI.color = savedColor;

		GUI.Label(new Rect(316, 34- (mainmenuarrow1/2), 99,69+mainmenuarrow1), hori_Leftarrow);
		GUI.Label(new Rect(241, 34-(mainmenuarrow/2), 99,69+mainmenuarrow), hori_Rightarrow);
		
		//Car Customize logo text back alpha set
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
			fadedColor.a = alphaText;
		GUI.color = fadedColor;
		
		// The latches are cleared before the checks on this screen.
		if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;
		if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
		// The left button needs a press count above 0, but carnumbers is clamped to -1 whatever
		// the count is.
		if((Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false) || (GUI.Button(new Rect(210, 38, 74, 55), "") && numbermenuselectionitemroll>0))
		{
			numbermenuselectionitemroll--;
			GetComponent<AudioSource>().Play();
			leftkey = true;
			mainmenuarrow = (int)cncusnumtimer;
			carnumbers--;
			if(carnumbers<-1)carnumbers =-1;
		}

		if((Input.GetKeyDown(KeyCode.RightArrow) && rightkey==false) || GUI.Button(new Rect(328,40,74,55),""))
		{
			if(numbermenuselectionitemroll <100)
			{
				GetComponent<AudioSource>().Play();
				numbermenuselectionitemroll++;
				rightkey = true;
				carnumbers++;
				if(carnumbers >99)carnumbers = 99;
				mainmenuarrow1 = (int)cncusnumtimer;
			}
		}
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);
	
		string tempnum;
					
		// -1 shows "None", 0..9 get a leading zero ("07"), and 10..99 show as they are.
		if(carnumbers<10 && carnumbers!=-1)tempnum = "0"+carnumbers;
		else if(carnumbers==-1)tempnum = "None";
		else tempnum = ""+carnumbers;
		GUI.Label(new Rect(294, 53,74,55),tempnum);
		// Written on every call, so the number follows the arrows before Enter.
		UnityEngine.PlayerPrefs.SetFloat("uni_numbers",carnumbers);

		// This screen has no centre Enter button; only the keys and the bottom-right button
		// confirm.
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter)  || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{
				backtocustomizemenu();
				returnkey = true;
			}
		}

		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{
				escapekey = true;
				// Escape writes -1, so the car goes back to no number.
				UnityEngine.PlayerPrefs.SetFloat("uni_numbers",-1);
				backtocustomizemenu();
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	}

	/// <summary>
	/// Vertical flame picker over carflames; every call writes the flame code to "uni_flames", and
	/// Escape writes 0.
	/// </summary>
	public virtual void  customizecarflames() {
	
		float cncusflatimer = 15.0f;
		GUI.skin = button;
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
		if((Input.GetKeyDown(KeyCode.UpArrow) && upkey==false) || GUI.Button(new Rect(161,58,157,98),""))
		{
			if(flamemenuselectionitemroll<0)
			{
				GetComponent<AudioSource>().Play();
				flamemenuselectionitem -= 40;
				flamemenuselectionitemroll++;
				upkey = true;
				mainmenuarrow = (int)cncusflatimer;
				mainmenuarrow = (int)cncusflatimer;
				startbutton2 = 110;
				startbutton3 = 150;
				startbutton4 = 190;
				startbuttonup = true;
				startbuttondown = false;		
		}
		}
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		
		if((Input.GetKeyDown(KeyCode.DownArrow) && downkey==false) || GUI.Button(new Rect(161,263,157,98),""))
		{
			// Down stops at -10, Flame10.
			if(flamemenuselectionitemroll >-10)
			{
				GetComponent<AudioSource>().Play();
				flamemenuselectionitem += 40;
				flamemenuselectionitemroll--;
				downkey = true;			
				mainmenuarrow1 = (int)cncusflatimer;
				startbutton2 = 190;
				startbutton3 = 235;
				startbutton4 = 275;
				startbuttonup = false;
				startbuttondown = true;				
			}
		}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
	
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);	
	
		GUI.Label(new Rect(210, 50f-(mainmenuarrow*2), 69,64),backgroundimage3);
		GUI.Label(new Rect(210, 311f+(mainmenuarrow1*2), 69,64),backgroundimage6);

		//Car Customize logo text back
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
			savedColor.a = alphaFadeValue;
		GUI.color = savedColor;

		GUI.Label(new Rect(140, 179,200,200),board);
		
		GUI.Label(new Rect(198, 83-(mainmenuarrow/2), 83,94+mainmenuarrow),ver_uparrow);
		GUI.Label(new Rect(198, 255-(mainmenuarrow1/2), 83,94+mainmenuarrow1),ver_downarrow);
	
		//Car Customize logo text back alpha set	
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
			fadedColor.a = alphaText;
		GUI.color = fadedColor;

		if(startbutton2 <=150 && startbuttonup)startbutton2 = (int)(startbutton2 + timercal);
		if(startbutton3 <=190 && startbuttonup)startbutton3 = (int)(startbutton3 + timercal);
		if(startbutton4 <=235 && startbuttonup)startbutton4 = (int)(startbutton4 + timercal);
		if(startbutton2 >=150 && startbuttondown)startbutton2 = (int)(startbutton2 - timercal);
		if(startbutton3 >=190 && startbuttondown)startbutton3 = (int)(startbutton3 - timercal);
		if(startbutton4 >=235 && startbuttondown)startbutton4 = (int)(startbutton4 - timercal);
	
		GUI.skin = ski1;
		if(Mathf.Abs(flamemenuselectionitemroll)-1>=0)GUI.Label(new Rect(110, startbutton2,265, 40), carflames[Mathf.Abs(flamemenuselectionitemroll)-1] );
		GUI.skin = ski;
		GUI.Label(new Rect(110, startbutton3,265, 40), carflames[Mathf.Abs(flamemenuselectionitemroll)] );
		GUI.skin = ski1;
		GUI.Label(new Rect(110, startbutton4,265, 40), carflames[Mathf.Abs(flamemenuselectionitemroll)+1] );	
		GUI.skin = button;
	
		// Example: Flame5 is position -5, giving 5 + 119 = 124.
		if(Mathf.Abs(flamemenuselectionitemroll) >=1)selectionFlame = Mathf.Abs(flamemenuselectionitemroll)+119; 
		if(Mathf.Abs(flamemenuselectionitemroll) ==0)selectionFlame = Mathf.Abs(flamemenuselectionitemroll); 
		UnityEngine.PlayerPrefs.SetFloat("uni_flames",selectionFlame);
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(161,158,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{
				backtovinylsmenu();
				returnkey = true;
			}
		}
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{
				escapekey = true;
				// Escape writes 0 (none) rather than the value from before this screen opened.
				UnityEngine.PlayerPrefs.SetFloat("uni_flames",0);
				backtovinylsmenu();
			}
		}
	}

	/// <summary>
	/// Vertical body picker for car 1 over carbody (None and Body1..Body7); every call writes the
	/// position to "uni_Body", and Escape writes 0.
	/// </summary>
	public virtual void  customizecarbodys(){

		float cncuscarbttimer = 15.0f;
		GUI.skin = button;
	
		if((Input.GetKeyDown(KeyCode.UpArrow) && upkey==false) || GUI.Button(new Rect(161,58,157,98),""))
		{
			if(bodyselectionitemroll<0)
			{
				bodyselectionitemrollitem -= 40;
				bodyselectionitemroll++;
				GetComponent<AudioSource>().Play();
				upkey = true;
				mainmenuarrow = (int)cncuscarbttimer;
				startbutton2 = 110;
				startbutton3 = 150;
				startbutton4 = 190;
				startbuttonup = true;
				startbuttondown = false;		
			}
		}
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		if((Input.GetKeyDown(KeyCode.DownArrow) && downkey==false) || GUI.Button(new Rect(161,263,157,98),""))
		{
			// Down stops at -7, Body7.
			if(bodyselectionitemroll >-7)
			{
				bodyselectionitemrollitem += 40;
				bodyselectionitemroll--;
				GetComponent<AudioSource>().Play();
				downkey = true;			
				mainmenuarrow1 = (int)cncuscarbttimer;
				startbutton2 = 190;
				startbutton3 = 235;
				startbutton4 = 275;
				startbuttonup = false;
				startbuttondown = true;				
			}
		}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
	
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);	
	
		GUI.Label(new Rect(210, 50f-(mainmenuarrow*2), 69,64),backgroundimage3);
		GUI.Label(new Rect(210, 311f+(mainmenuarrow1*2), 69,64),backgroundimage6);

		//Car Customize logo text back
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
		//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
			savedColor.a = alphaFadeValue;
		GUI.color = savedColor;
		GUI.Label(new Rect(140, 179,200,200),board);
		
		GUI.Label(new Rect(198, 83-(mainmenuarrow/2), 83,94+mainmenuarrow),ver_uparrow);
		GUI.Label(new Rect(198, 255-(mainmenuarrow1/2), 83,94+mainmenuarrow1),ver_downarrow);

		//Car Customize logo text back alpha set	
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
			fadedColor.a = alphaText;
		GUI.color = fadedColor;
	
		if(startbutton2 <=150 && startbuttonup)startbutton2 = (int)(startbutton2 + timercal);
		if(startbutton3 <=190 && startbuttonup)startbutton3 = (int)(startbutton3 + timercal);
		if(startbutton4 <=235 && startbuttonup)startbutton4 = (int)(startbutton4 + timercal);
		if(startbutton2 >=150 && startbuttondown)startbutton2 = (int)(startbutton2 - timercal);
		if(startbutton3 >=190 && startbuttondown)startbutton3 = (int)(startbutton3 - timercal);
		if(startbutton4 >=235 && startbuttondown)startbutton4 = (int)(startbutton4 - timercal);
	
		GUI.skin = ski1;
		if(Mathf.Abs(bodyselectionitemroll)-1>=0)GUI.Label(new Rect(110, startbutton2,265, 40), carbody[Mathf.Abs(bodyselectionitemroll)-1] );
		GUI.skin = ski;
		GUI.Label(new Rect(110, startbutton3,265, 40), carbody[Mathf.Abs(bodyselectionitemroll)] );
		GUI.skin = ski1;
		GUI.Label(new Rect(110, startbutton4,265, 40), carbody[Mathf.Abs(bodyselectionitemroll)+1] );	
		GUI.skin = button;
	
		// Position 0 is "None" in this list, so here "uni_Body" 0 means no body.
		if(Mathf.Abs(bodyselectionitemroll) >=0)selectionBody = Mathf.Abs(bodyselectionitemroll); 
		UnityEngine.PlayerPrefs.SetFloat("uni_Body",selectionBody);
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter)  || GUI.Button(new Rect(161,158,157,98),"") || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{
			if(returnkey == false)
			{
				GetComponent<AudioSource>().Play();
				backtocustomizemenu();
				returnkey = true;
			}
		}
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey==false)
			{
				GetComponent<AudioSource>().Play();
				escapekey = true;
				// Escape writes 0, the None body.
				UnityEngine.PlayerPrefs.SetFloat("uni_Body",0);
				backtocustomizemenu();
			
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	}

	/// <summary>
	/// Horizontal wheel picker: five labels slide along a row, the highlighted one is the chosen
	/// wheel, and "selectWheels" is written on every call. Escape writes back the wheel from Start.
	/// </summary>
	public virtual void  customizecarwheels(){

		float cncuscarweeltimer = 15.0f;
		GUI.skin = button;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
		GUI.Label(new Rect(20, 52, 265, 50), "Car Wheels :");

		// Right and Left Arrow
		GUI.Label(new Rect(606+(mainmenuarrow1*2), 40,55,55),hori_Leftarrow_main);
		GUI.Label(new Rect(200-(mainmenuarrow*2), 40,55,55),hori_Rightarrow_main);
		
		//Car Customize logo text back alpha set
		float alphaFadeValue = Mathf.PingPong (Time.time,1);
			//Draw the texture and change the alpha value.
		Color savedColor = GUI.color;
			savedColor.a = alphaFadeValue;
		GUI.color = savedColor;
		GUI.Label(new Rect(313, 40,200,200),board);
		// Right and Left Arrow
		GUI.Label(new Rect(565, 34- (mainmenuarrow1/2), 99,69+mainmenuarrow1),hori_Leftarrow);
		GUI.Label(new Rect(224, 34-(mainmenuarrow/2), 99,69+mainmenuarrow),hori_Rightarrow);
		//Car Customize logo text back alpha set
		float alphaText = 1f;
		//Draw the texture and change the alpha value.
		Color fadedColor = GUI.color;
			fadedColor.a = alphaText;
		GUI.color = fadedColor;
	
		if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;
		if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
		// The invisible buttons sit over the small arrows at x 203 and 576.
		if((Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false) || GUI.Button(new Rect(203,40,74,55),""))
		{
			if(wheelmenuselectionitemroll>0)
			{
				GetComponent<AudioSource>().Play();
				wheelmenuselectionitemroll--;
				// carwheelselection moves with the roll and is clamped to 1..4, so it is the roll
				// + 1 as long as both start together.
				carwheelselection--;
				leftkey = true;
				if(carwheelselection <=1)carwheelselection = 1;
				mainmenuarrow = (int)cncuscarweeltimer;
				customizeleft = true;
				customizeright = false;
				// For Left the labels jump 30 pixels left of their rest places (30, 160, 290, 410,
				// 540) and slide right into them.
				customizebutton11 = 0;
				customizebutton21 = 30;
				customizebutton31 =160;
				customizebutton41 =290;
				customizebutton51 =410;
			}
		}
		if((Input.GetKeyDown(KeyCode.RightArrow) && rightkey == false) || GUI.Button(new Rect(576,40,74,55),""))
		{
			if(wheelmenuselectionitemroll <3)
			{
				GetComponent<AudioSource>().Play();
				wheelmenuselectionitemroll++;
				carwheelselection++;
				rightkey = true;
				if(carwheelselection >=4)carwheelselection = 4;
				mainmenuarrow1 = (int)cncuscarweeltimer;
				customizeleft = false;
				customizeright = true;
				// For Right the labels jump right of their rest places and slide left.
				customizebutton11 =160;
				customizebutton21 =290;
				customizebutton31 =410;
				customizebutton41 =540;
				customizebutton51 =670;
			}
		}
		if(mainmenuarrow>=0)mainmenuarrow = (int)(mainmenuarrow - arrowdelay);
		if(mainmenuarrow1>=0)mainmenuarrow1 = (int)(mainmenuarrow1 - arrowdelay);

		// Each label slides until it first passes its rest value.
		if(customizebutton11 <=  30 && customizeleft)customizebutton11 = (int)(customizebutton11 + timercal);
		if(customizebutton21 <= 160 && customizeleft)customizebutton21 = (int)(customizebutton21 + timercal);
		if(customizebutton31 <= 290 && customizeleft)customizebutton31 = (int)(customizebutton31 + timercal);
		if(customizebutton41 <= 410 && customizeleft)customizebutton41 = (int)(customizebutton41 + timercal);
		if(customizebutton51 <= 540 && customizeleft)customizebutton51 = (int)(customizebutton51 + timercal);
		if(customizebutton11 >=  30 && customizeright)customizebutton11 = (int)(customizebutton11 - timercal);
		if(customizebutton21 >= 160 && customizeright)customizebutton21 = (int)(customizebutton21 - timercal);
		if(customizebutton31 >= 290 && customizeright)customizebutton31 = (int)(customizebutton31 - timercal);
		if(customizebutton41 >= 410 && customizeright)customizebutton41 = (int)(customizebutton41 - timercal);
		if(customizebutton51 >= 540 && customizeright)customizebutton51 = (int)(customizebutton51 - timercal);
		
		GUI.skin = ski1;
		// The highlight is carwheel[selection - 1]. Example: selection 2 draws Wheel1 at 160,
		// Wheel2 highlighted at 290, Wheel3 at 410 and Wheel4 at 540; selection 4 reads index 5,
		// the pad.
		if(carwheelselection-3>=0)GUI.Label(new Rect(customizebutton11, 48,265, 40), carwheel[Mathf.Abs(carwheelselection)-3] );
		if(carwheelselection-2>=0)GUI.Label(new Rect(customizebutton21, 48,265, 40), carwheel[Mathf.Abs(carwheelselection)-2] );
		GUI.skin = ski;
		if(carwheelselection-1>=0)GUI.Label(new Rect(customizebutton31, 48,265, 40), carwheel[Mathf.Abs(carwheelselection)-1] );
		GUI.skin = ski1;
		GUI.Label(new Rect(customizebutton41, 48,265, 40), carwheel[Mathf.Abs(carwheelselection)]  );
		GUI.Label(new Rect(customizebutton51, 48,265, 40), carwheel[Mathf.Abs(carwheelselection)+1] );
		GUI.skin = button;
		// Written on every call, so the wheel follows the cursor before Enter.
		UnityEngine.PlayerPrefs.SetFloat("selectWheels",carwheelselection);
					
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(Screen.width-368,Screen.height-87,218,104),""))
		{if(returnkey == false)
			{
				if(UnityEngine.PlayerPrefs.GetInt("car")>=2)
				{
					backtocustomizemenu();
					returnkey = true;
				}else
				{
					backtocustomizemenu();
					returnkey = true;
				}
			}
		}

		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{
				escapekey = true;
				// Escape writes back the wheel read in Start, not the one held when this screen
				// opened.
				UnityEngine.PlayerPrefs.SetFloat("selectWheels",playerwheel);
				backtocustomizemenu();
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
	}
	
	/// <summary>
	/// Picks the current profile slot, marks it as named, seeds a new profile's progress keys and
	/// jumps straight to the main menu. The profile number is always stored as 1.
	/// </summary>
	public virtual void  playerprofileselection(){
		// A slot that already has a name gets a fixed player name; an empty one gets "Profile".
		// The name is stored back into the slot.
		if(playerprofile[profileselectionroll] != "EMPTY")playersprofilename = "torretec" ; else playersprofilename = "Profile";
		// The player name and profile number are fixed, so every slot reads and writes the same
		// money, level and car keys.
		UnityEngine.PlayerPrefs.SetString("CurrentPlayerName","torretec");
		UnityEngine.PlayerPrefs.SetInt("profilenumber",1);
		MainMenuState = "mainmenu";
		// Setting the Enter latch keeps an Enter still down in this frame from also picking a main
		// menu entry.
		returnkey = true;
		playerprofilemenu = false;
		UnityEngine.PlayerPrefs.SetInt("car",1);
		// The slot's stored name becomes what setglobalvariables loads on the next start.
		UnityEngine.PlayerPrefs.SetString("monster_profile"+(profileselectionroll),playersprofilename);
		UnityEngine.PlayerPrefs.SetString("torretec","torretec");
		// Only a profile with no saved progress is seeded, so a later launch keeps the money,
		// levels and cars.
		if(!UnityEngine.PlayerPrefs.HasKey(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+"_Level1"+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))))createplayer();
	}

	/// <summary>
	/// Counts matching names in slots 0..9. Any slot that does not match resets the count to 0, so
	/// only a run of matches that ends at slot 9 adds a numeric suffix.
	/// </summary>
	public virtual void  checkplayer(){
		for(var i=0;i<=9;i++)
		{
			var tempalt = UnityEngine.PlayerPrefs.GetString("monster_profile"+(i));
			if(tempalt == playersprofilename)
			{
				l = l+1;
			}else
			{
				l =0;
			}
			
		}
		// Example: a name stored in slots 8 and 9 gives a count of 2, so "Ace" becomes "Ace2"; a
		// match anywhere that is followed by a slot that does not match leaves no suffix.
		if(l != 0)playersprofilename = playersprofilename+""+l;
	}

	/// <summary>
	/// Writes a new profile's progress under the current name and profile number: Level1 open, the
	/// bonus level locked, car 1 owned, 1000 money.
	/// </summary>
	public virtual void createplayer (){
		UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+"_Level1"+(UnityEngine.PlayerPrefs.GetInt("profilenumber")),1);
		UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+"BonusLevel"+(UnityEngine.PlayerPrefs.GetInt("profilenumber")),0);
		// Ownership keys follow the buycars pattern: name, profile number, "car" and the car
		// number.
		UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"car1",1);
		UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"car2",0);
		UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"car3",0);
		UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"car4",0);
		UnityEngine.PlayerPrefs.SetInt("car",1);
		// Levels 2..25 start locked; with profile 1, Level12's key is name + "_Level121".
		for(var t=2;t<=25;t++)
		{UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+"_Level"+t+(UnityEngine.PlayerPrefs.GetInt("profilenumber")),0);}
		
		UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"car",1);
		// Starting money: enough for none of the other cars, the cheapest of which costs 2000.
		UnityEngine.PlayerPrefs.SetInt(UnityEngine.PlayerPrefs.GetString("CurrentPlayerName")+(UnityEngine.PlayerPrefs.GetInt("profilenumber"))+"Dollar",1000);
	}
	
	/// <summary>
	/// The 80-swatch colour grid, paint (carcolor) or glass (carcolor1), five swatches to a column.
	/// Up/Down move inside the column and Left/Right by a column. imagepositionGlass or
	/// imageposition writes the colour and handles Enter and Escape.
	/// </summary>
	public virtual void  colorpalettefunction(bool GlasscolorPalette){
		GUI.skin = button;
		// Up and Down stay inside the column (row = index % 5); for example, from index 12, Up
		// gives 11 and Down gives 13.
		if(Input.GetKeyDown(KeyCode.UpArrow) && upkey==false && selectionGridInt%5>0){GetComponent<AudioSource>().Play();selectionGridInt--;upkey = true;}
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		if(Input.GetKeyDown(KeyCode.DownArrow) && downkey==false && selectionGridInt%5<4){GetComponent<AudioSource>().Play();selectionGridInt++;downkey = true;}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
		// Left and Right move a whole column (5 indexes): from 12, Left gives 7 and Right gives
		// 17; Right stops at index 74 and above.
		if(Input.GetKeyDown(KeyCode.LeftArrow) && leftkey==false && selectionGridInt-5>=0){GetComponent<AudioSource>().Play();selectionGridInt -= 5;leftkey = true;}
		if(Input.GetKeyDown(KeyCode.LeftArrow) == false)leftkey = false;
		if(Input.GetKeyDown(KeyCode.RightArrow) && rightkey==false && selectionGridInt+5<=79){GetComponent<AudioSource>().Play();selectionGridInt += 5;rightkey = true;}
		if(Input.GetKeyDown(KeyCode.RightArrow) == false)rightkey = false;
		// Draws all 80 swatches in 16 columns of five from the chosen texture array.
		for(var i=0;i<80;i++)
		{
			// Cell position: x = 45 + column * 24.7 and y = 55 + row * 39.3, so index 12 is drawn
			// at (94.4, 133.6).
			if(GlasscolorPalette)GUI.Label(new Rect(45+(i/5)*24.7f, 55+(i%5)*39.3f,25, 40), carcolor1[i]);
			else GUI.Label(new Rect(45+(i/5)*24.7f, 55+(i%5)*39.3f,25, 40), carcolor[i]);
			// Clicking a swatch selects it directly, without the arrow keys.
			if(GUI.Button(new Rect(45+(i/5)*24.7f, 55+(i%5)*39.3f,25, 40),""))selectionGridInt = i;
		}
		// The box uses the position set on the last call, since the writer below updates temp5 and
		// temp6 after it is drawn; after a move it catches up one call later.
		GUI.Label(new Rect(temp5, temp6,25, 40), backgroundbox);
		// The writer stores the colour for the current swatch and handles Enter and Escape.
		if(GlasscolorPalette)imagepositionGlass();else imageposition();
	}

	/// <summary>
	/// Maps the current swatch to the highlight box position and writes that swatch's glass RGB on
	/// every call, so the glass colour follows the cursor. Enter keeps it and Escape writes back
	/// the saved glass colour.
	/// </summary>
	public virtual void  imagepositionGlass(){
	
		// Row y values for rows 1..4 (row 0 uses 55); each block below sets one column's x.
		int tempcust3 = 96;
		int tempcust4 = 135;
		int tempcust5 = 174;
		int tempcust6 = 212;
		int tempcust10 = 55;
		
		// Exactly one of these branches matches each index 0..79. The red key is spelled "Glass"
		// with a capital G and the others "glass"; anything that reads them must use the same
		// spelling.
		if(selectionGridInt==0)//Black
		{temp6 = 55;temp5 = 45;	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",16);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",16);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",16);}	
		if(selectionGridInt==1)
		{temp6 = 96;temp5 = 45;	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",66);}	
		if(selectionGridInt==2)
		{temp6 = 135;temp5 = 45;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",115);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",115);}	
		if(selectionGridInt==3)
		{temp6 = 174;temp5 = 45;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",181);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",181);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",181);}	
		if(selectionGridInt==4)
		{temp6 = 212;temp5 = 45;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",214);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",214);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",214);}	
		// From here each group of five is one column; for example, column 1 (indexes 5..9) goes
		// from dark red to light red.
		if(selectionGridInt==5)
		{temp5 = 71;temp6 = 55;	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==6)
		{temp5 = 71;temp6 = 96;	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==7)
		{temp5 = 71;temp6 = 135;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==8)
		{temp5 = 71;temp6 = 174;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",66);}
		if(selectionGridInt==9)
		{temp5 = 71;temp6 = 212;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",132);}
		
		if(selectionGridInt==10)
		{temp5 = 95;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",16);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==11)
		{temp5 = 95;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",33);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==12)
		{temp5 = 95;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",49);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==13)
		{temp5 = 95;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",90);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",33);}	
		if(selectionGridInt==14)
		{temp5 = 95;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",115);}	
		
		
		if(selectionGridInt==15)
		{temp5 = 120;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",41);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==16)
		{temp5 = 120;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",66);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==17)
		{temp5 = 120;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",214);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",107);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==18)
		{temp5 = 120;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",150);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",49);}	
		if(selectionGridInt==19)
		{temp5 = 120;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",181);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",99);}	
		
		if(selectionGridInt==20)
		{temp5 = 145;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",57);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==21)
		{temp5 = 145;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",99);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==22)
		{temp5 = 145;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==23)
		{temp5 = 145;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",247);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",181);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==24)
		{temp5 = 145;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",222);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",99);}	
		
		
		if(selectionGridInt==25)
		{temp5 = 168;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==26)
		{temp5 = 168;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==27)
		{temp5 = 168;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",181);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",181);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==28)
		{temp5 = 168;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",231);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",231);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==29)
		{temp5 = 168;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",66);}	
		
		
		if(selectionGridInt==30)
		{temp5 = 193;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",49);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==31)
		{temp5 = 193;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",90);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==32)
		{temp5 = 193;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==33)
		{temp5 = 193;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",247);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==34)
		{temp5 = 193;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",99);}	
		
		
		if(selectionGridInt==35)
		{temp5 = 217;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==36)
		{temp5 = 217;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}
		if(selectionGridInt==37)
		{temp5 = 217;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",214);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",0);}	
		if(selectionGridInt==38)
		{temp5 = 217;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",82);}	
		if(selectionGridInt==39)
		{temp5 = 217;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",115);}	
		
		if(selectionGridInt==40)
		{temp5 = 243;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",41);}
		if(selectionGridInt==41)
		{temp5 = 243;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",165);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",82);}
		if(selectionGridInt==42)
		{temp5 = 243;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",231);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",115);}	
		if(selectionGridInt==43)
		{temp5 = 243;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",173);}	
		if(selectionGridInt==44)
		{temp5 = 243;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",189);}	
		
		if(selectionGridInt==45)
		{temp5 = 267;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",82);}
		if(selectionGridInt==46)
		{temp5 = 267;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",132);}
		if(selectionGridInt==47)
		{temp5 = 267;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",198);}	
		if(selectionGridInt==48)
		{temp5 = 267;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",247);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",247);}	
		if(selectionGridInt==49)
		{temp5 = 267;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		
		if(selectionGridInt==50)
		{temp5 = 291;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",49);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",82);}	
		if(selectionGridInt==51)
		{temp5 = 291;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",99);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",148);}	
		if(selectionGridInt==52)
		{temp5 = 291;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",231);}	
		if(selectionGridInt==53)
		{temp5 = 291;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		if(selectionGridInt==54)
		{temp5 = 291;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",214);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		
		if(selectionGridInt==55)
		{temp5 = 317;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",24);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",82);}	
		if(selectionGridInt==56)
		{temp5 = 317;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",49);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",148);}	
		if(selectionGridInt==57)
		{temp5 = 317;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		if(selectionGridInt==58)
		{temp5 = 317;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",140);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		if(selectionGridInt==59)
		{temp5 = 317;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",173);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		
		if(selectionGridInt==60)
		{temp5 = 342;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",82);}	
		if(selectionGridInt==61)
		{temp5 = 342;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",165);}	
		if(selectionGridInt==62)
		{temp5 = 342;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",33);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",33);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		if(selectionGridInt==63)
		{temp5 = 342;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",99);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",99);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		if(selectionGridInt==64)
		{temp5 = 342;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		
		if(selectionGridInt==65)
		{temp5 = 366;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",41);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",82);}	
		if(selectionGridInt==66)
		{temp5 = 366;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",74);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",148);}	
		if(selectionGridInt==67)
		{temp5 = 366;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",115);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",231);}	
		if(selectionGridInt==68)
		{temp5 = 366;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",165);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		if(selectionGridInt==69)
		{temp5 = 366;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		
		if(selectionGridInt==70)
		{temp5 = 390;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",82);}	
		if(selectionGridInt==71)
		{temp5 = 390;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",148);}	
		if(selectionGridInt==72)
		{temp5 = 390;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",231);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",231);}	
		if(selectionGridInt==73)
		{temp5 = 390;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		if(selectionGridInt==74)
		{temp5 = 390;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",255);}	
		
		if(selectionGridInt==75)
		{temp5 = 415;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",41);}	
		if(selectionGridInt==76)
		{temp5 = 415;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",0);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",99);}	
		if(selectionGridInt==77)
		{temp5 = 415;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",33);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",148);}	
		if(selectionGridInt==78)
		{temp5 = 415;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",173);}	
		if(selectionGridInt==79)
		{temp5 = 415;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",198);}		
		
		
		// Enter copies all six current colour values into the saved fields, so a later Escape on
		// either palette writes back this choice.
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(Screen.width-313,Screen.height-60,156,75),""))
		{
			if(returnkey == false)
			{		
				// The paint values are saved too, though this screen writes only the glass keys.
				colortemp1 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_red");
				colortemp2 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_green");
				colortemp3 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_blue");
				colortemp4 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_Glass_red");
				colortemp5 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_glass_green");
				colortemp6 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_glass_blue");
				backtocustomizemenu();
				returnkey = true;
			}
		}
		// Escape writes back only the three glass values.
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{
				escapekey = true;
				UnityEngine.PlayerPrefs.SetInt("uni_carcolor_Glass_red",colortemp4);
				UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_green",colortemp5);
				UnityEngine.PlayerPrefs.SetInt("uni_carcolor_glass_blue",colortemp6);
				backtocustomizemenu();
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	}
	
	/// <summary>
	/// Same mapping as imagepositionGlass, but it writes the paint RGB keys; Escape writes back the
	/// saved paint colour.
	/// </summary>
	public virtual void  imageposition(){
	
		// Row y values for rows 1..4, matching the drawn cells; row 0 uses 55.
		int tempcust3 = 96;
		int tempcust4 = 135;
		int tempcust5 = 174;
		int tempcust6 = 212;
		int tempcust10 = 55;
		
		// Swatch 0 writes 50 on each channel, the same grey Start sets as the default paint.
		if(selectionGridInt==0)//Black
		{temp6 = 55;temp5 = 45;	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	50);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	50);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	50);}	
		if(selectionGridInt==1)
		{temp6 = 96;temp5 = 45;	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	66);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	66);}	
		if(selectionGridInt==2)
		{temp6 = 135;temp5 = 45;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	115);		 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	115);}	
		if(selectionGridInt==3)
		{temp6 = 174;temp5 = 45;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	181);		 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	181);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	181);}	
		if(selectionGridInt==4)
		{temp6 = 212;temp5 = 45;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	214);		 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	214);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	214);}	
		if(selectionGridInt==5)
		{temp5 = 71;temp6 = 55;	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==6)
		{temp5 = 71;temp6 = 96;	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	148);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==7)
		{temp5 = 71;temp6 = 135;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==8)
		{temp5 = 71;temp6 = 174;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	66);}
		if(selectionGridInt==9)
		{temp5 = 71;temp6 = 212;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	132);}
		if(selectionGridInt==10)
		{temp5 = 95;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	16);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==11)
		{temp5 = 95;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	148);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	33);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==12)
		{temp5 = 95;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	198);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	49);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==13)
		{temp5 = 95;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	90);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	33);}	
		if(selectionGridInt==14)
		{temp5 = 95;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	148);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	115);}	
		if(selectionGridInt==15)
		{temp5 = 120;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	41);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==16)
		{temp5 = 120;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	132);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	66);		 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==17)
		{temp5 = 120;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	214);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	107);		 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==18)
		{temp5 = 120;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	150);		 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	49);}	
		if(selectionGridInt==19)
		{temp5 = 120;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	181);		 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	99);}	
		if(selectionGridInt==20)
		{temp5 = 145;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	57);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==21)
		{temp5 = 145;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	132);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	99);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==22)
		{temp5 = 145;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	198);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==23)
		{temp5 = 145;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	247);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	181);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==24)
		{temp5 = 145;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	222);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	99);}	
		if(selectionGridInt==25)
		{temp5 = 168;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	82);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==26)
		{temp5 = 168;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	115);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	115);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==27)
		{temp5 = 168;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	181);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	181);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==28)
		{temp5 = 168;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	231);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	231);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==29)
		{temp5 = 168;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	255);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	66);}	
		if(selectionGridInt==30)
		{temp5 = 193;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	49);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	82);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==31)
		{temp5 = 193;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	90);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==32)
		{temp5 = 193;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	115);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==33)
		{temp5 = 193;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	148);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	247);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==34)
		{temp5 = 193;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	198);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	99);}	
		if(selectionGridInt==35)
		{temp5 = 217;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==36)
		{temp5 = 217;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}
		if(selectionGridInt==37)
		{temp5 = 217;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	214);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	0);}	
		if(selectionGridInt==38)
		{temp5 = 217;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	82);}	
		if(selectionGridInt==39)
		{temp5 = 217;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	115);}	
		if(selectionGridInt==40)
		{temp5 = 243;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	41);}
		if(selectionGridInt==41)
		{temp5 = 243;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	165);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	82);}
		if(selectionGridInt==42)
		{temp5 = 243;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	231);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	115);}	
		if(selectionGridInt==43)
		{temp5 = 243;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	173);}	
		if(selectionGridInt==44)
		{temp5 = 243;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	189);}	
		if(selectionGridInt==45)
		{temp5 = 267;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	82);}
		if(selectionGridInt==46)
		{temp5 = 267;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	132);}
		if(selectionGridInt==47)
		{temp5 = 267;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	198);}	
		if(selectionGridInt==48)
		{temp5 = 267;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	247);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	247);}	
		if(selectionGridInt==49)
		{temp5 = 267;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==50)
		{temp5 = 291;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	49);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	82);}	
		if(selectionGridInt==51)
		{temp5 = 291;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	99);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	148);}	
		if(selectionGridInt==52)
		{temp5 = 291;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	231);}	
		if(selectionGridInt==53)
		{temp5 = 291;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==54)
		{temp5 = 291;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	214);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==55)
		{temp5 = 317;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	24);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	82);}	
		if(selectionGridInt==56)
		{temp5 = 317;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	49);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	148);}	
		if(selectionGridInt==57)
		{temp5 = 317;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==58)
		{temp5 = 317;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	140);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==59)
		{temp5 = 317;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	173);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==60)
		{temp5 = 342;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	82);}	
		if(selectionGridInt==61)
		{temp5 = 342;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	165);}	
		if(selectionGridInt==62)
		{temp5 = 342;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	33);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",33);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==63)
		{temp5 = 342;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	99);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	99);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==64)
		{temp5 = 342;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==65)
		{temp5 = 366;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	41);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	82);}	
		if(selectionGridInt==66)
		{temp5 = 366;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	74);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	148);}	
		if(selectionGridInt==67)
		{temp5 = 366;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	231);}	
		if(selectionGridInt==68)
		{temp5 = 366;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	165);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==69)
		{temp5 = 366;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	198);	 UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==70)
		{temp5 = 390;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	82);}	
		if(selectionGridInt==71)
		{temp5 = 390;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	148);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	148);}	
		if(selectionGridInt==72)
		{temp5 = 390;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	231);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	231);}	
		if(selectionGridInt==73)
		{temp5 = 390;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	66);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==74)
		{temp5 = 390;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	115);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	255);}	
		if(selectionGridInt==75)
		{temp5 = 415;temp6 = tempcust10;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	41);}	
		if(selectionGridInt==76)
		{temp5 = 415;temp6 = tempcust3;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	198);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	0);		UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	99);}	
		if(selectionGridInt==77)
		{temp5 = 415;temp6 = tempcust4;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	33);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	148);}	
		if(selectionGridInt==78)
		{temp5 = 415;temp6 = tempcust5;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	82);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	173);}	
		if(selectionGridInt==79)
		{temp5 = 415;temp6 = tempcust6;UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",	255);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",	132);	UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",	198);}				
		// Enter saves all six current values, so the next Escape on either palette writes back
		// this paint choice.
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter) || GUI.Button(new Rect(Screen.width-313,Screen.height-60,156,75),""))
		{
			if(returnkey == false)
			{			
				colortemp1 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_red");
				colortemp2 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_green");
				colortemp3 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_blue");
				colortemp4 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_Glass_red");
				colortemp5 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_glass_green");
				colortemp6 = UnityEngine.PlayerPrefs.GetInt("uni_carcolor_glass_blue");
				backtocustomizemenu();
				returnkey = true;
			}
		}
		// Escape writes back only the three paint values.
		if(Input.GetKeyDown("escape") || GUI.Button(new Rect(Screen.width-165,Screen.height-59,163,72),""))
		{
			if(escapekey == false)
			{
				escapekey = true;
				UnityEngine.PlayerPrefs.SetInt("uni_carcolor_red",colortemp1);
				UnityEngine.PlayerPrefs.SetInt("uni_carcolor_green",colortemp2);
				UnityEngine.PlayerPrefs.SetInt("uni_carcolor_blue",colortemp3);
				backtocustomizemenu();
			}
		}
		if(Input.GetKeyDown("escape") == false)escapekey = false;
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	}

}
