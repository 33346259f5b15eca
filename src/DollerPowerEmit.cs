/*
 * Polls PlayerPrefs keys each frame as one-shot requests and spawns the matching prefab at this
 * transform, under paren when paren is set. "Dollerdisplay" and "1minbones" are cleared once
 * handled. "PlayerStuck" is left as is and rate-limited by a latch.
 */
using UnityEngine;

[System.Serializable]
public class DollerPowerEmit : MonoBehaviour {
	
	public GameObject doller10 ;
	public GameObject doller20 ;
	public GameObject doller30 ;
	public GameObject doller50 ;
	public GameObject doller60 ;
	public GameObject doller80 ;
	public GameObject doller100 ;
	public GameObject minbonus ;
	public GameObject youstruck ;
	public GameObject paren ;
	
	/// <summary>
	/// This is a latch: when true, the next nonzero "PlayerStuck" may spawn youstruck.
	/// </summary>
	public bool  struckones  = true  ;

		
		public virtual void Update ()
				{
						// A match resets the key to 0, so the later checks fail in the same frame
						// and each request spawns one object. Values other than the seven listed
						// are left alone and spawn nothing.
						if ( PlayerPrefs . GetInt ( "Dollerdisplay" )  ==  10 ) {
								GameObject powerup =  Instantiate ( doller10 , transform . position , transform . rotation )  as  GameObject ;
							// Without paren, the spawned object stays at the scene root.
							if(paren)powerup . transform . parent  =  paren . transform ;
								PlayerPrefs . SetInt ( "Dollerdisplay" , 0 ) ;
						}
		
						if ( PlayerPrefs . GetInt ( "Dollerdisplay" )  ==  20 ) {
								GameObject powerup =  Instantiate ( doller20 , transform . position , transform . rotation )  as  GameObject ;
							if(paren)powerup . transform . parent  =  paren . transform ;
								PlayerPrefs . SetInt ( "Dollerdisplay" , 0 ) ;
						}

						if ( PlayerPrefs . GetInt ( "Dollerdisplay" )  ==  30 ) {
								GameObject powerup =  Instantiate ( doller30 , transform . position , transform . rotation )  as  GameObject ;
							if(paren)powerup . transform . parent  =  paren . transform ;
								PlayerPrefs . SetInt ( "Dollerdisplay" , 0 ) ;
						}

						if ( PlayerPrefs . GetInt ( "Dollerdisplay" )  ==  50 ) {
								GameObject powerup =  Instantiate ( doller50 , transform . position , transform . rotation )  as  GameObject ;
							if(paren)powerup . transform . parent  =  paren . transform ;
								PlayerPrefs . SetInt ( "Dollerdisplay" , 0 ) ;
						}

						if ( PlayerPrefs . GetInt ( "Dollerdisplay" )  ==  60 ) {
								GameObject powerup =  Instantiate ( doller60 , transform . position , transform . rotation )  as  GameObject ;
							if(paren)powerup . transform . parent  =  paren . transform ;
								PlayerPrefs . SetInt ( "Dollerdisplay" , 0 ) ;
						}

						if ( PlayerPrefs . GetInt ( "Dollerdisplay" )  ==  80 ) {
								GameObject powerup =  Instantiate ( doller80 , transform . position , transform . rotation )  as  GameObject ;
							if(paren)powerup . transform . parent  =  paren . transform ;
								PlayerPrefs . SetInt ( "Dollerdisplay" , 0 ) ;
						}

						if ( PlayerPrefs . GetInt ( "Dollerdisplay" )  ==  100 ) {
								GameObject powerup =  Instantiate ( doller100 , transform . position , transform . rotation )  as  GameObject ;
							if(paren)powerup . transform . parent  =  paren . transform ;
								PlayerPrefs . SetInt ( "Dollerdisplay" , 0 ) ;
						}
		
						// Any nonzero value, not only 1, triggers one minbonus spawn before the
						// key is cleared.
						if ( PlayerPrefs . GetInt ( "1minbones" )  !=  0 ) {
								GameObject minpowerup =  Instantiate ( minbonus , transform . position , transform . rotation )  as  GameObject ;
								PlayerPrefs . SetInt ( "1minbones" , 0 ) ;
							if(paren)minpowerup . transform . parent  =  paren . transform ;
						}
		
						// "PlayerStuck" is not cleared here, so the latch limits it to one spawn
						// for each run of nonzero readings. For example, readings of 0, 1, 1, 0, 1
						// spawn twice.
						if ( PlayerPrefs . GetFloat ( "PlayerStuck" )  !=  0 ) {
								if ( struckones == true ) {
										struckones = false ;
										GameObject youstuckobj =   Instantiate ( youstruck , transform . position , transform . rotation ) as GameObject ;
										if(paren)youstuckobj . transform . parent  =  paren . transform ;
								}
						}
						// This re-arms the latch once the key reads 0 again.
						if ( PlayerPrefs . GetFloat ( "PlayerStuck" ) == 0 )struckones = true;
				}
}
