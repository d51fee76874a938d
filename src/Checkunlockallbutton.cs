/*
 * Drives an unlock purchase button. Pressing it asks Btm_IABManager to buy item 6 for levels or
 * item 5 for coasters. Enabling it hides the button once that content is already unlocked.
 */
using UnityEngine;

public class Checkunlockallbutton : MonoBehaviour {

public enum	Purchasetype {Unlockalllevels,Unlockcoasters}
public	Purchasetype	_Purchasetypecheck;

	void OnEnable () {
		CheckButtonStatus();	
	}

	public void PurchaseItem()
	{
		if(_Purchasetypecheck == Purchasetype.Unlockalllevels)
		{
		Btm_IABManager.mee.BUY(6);
		}
		if(_Purchasetypecheck == Purchasetype.Unlockcoasters)
		{
		Btm_IABManager.mee.BUY(5);
		}
	}

	public void CheckButtonStatus()
	{
		if(_Purchasetypecheck == Purchasetype.Unlockalllevels)
		{
			// The button hides only when all four theme counters reach 21.
			if(PlayerPrefs.GetInt(Levelselectionpage.Levelsunlocked) >= 21 && PlayerPrefs.GetInt(Levelselectionpage.Theme2levelsunlocked) >= 21 && PlayerPrefs.GetInt(Levelselectionpage.Theme3levelsunlocked) >= 21 && PlayerPrefs.GetInt(Levelselectionpage.Theme4levelsunlocked) >= 21)
			{
			gameObject.SetActive(false);
			}

		}
		if(_Purchasetypecheck == Purchasetype.Unlockcoasters	)
		{
			// Counts the '1' characters in the stored engine string; "1101" gives 3, and 15 or
			// more hides the button.
			char[] tmp = PlayerPrefs.GetString(Upgradepage.Engineunolcked).ToCharArray();
			int count = 0;
			for(int i=0;i<tmp.Length;i++)
			{
			count = (tmp[i]=='1')?count+1:count;
			}
			if(count>=15)
			{
			gameObject.SetActive(false);
			}
		}
	}
}
