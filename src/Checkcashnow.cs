/*
 * Shows the current cash from Menupage each time the object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class Checkcashnow : MonoBehaviour {

	public Text _Availabletext;

	void OnEnable()
	{	
		_Availabletext.text = "" +Menupage.Getcash();
	}
}
