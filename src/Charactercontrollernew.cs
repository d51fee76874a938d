/*
 * Awake publishes the instance in obj, and Allpassengerscrashed sets the crashed flag, which the
 * off-track test reads.
 */
using UnityEngine;

public class Charactercontrollernew : MonoBehaviour {

	public static Charactercontrollernew obj;
	public bool Passengerscrashed;

	void Awake()
	{
		obj = this;
	}

	public void Allpassengerscrashed()
	{
		Passengerscrashed = true;
	}
}
