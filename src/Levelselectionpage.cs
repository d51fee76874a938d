/*
 * Holds shared key strings; a test stores the count 20 under Theme4levelsunlocked in PlayerPrefs.
 */
using UnityEngine;

public class Levelselectionpage : MonoBehaviour {

	public static string Levelsunlocked = "Levelsunlocked";
	public static string Theme2levelsunlocked = "Theme2levelsunlocked";
	public static string Theme3levelsunlocked = "Theme3levelsunlocked";
	public static string Theme4levelsunlocked = "Theme4levelsunlocked";
}
