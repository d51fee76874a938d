/*
 * BUY grants nothing unless Billing reports the indexed product paid; then items 0 to 4 add cash,
 * 5 calls UnlockallCoasters, 6 calls UnlockallLevels, and the unlock-all buttons refresh.
 */
using UnityEngine;

public class Btm_IABManager : MonoBehaviour {

	public static Btm_IABManager mee;

	void Awake()
	{
		mee = this;
	}

	// Grants the item only when paid.
	public void BUY(int item)
	{
		if(!Billing.Purchase(GameConfigs2018.mee.inappIds_All[item]))
		{
		return;
		}
		if(item <= 4)
		{
		Storepage.Obj.Addcashnow(item);
		}
		if(item == 5)
		{
		Storepage.UnlockallCoasters();
		}
		if(item == 6)
		{
		Storepage.UnlockallLevels();
		}
		Storepage.Obj.CheckUnlockallbuttons();
	}
}
