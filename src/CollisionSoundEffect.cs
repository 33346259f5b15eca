/*
 * Holds one audio clip assigned in the Inspector, and its Start is empty.
 */
using UnityEngine;

	[System.Serializable]
 public class CollisionSoundEffect : MonoBehaviour
{

	public AudioClip audioClip ; 
 

public virtual void Start ()
				{
				}
}
