/*
 * Runs one race level's clock, target-time checks and end screen. Update counts the race time
 * while the shared "startgamecounter1" preference is nonzero, compares it against the level's
 * three target times and picks a medal. Most coordination with the rest of the game goes through
 * PlayerPrefs flags such as "gameover", "carcontrol", "displayinfo" and "levelcompleted", which
 * Start resets and the end of the race sets. The race ends when a car body enters this trigger or
 * when gametimemintes exceeds 59. OnGUI then shows the win or loss menu, and on a win playerscores
 * inserts the time into a five-place table kept in PlayerPrefs under keys prefixed with the level
 * name. Escape pauses by setting Time.timeScale to 0 until Continue is chosen.
 */
using System;
using UnityEngine;

[System.Serializable]
public class EndofControl : MonoBehaviour
{
	public AudioClip win;
	public AudioClip win1;
	public AudioClip Lost;

	object nexlevel;
	public bool endofcontrol = true;
	public bool oness = true;
	string time3, time2, time1;
	public AudioClip timersound;
	public AudioClip timersound1;

	bool playsound = true;
	bool playsound1 = true;
	/// <summary>
	/// Shared by playtimesound and playtimesound1, so time added by either one counts toward
	/// re-arming both.
	/// </summary>
	float playsoundtimer;
	int playsoundcount;
	/// <summary>
	/// Each of ones, twos and threes lets rankingdisplay play the missed-target sound only once,
	/// for rank3, rank2 and rank1 in that order.
	/// </summary>
	bool ones = true;
	bool twos = true;
	bool threes = true;
	public Camera Screencamera;

	public CameraFollowing Screencamera1;

	public int temp4 = 0;
	public Texture2D[] backgroundimage4;
	public Texture2D backgroundimage3;
	public Texture2D[] backgroundimage5;
	public Texture2D backgroundimage6;
	float waitloop = 0;
	float waitloop1 = 0;
	/// <summary>
	/// Offset of the bouncing selection marker, stepped by arrow(); backgoundimageroll4roll true
	/// means it is moving down.
	/// </summary>
	int backgoundimageroll4 = 0;
	bool backgoundimageroll4roll = true;
	int mainmenuarrow = 0;
	int mainmenuarrow1 = 0;
	float arrowdelay = 0.01f;

	public int pos1;
	public int pos2;
	public int pos3;
	public int pos4;

	public Texture2D backgroundimage1;
	public Texture2D[] backtomainmenu;
	public Texture2D[] restart;
	public Texture2D[] nextlevel;
	public Texture2D[] Continue;

	public GUISkin button;
	bool downkey= false;
	bool upkey = false;
	/// <summary>
	/// Index of the selected entry in endmenu; it stays within 0 to items - 1 and picks one of
	/// three row positions.
	/// </summary>
	int mainmenuselectionitem = 0;
	int mainmenuselectionitem1 = 0;
	int mainmenuselectionitemroll = 0;
	int mainmenuselectionitemroll1 = 0;
	int backtomainmenubutton;

	bool entername = true;
	public Texture2D excapebackgroundmenu;
	bool returnkey = false;
	int entercount;
	string playernametemp1 = "";
	string playernametemp2 = "";
	
	bool enableranking = true;
	/// <summary>
	/// Ranges from 1 to 4: 1 within the first target, 2 within the second, 3 within the third, 4
	/// slower than all. Update recomputes it every frame, and playerscores swaps it with displaced
	/// entries' ranks.
	/// </summary>
	public int medal = 1;
	/// <summary>
	/// Keeps Update's medal for the dollar reward, because playerscores overwrites medal.
	/// </summary>
	int tempmedal = 1;
	string displaytime;
	public Texture2D[] LevelAccomplished;
	/// <summary>
	/// 0 means the time is within the third target (a win), 1 means it is not; OnTriggerEnter
	/// copies it into the "levelcompleted" preference that OnGUI checks.
	/// </summary>
	public int levelcompleted = 0;
	int playersrank;
	int tempplayersrank;
	int players1rank = 3;
	int players2rank = 3;
	int players3rank = 3;
	int players4rank = 3;
	int players5rank = 3;
	bool keyboardreset = true;
	
	public Texture2D escapebar;
	public Texture2D background1;

	bool rank1 = true;
	bool rank2 = true;
	bool rank3 = true;
	/// <summary>
	/// Keys of the five table times; Start prefixes each with the level name so every level keeps
	/// its own table. A stored time of 0 marks an empty place.
	/// </summary>
	string player1;
	string player2;
	string player3;
	string player4;
	string player5;
	string player1name;
	string player2name;
	string player3name;
	string player4name;
	string player5name;
	string player1rank;
	string player2rank;
	string player3rank;
	string player4rank;
	string player5rank;

	string player1score;
	string player2score;
	string player3score;
	string player4score;
	string player5score;
	bool fail = true;

	/// <summary>
	/// The place, 1 to 5, where playerscores first put the new time, or 0 if it took none; OnGUI
	/// uses it as the key suffix for the entered name.
	/// </summary>
	int playerrank;
	/// <summary>
	/// Race time packed as gametimemintes * 100 + gametime, so 2 and 35 give 235, which convert
	/// shows as 02:35.
	/// </summary>
	int playerscore;
	int playerscorerank;

	string playername = "Player's Name";
	int checktime;
	int checktime1;
	int[] score = new int[5];
	
