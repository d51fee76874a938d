/*
 * Holds the camera view number; Awake publishes the instance in Obj.
 */
using UnityEngine;

public class Camfollow : MonoBehaviour {

	public static Camfollow Obj;
	public int Camview;

	void Awake()
	{
		Obj = this;
	}
}
