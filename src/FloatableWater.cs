using UnityEngine;

/// <summary>
/// Marks an object as floating on water; watercolliderdel removes it from whatever stays in its
/// trigger.
/// </summary>
[System.Serializable]
public class FloatableWater : MonoBehaviour {
}
