using UnityEngine;

/// <summary>
/// The car's engine. Every physics step each driven Wheel hands it the traction of its contact,
/// and the engine takes it up in traction.
/// </summary>
[System.Serializable]
public class Car : MonoBehaviour {
	public float traction; //traction the engine has taken from the driven wheels

	public virtual void Addpower1 (float wheeltraction)
	{
		traction += wheeltraction;
	}
}
