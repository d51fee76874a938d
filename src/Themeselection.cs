/*
 * Holds the shared key string Themeunlocked.
 */
using UnityEngine;

public class Themeselection : MonoBehaviour {

	public static string Themeunlocked = "Themeunlocked";
}
