/*
 * Holds the cart's state, published in Obj by Awake; Disablealldownwheels deactivates every wheel,
 * and Damagecart zeroes health on full damage or else subtracts, so 100 less 5 is 95.
 */
using UnityEngine;

public class Engine : MonoBehaviour {

	public static Engine Obj;
	public bool Isstop;
	public GameObject Triggerobj;
	public GameObject[] Downwheels;
	public int Carthealth = 100;

	void Awake()
	{
		Obj = this;
	}

	public void Disablealldownwheels()
	{
		for(int i=0;i<Downwheels.Length;i++)
		{
		Downwheels[i].SetActive(false);
		}
	}

	public void Damagecart(bool Fulldamage, int Damage)
	{
		Carthealth = Fulldamage ? 0 : Carthealth - Damage;
	}
}
