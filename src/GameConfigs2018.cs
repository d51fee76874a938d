using UnityEngine;

public class GameConfigs2018 : MonoBehaviour {

	public static GameConfigs2018 mee;

	// The cash packs in the order of Storepage's Cashtobeadded, then unlock all coasters, all levels.
	public string[] inappIds_All = { "cash1000", "cash5000", "cash10000", "cash20000", "cash50000", "unlockallcoasters", "unlockalllevels" };

	void Awake()
	{
		mee = this;
	}
}
