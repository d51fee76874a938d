/*
 * Polls once a second with a downward raycast of 3 units to check that the cart is still on the
 * track. A hit on layer 9 or on an object named Base counts as on track. Anything else stops the
 * engine, switches to camera view 5, crashes the passengers and schedules Checklevelfail 3 seconds
 * later.
 */
using UnityEngine;

public class Checktrack : MonoBehaviour {

	int Prevcam;
	LayerMask _maskval;
	void Start () {
	if(GetComponent<Renderer>())
		{
		GetComponent<Renderer>().enabled = false;
		}
	_maskval = 10496;
	// Inverting the mask lets the raycast hit every layer except those set in the constant.
	_maskval = ~_maskval;
	InvokeRepeating("Checktracknow",1,1);
	}
	RaycastHit hit;
	void Checktracknow()
	{
		if(!Engine.Obj.Isstop)
		{
		// The view is saved only while running, so the view from before a stop is kept and
		// restored later.
		Prevcam = Camfollow.Obj.Camview;
		}


		if(Physics.Raycast(transform.position,-transform.up,out hit,3,_maskval))
		{

			if(hit.transform.gameObject.layer == 9 || hit.transform.name == "Base")
			{
			// Back on track, so the pending fail check is cancelled.
			CancelInvoke("Checklevelfail");
			Engine.Obj.Isstop = false;

			Camfollow.Obj.Camview = Prevcam;
			}
			else
			{
			print("Off track"+hit.transform.name+" "+hit.transform.gameObject.layer);
			// Polling halts here until Checklevelfail restarts it.
			CancelInvoke("Checktracknow");
			CancelInvoke("Checklevelfail");
			Invoke("Checklevelfail",3);

				if(!Engine.Obj.Isstop)
				{
				Engine.Obj.Disablealldownwheels();
				Engine.Obj.Isstop =true;
				// Layers 8 and 14 stop colliding one second after the stop.
				Invoke("Ignorelayer",1);
				}
			Camfollow.Obj.Camview = 5;
			if(Charactercontrollernew.obj)
			{
			Charactercontrollernew.obj.Allpassengerscrashed();
			}

			}
		}
		else
		{
		CancelInvoke("Checktracknow");
		CancelInvoke("Checklevelfail");
		Invoke("Checklevelfail",3);
			if(!Engine.Obj.Isstop)
			{
			Engine.Obj.Disablealldownwheels();
			Engine.Obj.Isstop =true;
			Invoke("Ignorelayer",1);
			}
		Camfollow.Obj.Camview = 5;
		if(Charactercontrollernew.obj)
		{
		Charactercontrollernew.obj.Allpassengerscrashed();
		}

		}
	}
	void OnTriggerExit(Collider col)
	{

	}
	void OnTriggerEnter(Collider col)
	{
	}
	void Checklevelfail()
	{
	// Rechecks the track first, which clears Isstop if the cart is back on, so damage applies only
	// if it is still off; else polling resumes.
	Checktracknow();
		if(Engine.Obj.Isstop)
		{
		Engine.Obj.Damagecart(false,5);
		}
		else
		{
		InvokeRepeating("Checktracknow",1,1);
		}

	}
	void Ignorelayer()
	{
	Physics.IgnoreLayerCollision(8,14);
	}
}
