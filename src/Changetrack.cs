using UnityEngine;

// Marks a track-switch trigger.
public class Changetrack : MonoBehaviour {
}
