using UnityEngine;
using System.Collections.Generic;

public class Enablelevel : MonoBehaviour {

public List<GameObject> Alllevels;
	// Use this for initialization
	void Awake () {
	foreach(Transform b in transform)
		{
		Alllevels.Add(b.gameObject);
		// Child names must have a number from the sixth character, e.g. "Level12" gives 12;
		// otherwise int.Parse throws.
		if(int.Parse(b.name.Substring(5)) == Menupage.Levelselected)
			{
			b.gameObject.SetActive(true);
			}
		}


	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
