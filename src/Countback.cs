/*
 * Spins this object about its local Y axis each physics step. While count.star is true, a grows by
 * 2 per second and drives the display: text[1] shows first, text[0] from a = 2 (1 s), and the
 * object is destroyed at a = 10.3 (5.15 s).
 */
using UnityEngine;

[System.Serializable]
public class Countback : MonoBehaviour {
	float factor ;
	float  a ;
	public Countdown  count ;
	public Texture2D[] text  ;

		public virtual void FixedUpdate ()
				{
						factor = ( factor - 500 * ( Time.deltaTime ) );
		
						if ( count  .  star  == true ) {
				a = ( a + 2 * ( Time.deltaTime ) );
						}
		
						if ( a >= 2 ) {
								renderer . material . SetTexture ( "_MainTex" , text [0] ) ;
						} else {
								renderer . material . SetTexture ( "_MainTex" , text [1] ) ;
						}
						transform . localRotation = Quaternion . Euler ( 270 , factor , 0 ) ;
		
						if ( a >= 10.30f ) {
								Destroy ( gameObject ) ;
						}
				}
}
