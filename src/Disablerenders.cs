using UnityEngine;

public class Disablerenders : MonoBehaviour {

public	GameObject[]	Trackobjects;
	// Use this for initialization
	void Start () 
	{
		for(int i=0;i<Trackobjects.Length;i++)
		{
		// Objects without a Renderer are skipped.
		if(Trackobjects[i].GetComponent<Renderer>())
			{
			Trackobjects[i].GetComponent<Renderer>().enabled = false;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
