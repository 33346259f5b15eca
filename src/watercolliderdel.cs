/*
 * Removes the FloatableWater component from any object that stays inside this trigger, checking on
 * each physics step it stays.
 */
using UnityEngine;

[System.Serializable]
public class watercolliderdel : MonoBehaviour {
		public virtual void OnTriggerStay (Collider other)
				{
						FloatableWater Water = other . gameObject . GetComponent<FloatableWater> () ;
						if ( Water )Destroy ( Water ) ;
				}
}