	/// <summary>
	/// Only the first items entries passed to endmenu are drawn, and endmenu acts on an entry by
	/// its text, so these strings must match its checks.
	/// </summary>
	string[] Menu1 = {"Continue", "Restart", "Back To MainMenu", string.Empty, string.Empty};
	string[] Menu2 = {"Next Level", "Restart", "Back To MainMenu", string.Empty, string.Empty};
	string[] Menu3 = {"Restart", "Back To MainMenu", string.Empty, string.Empty};
	public bool pressedEsc = false;
	public float temp1 = 30;
	public float temp2 = 30;
	public int gametimemintes = 0;
	public int gametimemintes1 = 0;
	int gametimemintes2 = 0;
	int gametimemintes3;
	public bool counter = false;
	bool startcounter = true;
	bool pressedEsc1 = false;
	bool pressedEsc2 = false;
	bool disableescape = false;
	
	/// <summary>
	/// gametime1 gains 2 per second of scaled time; gametime is its whole part and wraps to 0 after
	/// 58.
	/// </summary>
	public int gametime = 0;
	public float gametime1 = 0;
	
	public bool temp = true;
	public GUISkin guiskin ;
	public bool startgame = false;
	public bool displayinfo = false;
	public GUISkin ski ;
	public GUISkin ski1;
	public GUISkin ski2;
	bool customizeleft = false;
	bool customizeright = false;
	/// <summary>
	/// Y positions of the three menu rows; endmenu draws its panel 40 above the first row.
	/// </summary>
	int menubutton1 = 135, menubutton2 = 185, menubutton3 = 235;
	public float timercal;
	bool onestimestart = true;
	public Texture2D[] coins;
	int playerdoller = 0;
	bool dollerones = true;
	public Texture2D dollarBG;


	bool endthegame = false;
	
	/// <summary>
	/// Target times for the level: the strings are shown at the screen bottom, the floats are
	/// compared in the same packed units as playerscore, and the timer values open the ticking
	/// windows. Update republishes all of them every frame.
	/// </summary>
	public string nex_time1_string = string.Empty;
	public string nex_time2_string = string.Empty;
	public string nex_time3_string = string.Empty;
	public float nex_time1_timer = 0;
	public float nex_time2_timer = 0;
	public float nex_time3_timer = 0;
	public float nex_time1 = 000;
	public float nex_time2 = 0;
	public float nex_time3 = 0;
	public string nextlevelname = string.Empty;
	public AudioClip buttonsound;
	public bool restartlevel = true;
	/// <summary>
	/// Lets OnGUI run playerscores once, since each run changes the table and the playerscore and
	/// medal fields.
	/// </summary>
	bool playerscoresones = true;
	string formText = string.Empty;
	Rect textrect = new Rect(10, 150, 500, 500);
	public string URL = "www.scoreserver.example/servercode.php";
	public WWWForm form;
	/// <summary>
	/// Lets OnGUI start getinfo only once.
	/// </summary>
	bool siteconnect = true;
	public Vector2 scrollViewVector = Vector2.zero;
	public string tablename = string.Empty;
	public Texture mousecursor;
	
