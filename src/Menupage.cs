/*
 * Holds the selected level, 1 by default, and the cash under PlayerPrefs key Cash, read as 0 when
 * unset.
 */
using UnityEngine;

public class Menupage : MonoBehaviour {

	public static int Levelselected = 1;

	public static int Getcash()
	{
		return PlayerPrefs.GetInt("Cash");
	}

	public static void Addcash(int Cash)
	{
		PlayerPrefs.SetInt("Cash", Getcash() + Cash);
	}
}
