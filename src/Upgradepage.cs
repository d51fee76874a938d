/*
 * Holds a key string; a test stores a digit string under it in PlayerPrefs.
 */
using UnityEngine;

public class Upgradepage : MonoBehaviour {

	public static string Engineunolcked = "Engineunolcked";
}