	public virtual void Start ()
	{	
		// Posted by getinfo to URL after a win.
		form = new WWWForm();

		// Level-prefixed keys give each level its own five-place table of times, names, medal
		// ranks and time texts.
		player1 = Application.loadedLevelName + "_Player1";
		player2 = Application.loadedLevelName + "_Player2";
		player3 = Application.loadedLevelName + "_Player3";
		player4 = Application.loadedLevelName + "_Player4";
		player5 = Application.loadedLevelName + "_Player5";
		
		player1name = Application.loadedLevelName + "_Player1name";
		player2name = Application.loadedLevelName + "_Player2name";
		player3name = Application.loadedLevelName + "_Player3name";
		player4name = Application.loadedLevelName + "_Player4name";
		player5name = Application.loadedLevelName + "_Player5name";
		
		player1rank = Application.loadedLevelName + "_Player1rank";
		player2rank = Application.loadedLevelName + "_Player2rank";
		player3rank = Application.loadedLevelName + "_Player3rank";
		player4rank = Application.loadedLevelName + "_Player4rank";
		player5rank = Application.loadedLevelName + "_Player5rank";
		
		player1score = Application.loadedLevelName + "_Player1score";
		player2score = Application.loadedLevelName + "_Player2score";
		player3score = Application.loadedLevelName + "_Player3score";
		player4score = Application.loadedLevelName + "_Player4score";
		player5score = Application.loadedLevelName + "_Player5score";
		
		// The balance key is CurrentPlayerName + profilenumber + "Dollar"; OnTriggerEnter writes
		// the reward back under the same key.
		playerdoller = PlayerPrefs.GetInt(PlayerPrefs.GetString("CurrentPlayerName")+PlayerPrefs.GetInt("profilenumber")+"Dollar");
		// Resets the shared flags that the end of the race sets, so their values from an earlier
		// run do not carry over.
		PlayerPrefs.SetInt("gameover", 0);
		PlayerPrefs.SetInt("playercoin", 0);
		PlayerPrefs.SetFloat("carmotorspeed1", 0);
		PlayerPrefs.SetFloat("levelcompleted",0);
		PlayerPrefs.SetFloat("carcontrol", 0);
		PlayerPrefs.SetFloat("Stop", 0);
		PlayerPrefs.SetInt("startgamecounter1", 0);
		PlayerPrefs.SetFloat("checkpoint", 0);
		PlayerPrefs.SetFloat("Startgame", 0);
		PlayerPrefs.SetInt("Lockkey", 1);
		PlayerPrefs.SetInt("FinalEffects", 0);
		
		// Values 0 to 5 map to the six quality levels from Fastest to Fantastic; any other value
		// leaves the quality unchanged.
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 0)
			QualitySettings.currentLevel = QualityLevel.Fastest;
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 1)
			QualitySettings.currentLevel = QualityLevel.Fast;
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 2)
			QualitySettings.currentLevel = QualityLevel.Simple;
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 3)
			QualitySettings.currentLevel = QualityLevel.Good;
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 4)
			QualitySettings.currentLevel = QualityLevel.Beautiful;
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 5)
			QualitySettings.currentLevel = QualityLevel.Fantastic;
		
		PlayerPrefs.SetFloat("uni_PowerBoosters", 0);
		PlayerPrefs.SetFloat("uni_Powerexposion", 0);
		Screen.showCursor = false;
		players1rank = PlayerPrefs.GetInt(player1rank);
		players2rank = PlayerPrefs.GetInt(player2rank);
		players3rank = PlayerPrefs.GetInt(player3rank);
		players4rank = PlayerPrefs.GetInt(player4rank);
		players5rank = PlayerPrefs.GetInt(player5rank);
		PlayerPrefs.SetFloat("PlayerStuck", 0);
		PlayerPrefs.SetFloat("PlayerStuck_camera", 0);
		PlayerPrefs.SetFloat("reset", 0);
		// Counts as not completed until Update finds the time within a target.
		levelcompleted = 1; 
		PlayerPrefs.SetString("uni_NextLevel", nextlevelname);
		audio.volume =  PlayerPrefs.GetFloat("uni_mastervolume");
		PlayerPrefs.SetInt("profilemenu", 0);
		

	}
	public virtual void FixedUpdate ()
	{
		timercal = (Time.deltaTime *200);
		audio.volume =  PlayerPrefs.GetFloat("uni_mastervolume");
		// After the race ends, these flags are written again on every physics step, holding them
		// at their end-of-race values while this object runs.
		if(endthegame)
		{	
			PlayerPrefs.SetInt("gameover", 1);
			PlayerPrefs.SetFloat("carcontrol", 1);
			PlayerPrefs.SetInt("displayinfo", 0);
			PlayerPrefs.SetInt("startgamecounter1", 0);

		}
		
	}
	public virtual void Update ()
	{
		
		// Republished every frame so changes to the public target fields reach the keys;
		// rankingdisplay and the checks below read them back.
		PlayerPrefs.SetString("uni_Level_threeplace", nex_time3_string);
		PlayerPrefs.SetString("uni_Level_twoplace", nex_time2_string);
		PlayerPrefs.SetString("uni_Level_oneplace", nex_time1_string);
		PlayerPrefs.SetInt("uni_Level_oneplace1", (int)nex_time1);
		PlayerPrefs.SetInt("uni_Level_twoplace1", (int)nex_time2);
		PlayerPrefs.SetInt("uni_Level_threeplace1", (int)nex_time3);
		PlayerPrefs.SetInt("uni_Level_Timer1", (int)nex_time1_timer);
		PlayerPrefs.SetInt("uni_Level_Timer2", (int)nex_time2_timer);
		PlayerPrefs.SetInt("uni_Level_Timer3", (int)nex_time3_timer);
		
		PlayerPrefs.SetString("uni_NextLevel", nextlevelname);

		// The clock runs only while this flag is nonzero; both ending paths clear it, which also
		// stops this block from running again.
		if(PlayerPrefs.GetInt("startgamecounter1") != 0)
		{
			// (200 * dt) / 100 equals 2 * dt, so the clock freezes while Escape holds timeScale at
			// 0.
			gametime1 += (200* Time.deltaTime)/100;	/* SCORE COUNT*/
			gametime = (int)gametime1;
			// After 60 wraps of gametime the race ends as a loss; setting levelcompleted to 1
			// makes OnGUI show the loss menu.
			if(gametimemintes > 59)
			{
				endthegame = true;
				pressedEsc2 = true;
				disableescape = true;
				startcounter = false;
				counter = false;	
				PlayerPrefs.SetFloat("levelcompleted",1);
				PlayerPrefs.SetInt("gameover", 1);
				PlayerPrefs.SetFloat("carcontrol", 1);
				PlayerPrefs.SetInt("displayinfo", 0);
				PlayerPrefs.SetInt("startgamecounter1", 0);
				oness = false;
				PlayerPrefs.SetInt("gameover", 1);
				PlayerPrefs.SetFloat("carcontrol", 1);
				audio.PlayOneShot(Lost);
			}
			{
				// When gametime reaches 59 it wraps to 0 and gametimemintes gains one, so the last
				// two digits of playerscore stay within 0 to 58.
				if(gametime > 58)
				{
					gametime = 0;
					gametime1 = 0;
					gametimemintes++;
					
				}
			if(gametime > 99)pressedEsc1 = true;
			}
			// playerscorerank is a copy that playerscores never touches, so the medal checks keep
			// the real race time after the table insert has swapped playerscore.
			playerscore = gametimemintes * 100 + gametime;
			playerscorerank = gametimemintes *100 + gametime;
		}
		
		// While the time is strictly between a target timer and 10 past it, playtimesound ticks;
		// with Timer1 = 120 it ticks from 121 to 129.
		if(playerscorerank > PlayerPrefs.GetInt("uni_Level_Timer1") && playerscorerank < PlayerPrefs.GetInt("uni_Level_Timer1")+10)// playtime
		  playtimesound();
		if(playerscorerank > PlayerPrefs.GetInt("uni_Level_Timer2") && playerscorerank < PlayerPrefs.GetInt("uni_Level_Timer2")+10)// playtime
		   playtimesound();
		if(playerscorerank > PlayerPrefs.GetInt("uni_Level_Timer3") && playerscorerank < PlayerPrefs.GetInt("uni_Level_Timer3")+10)// playtime
		   playtimesound();

		//HIGHSCORES
		if(playerscorerank > PlayerPrefs.GetInt("uni_Level_oneplace1"))
		{
			rank1 = false;
			medal = 2;
			levelcompleted = 1;
				if(playerscorerank > PlayerPrefs.GetInt("uni_Level_twoplace1"))
				{
					rank2 = false;
					medal = 3;
					levelcompleted = 1;
					if(playerscorerank > PlayerPrefs.GetInt("uni_Level_threeplace1"))
					{
						rank3 = false;
						medal = 4;
						levelcompleted = 1;
					}
					else{
						rank3 = true;
						medal = 3;
						levelcompleted = 0;
					}
				}
				else
				{
					rank2 = true;
					rank3 = true;
					medal = 2;
					levelcompleted = 0;
				}
		}
		else{
			rank1 = true;
			rank2 = true;
			rank3 = true;
			medal = 1;
			levelcompleted = 0;
		}
		

		tempmedal = medal;
	}

	/// <summary>
	/// This inserts playerscore into the five-slot table, where a lower time ranks higher. A stored
	/// 0 counts as an empty slot. When the new time beats an entry, the two swap: the old time and
	/// medal take the place of playerscore and medal, then move down to the next slot. Each flag
	/// (shift2, shift3, shift4, shift5) lets only the next slot take part. playerrank records the
	/// first slot the new time landed in.
	/// </summary>
	public virtual void playerscores()// Scores
	{
		// Names, ranks and time texts are read before any write, so a place that takes a displaced
		// entry can copy what the place above held at the start.
		string savedname1 = PlayerPrefs.GetString(player1name);
		string savedname2 = PlayerPrefs.GetString(player2name);
		string savedname3 = PlayerPrefs.GetString(player3name);
		string savedname4 = PlayerPrefs.GetString(player4name);
		string savedname5 = PlayerPrefs.GetString(player5name);
		
		int savedrank1 = PlayerPrefs.GetInt(player1rank);
		int savedrank2 = PlayerPrefs.GetInt(player2rank);
		int savedrank3 = PlayerPrefs.GetInt(player3rank);
		int savedrank4 = PlayerPrefs.GetInt(player4rank);
		int savedrank5 = PlayerPrefs.GetInt(player5rank);
		
		string savedscore1 = PlayerPrefs.GetString(player1score);
		string savedscore2 = PlayerPrefs.GetString(player2score);
		string savedscore3 = PlayerPrefs.GetString(player3score);
		string savedscore4 = PlayerPrefs.GetString(player4score);
		string savedscore5 = PlayerPrefs.GetString(player5score);
		
		// Example: places hold 120, 200 and empties. A new 150 passes place 1 and swaps into place
		// 2, carrying 200 onward, and 200 then fills empty place 3. The result is 120, 150, 200
		// with playerrank 2.
		bool shift2 = false;
		// temp gates place 1; once it is false, shift2 stays false and no later place changes.
		if (PlayerPrefs.GetInt(player1) == 0 && temp == true)
		{
			PlayerPrefs.SetInt(player1, playerscore);
			temp = false;
			PlayerPrefs.SetInt(player1rank, medal);
			if(enableranking == false)
				savedname1 = PlayerPrefs.GetString(player1name);
			if(enableranking == true)
			{
				playerrank = 1;
				enableranking = false;
			}
				
		}
		else if(playerscore < PlayerPrefs.GetInt(player1) && temp == true)
		{
			temp4 = PlayerPrefs.GetInt(player1);
			PlayerPrefs.SetInt(player1, playerscore);
			playerscore = temp4;
			temp = false;
			shift2 = true;
			tempplayersrank = PlayerPrefs.GetInt(player1rank);
			PlayerPrefs.SetInt(player1rank, medal);
			medal = tempplayersrank;
			
			if(enableranking)
			{
				playerrank = 1;
				enableranking = false;
			}
		}
		else if(playerscore > PlayerPrefs.GetInt(player1) || playerscore == PlayerPrefs.GetInt(player1))
			if(temp)
		{
			shift2 = true;
			temp = false;
		}
		
		bool shift3 = false;
		// An empty place takes whatever is moving down. If the new time was already placed
		// (enableranking false), this is a displaced entry, so it also takes place 1's old name,
		// rank and time text.
		if (PlayerPrefs.GetInt(player2) == 0 && shift2 != false)
		{
			PlayerPrefs.SetInt(player2, playerscore);
			if(enableranking == false)
			{
				PlayerPrefs.SetString(player2name, savedname1);
				PlayerPrefs.SetInt(player2rank, savedrank1);
				PlayerPrefs.SetString(player2score, savedscore1);
			}
			shift2 = false;
			PlayerPrefs.SetInt(player2rank, medal);
			if(enableranking)
			{
				playerrank = 2;
				enableranking = false;
			}
		}
		else if(playerscore < PlayerPrefs.GetInt(player2) && shift2 != false)
		{
			temp4 = PlayerPrefs.GetInt(player2); 
			PlayerPrefs.SetInt(player2, playerscore);
			// The name and time text come from place 1's start values; when the new time itself
			// lands here, OnGUI later overwrites them under playerrank.
			PlayerPrefs.SetString(player2name, savedname1);
			playerscore = temp4;
			tempplayersrank = PlayerPrefs.GetInt(player2rank);
			PlayerPrefs.SetInt(player2rank, medal);
			medal = tempplayersrank;
			PlayerPrefs.SetString(player2name,savedname1);
			PlayerPrefs.SetString(player2score,savedscore1);
			shift2 = false;
			shift3 = true;
			
			if(enableranking)
			{
				playerrank = 2;
				enableranking = false;
			}
		}
		else if(playerscore > PlayerPrefs.GetInt(player2) || playerscore == PlayerPrefs.GetInt(player2))
			if(shift2)
		{
			
			shift3 = true;
		}
		
		bool shift4 = false;
		// Same step one place lower: place 3 receives from place 2's start values.
		if (PlayerPrefs.GetInt(player3) == 0 && shift3 != false )
		{
			PlayerPrefs.SetInt(player3, playerscore);
			shift3 = false;
			PlayerPrefs.SetInt(player3rank, medal);
			if(enableranking == false)
			{
				PlayerPrefs.SetString(player3name, savedname2);
				PlayerPrefs.SetInt(player3rank, savedrank2);
				PlayerPrefs.SetString(player3score,savedscore2);
			}
			if(enableranking)
			{
				playerrank = 3;
				enableranking = false;
			}
		}
		else if(playerscore < PlayerPrefs.GetInt(player3) && shift3 != false)
		{
			temp4 = PlayerPrefs.GetInt(player3); 
			PlayerPrefs.SetInt(player3, playerscore);
			PlayerPrefs.SetString(player3name,savedname2);
			playerscore = temp4;
			tempplayersrank = PlayerPrefs.GetInt(player3rank);
			PlayerPrefs.SetInt(player3rank, medal);
			medal = tempplayersrank;
			PlayerPrefs.SetString(player3name,savedname2);
			PlayerPrefs.SetString(player3score,savedscore2);
			shift3 = false;
			shift4 = true;
			
			if(enableranking)
			{
				playerrank = 3;
				enableranking = false;
			}
		}
		else if(playerscore > PlayerPrefs.GetInt(player3) || playerscore == PlayerPrefs.GetInt(player3))
			if(shift3)
		{
				shift4 = true;
		}
		
		bool shift5 = false;
		// Same step for place 4, receiving from place 3's start values.
		if (PlayerPrefs.GetInt(player4) == 0 && shift4 != false)
		{
			PlayerPrefs.SetInt(player4, playerscore);
			shift4 = false;
			PlayerPrefs.SetInt(player4rank, medal);
			if(enableranking == false)
			{
				PlayerPrefs.SetString(player4name, savedname3);
				PlayerPrefs.SetInt(player4rank, savedrank3);
				PlayerPrefs.SetString(player4score,savedscore3);
			}
			if(enableranking)
			{
				playerrank = 4;
				enableranking = false;
			}
		}
		else if(playerscore < PlayerPrefs.GetInt(player4) && shift4 != false)
		{
			temp4 = PlayerPrefs.GetInt(player4); 
			PlayerPrefs.SetInt(player4, playerscore);
			PlayerPrefs.SetString(player4name,savedname3);
			playerscore = temp4;
			tempplayersrank = PlayerPrefs.GetInt(player4rank);
			PlayerPrefs.SetInt(player4rank, medal);
			medal = tempplayersrank;
			PlayerPrefs.SetString(player4name, savedname3);
			PlayerPrefs.SetString(player4score,savedscore3);
			shift4 = false;
			shift5 = true;
			if(enableranking)
			{
				playerrank = 4;
				enableranking = false;
			}
		}
		else if(playerscore > PlayerPrefs.GetInt(player4) || playerscore == PlayerPrefs.GetInt(player4))
			if(shift4)
		   {
			
			shift5 = true;
		   }
		
		// Place 5 is last, so an entry moving past it has nowhere to go.
		if (PlayerPrefs.GetInt(player5) == 0 && shift5 != false)
		{
			PlayerPrefs.SetInt(player5, playerscore);
			temp = false;
			PlayerPrefs.SetInt(player5rank, medal);
			if(enableranking == false)
			{
				PlayerPrefs.SetString(player5name, savedname4);
				PlayerPrefs.SetInt(player5rank, savedrank4);
				PlayerPrefs.SetString(player5score,savedscore4);
			}
			if(enableranking)
			{
				playerrank = 5;
				enableranking = false;
			}
		}
		else if(playerscore < PlayerPrefs.GetInt(player5))
		{
			if(shift5)
			{
				// The old fifth time is swapped into playerscore and no place receives it, so it
				// drops out of the table.
				temp4 = PlayerPrefs.GetInt(player5); 
				PlayerPrefs.SetInt(player5, playerscore);
				PlayerPrefs.SetString(player5name,savedname4);
				playerscore = temp4;
				tempplayersrank = PlayerPrefs.GetInt(player5rank);
				PlayerPrefs.SetInt(player5rank, medal);
				medal = tempplayersrank;
				PlayerPrefs.SetString(player5name,savedname4);
				PlayerPrefs.SetString(player5score,savedscore4);
				temp = true;		
				if(enableranking)
				{
					playerrank = 5;
					enableranking = false;
				}
			}
		}
	}
	
	// Total scores conversion
	public virtual  string convert(int score)
	{
		// Splits a packed time into minutes (score / 100) and the remainder, padding each to two
		// digits: 235 becomes 02:35 and 5 becomes 00:05, while 100 or more minutes print with
		// three digits.
		string s = null;
		string zero = null;
		
		int m = (score / 10000)*10000;
		int m1 =  Mathf.Abs(score / 100)*100;
		int m2 = Mathf.Abs(m1- Mathf.Abs(score));
		
		if(m2 < 10)
			zero ="0" + m2;
		else
			zero ="" + m2;
		
		if(m1 / 100 < 10)
			s = "0" + (m1/100) + ":" + zero ;
		else
			s = "" + (m1/100) + ":" + zero ;
		
		return s;
	}
	
		#region playertimerclickarabic
	
	public virtual void playtimesound()
	{
		// Plays the tick once, then re-arms when playsoundtimer passes 2. At 2 per second that
		// gives about one tick a second while Update keeps calling inside a window. No ticks play
		// once gameover is 1.
		if(playsound && PlayerPrefs.GetInt("gameover") == 0)
		{
			AudioSource.PlayClipAtPoint(timersound, transform.position, PlayerPrefs.GetFloat("uni_mastervolume"));
			playsound = false;
		}
		playsoundtimer += (2 * Time.deltaTime);
		// Reads as (playsoundtimer <= 2) == false, that is playsoundtimer > 2.
		if(playsoundtimer <= 2 == false)
		{
			playsoundtimer = 0;
			playsound = true;
		}
		
	}
	public virtual void playtimesound1()
	{
		// Same timing as playtimesound but without the gameover check; rankingdisplay resets
		// playsound1 after each call so every missed target gets its sound.
		if(playsound1)
		{
			AudioSource.PlayClipAtPoint(timersound1, transform.position, PlayerPrefs.GetFloat("uni_mastervolume"));
			playsound1 = false;
		}
		
		playsoundtimer += (2 * Time.deltaTime);
		if(playsoundtimer <= 2 == false)
		{
			playsoundtimer = 0;
			playsound1 = true;
		}
	}
		#endregion

	public virtual void arrow()
	{
		// All six quality settings give 0 for both values, so the waits never hold a step back and
		// the marker moves one step per call.
		float delaywait = 0;
		int addnewpixeltocenter = 0;
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 0)
		{
			delaywait = 0;
			addnewpixeltocenter = 0;
		}
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 1)
		{
			delaywait = 0;
			addnewpixeltocenter = 0;
		}
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 2)
		{
			delaywait = 0;
			addnewpixeltocenter = 0;
		}
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 3)
		{
			delaywait = 0;
			addnewpixeltocenter = 0;
		}
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 4)
		{
			delaywait = 0;
			addnewpixeltocenter = 0;
		}
		if(PlayerPrefs.GetFloat("uni_qualitysetting") == 5)
		{
			delaywait = 0;
			addnewpixeltocenter = 0;
		}
		
		if(waitloop < delaywait == true)
			waitloop += 0.1f;
		if(waitloop1 < delaywait == true)
			waitloop1 += 0.1f;
		
		// The checks below flip direction at 1 and 98, so after first counting up from 0 the value
		// bounces between 2 and 98, one step per call. OnGUI runs once per GUI event, so there can
		// be several steps per frame.
		if(backgoundimageroll4 <= 98 && backgoundimageroll4roll && backgoundimageroll4 > 0)
			if(waitloop >= delaywait)
		{
			waitloop = 0;
			backgoundimageroll4 -= 1+addnewpixeltocenter;
		}
			if(backgoundimageroll4 <= 1)
				backgoundimageroll4roll = false;
			if(backgoundimageroll4 >= 98)
			{
				backgoundimageroll4roll = true;
				backgoundimageroll4 = 98;
			}
		if(backgoundimageroll4 >= 0 && backgoundimageroll4roll == false)
			if(waitloop1 >= delaywait)
		{
			waitloop1 = 0;
			backgoundimageroll4 += 1+addnewpixeltocenter;
		}
		
}

	#region GUI
	//Start connection sever
	public virtual System.Collections.IEnumerator getinfo()
	{
		// yield return w resumes this coroutine only when the request has finished, so the GUI
		// keeps drawing meanwhile.
		WWW w = new WWW(URL, form);
		yield return w;
		if (w.error != null)
		{
			w.Dispose();
		}
		else
		{
			formText = w.text;
			w.Dispose();
		}
		// An error leaves formText unset, so a failed request and an empty reply both show this
		// message.
		if(formText == string.Empty)//if failed to connect to the server
			formText = "No Internet Connection....!!";
	}

	/// <summary>
	/// The race screen: the targets and the race time while the race runs, the pause menu on Escape,
	/// and after the finish the win or loss menu. A win also places the time in the level's
	/// five-place table, takes the player's name for it and shows the score server's reply.
	/// </summary>
	public virtual void OnGUI ()
	{
		GUI.skin = guiskin;
		// While displayinfo is nonzero (this class only clears it, at the end of the race), the
		// target coins and the running time are shown.
		if(PlayerPrefs.GetInt("displayinfo") != 0)
		{
			rankingdisplay();
			GUI.Label(new Rect(Screen.width / 30, 20, 300, 50), convert(playerscore));
		}
		// Escape pauses the race; Continue lets it run again.
		if(Input.GetKeyDown("escape") && disableescape == false && pressedEsc == false)
		{
			pressedEsc = true;
			mainmenuselectionitem = 0;
			Time.timeScale = 0;
		}
		// Set by both ending paths, and checked before the pause menu so it takes priority.
		if(pressedEsc2)
		{
			// 0 is a finish within the third target; a slower finish and the timeout both show the
			// loss menu.
			if(PlayerPrefs.GetFloat("levelcompleted") == 0)
			{
				GUI.Label(new Rect(Screen.width / 2 - 150, 20, 300, 100), LevelAccomplished[0]);
				if(playerscoresones)
				{
					playerscoresones = false;
					// displaytime must be taken before playerscores, which replaces playerscore
					// with displaced times.
					displaytime = convert(playerscore);
					playerscores();
					// A time slower than all five places takes no place and asks for no name.
					if(playerrank == 0)entername = false;
				}
				GUI.Label(new Rect(Screen.width / 2 - 150, 90, 300, 40), "Your Time : " + displaytime);
				if(entername)
				{
					GUI.Label(new Rect(10, 100, 200, 40), "Enter Your Name :");
					playername = GUI.TextField(new Rect(210, 100, 200, 40), playername);
					// Saves the name and time text under the place playerrank chose. Setting
					// returnkey stops the same Enter press from also choosing an entry in the menu
					// drawn on the next call.
					if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter))
					{
						entername = false;
						returnkey = true;
						PlayerPrefs.SetString(Application.loadedLevelName + "_Player" + playerrank + "name", playername);
						PlayerPrefs.SetString(Application.loadedLevelName + "_Player" + playerrank + "score", displaytime);
					}
				}
				else
				{
					string[] placename = {player1name, player2name, player3name, player4name, player5name};
					string[] placescore = {player1score, player2score, player3score, player4score, player5score};
					string[] placerank = {player1rank, player2rank, player3rank, player4rank, player5rank};
					string[] placetime = {player1, player2, player3, player4, player5};
					for(int i = 0; i < 5; i++)
					{
						// Empty places are skipped; each place's stored medal indexes coins.
						if(PlayerPrefs.GetInt(placetime[i]) == 0)continue;
						GUI.Label(new Rect(10, 150 + i * 45, 300, 40), (i + 1) + ". " + PlayerPrefs.GetString(placename[i]) + "  " + PlayerPrefs.GetString(placescore[i]));
						GUI.Label(new Rect(320, 150 + i * 45, 40, 40), coins[PlayerPrefs.GetInt(placerank[i])]);
					}
					// The score server is asked once, and its reply shows under the table.
					if(siteconnect)
					{
						siteconnect = false;
						StartCoroutine(getinfo());
					}
					scrollViewVector = GUI.BeginScrollView(new Rect(textrect.x, textrect.y + 230, textrect.width, 150), scrollViewVector, textrect);
					GUI.Label(textrect, formText);
					GUI.EndScrollView();
					endmenu(Menu2, 3);
				}
			}
			else
			{
				GUI.Label(new Rect(Screen.width / 2 - 150, 20, 300, 100), LevelAccomplished[1]);
				endmenu(Menu3, 2);
			}
		}
		else if(pressedEsc)
		{
			endmenu(Menu1, 3);
		}
	}

	/// <summary>
	/// The pause, win and loss menus: Up/Down move the selection over the first items entries, the
	/// marker bounces by arrow(), and Enter acts on the selected entry.
	/// </summary>
	public virtual void endmenu(string[] menu, int items)
	{
		// Only three row positions exist, so items must be at most 3.
		int[] menubutton = {menubutton1, menubutton2, menubutton3};
		GUI.skin = button;
		GUI.Label(new Rect(Screen.width / 2 - 200, menubutton1 - 40, 400, 250), excapebackgroundmenu);
		// GetKeyDown is true for the whole frame of the press, and upkey and downkey keep the
		// frame's other GUI events from moving the selection again.
		if(Input.GetKeyDown(KeyCode.UpArrow) && upkey == false && mainmenuselectionitem > 0)
		{
			audio.PlayOneShot(buttonsound);
			mainmenuselectionitem--;
			upkey = true;
		}
		if(Input.GetKeyDown(KeyCode.UpArrow) == false)upkey = false;
		if(Input.GetKeyDown(KeyCode.DownArrow) && downkey == false && mainmenuselectionitem < items - 1)
		{
			audio.PlayOneShot(buttonsound);
			mainmenuselectionitem++;
			downkey = true;
		}
		if(Input.GetKeyDown(KeyCode.DownArrow) == false)downkey = false;
		arrow();
		// The marker's x shifts by backgoundimageroll4 / 4 in integer division, about 0 to 24
		// pixels.
		GUI.Label(new Rect(Screen.width / 2 - 180 + backgoundimageroll4 / 4, menubutton[mainmenuselectionitem], 50, 40), escapebar);
		for(int i = 0; i < items; i++)
		{
			// Each picture array holds the normal image at 0 and the selected image at 1; entries
			// other than Continue, Restart and Next Level use backtomainmenu.
			Texture2D[] picture = backtomainmenu;
			if(menu[i] == "Continue")picture = Continue;
			if(menu[i] == "Restart")picture = restart;
			if(menu[i] == "Next Level")picture = nextlevel;
			if(i == mainmenuselectionitem)GUI.Label(new Rect(Screen.width / 2 - 120, menubutton[i], 240, 40), picture[1]);
			else GUI.Label(new Rect(Screen.width / 2 - 120, menubutton[i], 240, 40), picture[0]);
			GUI.Label(new Rect(Screen.width / 2 - 100, menubutton[i], 240, 40), menu[i]);
		}
		if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.KeypadEnter))
		{
			if(returnkey == false)
			{
				returnkey = true;
				audio.PlayOneShot(buttonsound);
				// Continue restores the time scale that Escape set to 0; the other entries load a
				// scene.
				if(menu[mainmenuselectionitem] == "Continue")
				{
					pressedEsc = false;
					Time.timeScale = 1;
				}
				if(menu[mainmenuselectionitem] == "Next Level")Application.LoadLevel(nextlevelname);
				if(menu[mainmenuselectionitem] == "Restart")Application.LoadLevel(Application.loadedLevelName);
				if(menu[mainmenuselectionitem] == "Back To MainMenu")Application.LoadLevel("GameMainMenu");
			}
		}
		if(Input.GetKeyDown("return") == false && Input.GetKeyDown(KeyCode.KeypadEnter) == false)returnkey = false;
	}

	public virtual void rankingdisplay()
	{
					// Each target's coin and time show only while its rank flag is true, that is
					// while the current time is still within that target.
					if(rank3)GUI.Label(new Rect(Screen.width / 30 + 70,Screen.height - 150, 300, 150),coins[3]);
					if(rank2)GUI.Label(new Rect(Screen.width / 30 + 190,Screen.height - 150, 300, 150),coins[2]);
					if(rank1)GUI.Label(new Rect(Screen.width / 30 + 310,Screen.height - 150, 300, 150),coins[1]);
					
					if(rank3)GUI.Label(new Rect(Screen.width / 30 + 120,Screen.height-28,500,500), PlayerPrefs.GetString("uni_Level_threeplace"));
					if(rank2)GUI.Label(new Rect(Screen.width / 30 + 240,Screen.height-28,500,500), PlayerPrefs.GetString("uni_Level_twoplace"));
					if(rank1)GUI.Label(new Rect(Screen.width / 30 + 365,Screen.height-28,500,500), PlayerPrefs.GetString("uni_Level_oneplace"));
					
					// When a flag first turns false the missed-target sound plays, and setting
					// playsound1 right after re-arms it for the next flag.
					if(rank3 == false && ones)
					{
						playtimesound1();
						playsound1 = true;
						ones = false;
					}
					if(rank2 == false && twos)
					{
						playtimesound1();
						playsound1 = true; 
						twos = false;
					}
					if(rank1 == false && threes)
					{
						playtimesound1();
						playsound1 = true;
						threes = false;
					}
	}
	#endregion

	//When reaching the finish line
	public virtual void OnTriggerEnter (Collider other)
	{
		// Only an object with a carbody component ends the race, and oness lets that happen once.
		carbody carcontroller = other.gameObject.GetComponent<carbody>();
		audio.volume =  PlayerPrefs.GetFloat("uni_mastervolume");
		if(carcontroller && oness)
		{
			endthegame = true;
			pressedEsc2 = true;
			disableescape = true;
			startcounter = false;
			counter = false;	
			// Taken from Update's last check: 0 when the time was within the third target.
			PlayerPrefs.SetFloat("levelcompleted",levelcompleted);
			PlayerPrefs.SetInt("gameover", 1);
			PlayerPrefs.SetFloat("carcontrol", 1);
			PlayerPrefs.SetInt("displayinfo", 0);
			PlayerPrefs.SetInt("startgamecounter1", 0);
			oness = false;
		if(PlayerPrefs.GetFloat("levelcompleted")== 0)
		{
			endthegame = true;
			pressedEsc2 = true;
			disableescape = true;
			startcounter = false;
			counter = false;	
			// On a win, sets to 1 a key built from the player name, the next level name and the
			// profile number.
			PlayerPrefs.SetInt(PlayerPrefs.GetString("CurrentPlayerName")+"_"+ PlayerPrefs.GetString("uni_NextLevel")+PlayerPrefs.GetInt("profilenumber") ,1);
			// The reward is paid once: Doller_power plus 300, 200 or 100 for medal 1, 2 or 3. For
			// example, medal 2 with a Doller_power of 50 adds 250.
			if(dollerones)
			{
			dollerones = false;
			playerdoller += PlayerPrefs.GetInt("Doller_power");
				if(tempmedal == 1)
					playerdoller += 300;
				if(tempmedal == 2)
					playerdoller += 200;
				if(tempmedal == 3)
					playerdoller += 100;
				PlayerPrefs.SetInt(PlayerPrefs.GetString("CurrentPlayerName")+PlayerPrefs.GetInt("profilenumber")+"Dollar", playerdoller);
			}
			Screencamera1.cameraplayanimation = true;
			audio.PlayOneShot(win);
			audio.PlayOneShot(win1);
			PlayerPrefs.SetInt("FinalEffects", 1);
		}
		else
		{
			endthegame = true;
			pressedEsc2 = true;
			disableescape = true;
			startcounter = false;
			counter = false;	
			PlayerPrefs.SetInt("gameover", 1);
			PlayerPrefs.SetFloat("carcontrol", 1);
			audio.PlayOneShot(Lost);
		}
		}
		
	}
}
