/*
 * Drives the store panel: slides it in and out with iTween, labels the store buttons from saved
 * preferences, passes purchases to Btm_IABManager.mee and applies rewards. Rewards either add a
 * fixed cash amount chosen by index or write unlock values into PlayerPrefs for coasters and
 * levels. CheckUnlockallbuttons then lets each unlock-all button refresh its own state.
 */
using UnityEngine;
using UnityEngine.UI;

public class Storepage : MonoBehaviour
{
	public GameObject[] Allobjs;
	public static Storepage Obj;
	
	public GameObject Storegroup;
	public GameObject Unlockallcoasters;
	public GameObject Unlockalllevels;
	
	/// <summary>
	/// Indexed by Addcashnow: index 2 adds 10000, and any index outside 0 to 4 throws.
	/// </summary>
	private int[] Cashtobeadded = { 1000, 5000, 10000, 20000, 50000 };
	public Text[] Allstoretexts;
	
	// Use this for initialization
	void Start ()
	{
		Obj = this;
		for (int i = 0; i < Allstoretexts.Length; i++) {
		
			// Labels are filled only when GameConfigs2018.mee exists. Text i reads the preference
			// keyed by product id i, or BUY when none is saved.
			if (GameConfigs2018.mee) {
				Allstoretexts [i].text = PlayerPrefs.GetString (GameConfigs2018.mee.inappIds_All [i], "BUY");
			}
		}
		
	}
	
	
	public void Storeup ()
	{
		iTween.MoveTo (gameObject, iTween.Hash ("y", 0, "time", 0.25f, "easetype", "Linear", "islocal", true));
	}
	
	public void Storedown ()
	{
		iTween.MoveTo (gameObject, iTween.Hash ("y", 1500, "time", 0.25f, "delay", 0, "easetype", "Linear", "islocal", true));
	}
	
	
	
	public void PurchaseItem (int item)
	{
		
		Btm_IABManager.mee.BUY (item);
		

	}
	
	
	public void Addcashnow (int Indexvalue)
	{
		Menupage.Addcash (Cashtobeadded [Indexvalue]);
	}
	
	public static void UnlockallCoasters ()
	{
		PlayerPrefs.SetString (Upgradepage.Engineunolcked, "111111111111111");
	}
	
	public static void UnlockallLevels ()
	{
		PlayerPrefs.SetString (Themeselection.Themeunlocked, "1111");
		// The four level counters are all set to 21.
		PlayerPrefs.SetInt (Levelselectionpage.Levelsunlocked, 21);
		PlayerPrefs.SetInt (Levelselectionpage.Theme2levelsunlocked, 21);
		PlayerPrefs.SetInt (Levelselectionpage.Theme3levelsunlocked, 21);
		PlayerPrefs.SetInt (Levelselectionpage.Theme4levelsunlocked, 21);
		
		
	}
	
	
	public void CheckUnlockallbuttons ()
	{
		// Each button is refreshed only when it carries a Checkunlockallbutton component.
		if (Unlockallcoasters.GetComponent<Checkunlockallbutton> ()) {
			Unlockallcoasters.GetComponent<Checkunlockallbutton> ().CheckButtonStatus ();
		}
		
		if (Unlockalllevels.GetComponent<Checkunlockallbutton> ()) {
			Unlockalllevels.GetComponent<Checkunlockallbutton> ().CheckButtonStatus ();
		}
	}
		
}
