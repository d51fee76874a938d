/*
 * Records on the shared Engine the last entered trigger that is tagged Changetrack and has a
 * Changetrack component.
 */
using UnityEngine;

public class Checktrigger : MonoBehaviour {

	Engine _engineref;

	// Use this for initialization
	void Start ()
	{
		if(Engine.Obj){
		_engineref = Engine.Obj;}

	}

	void OnTriggerEnter(Collider col)
	{
		print("Is triggered");
		if(col.transform.tag == "Changetrack" && col.gameObject.GetComponent<Changetrack>())
		{
		_engineref.Triggerobj = col.gameObject;
		}
	}

}
