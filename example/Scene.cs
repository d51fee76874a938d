// The engine's part: builds each scene under an inactive root, fills its fields, then activates it.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each build starts a new root without clearing World, so an earlier scene's components keep
/// running.
/// </summary>
public static class Scene {
	public static GameObject Cashpage, Levels, Helper, Cart, Camera;
	/// <summary>
	/// AddComponent calls Sync each time, but nothing under this inactive root is enabled, so Awake
	/// waits for activation.
	/// </summary>
	static GameObject root;

	/// <summary>
	/// The world position is set after parenting, so y and z are world coordinates converted to
	/// local ones against the parent.
	/// </summary>
	static GameObject Make(string name, GameObject parent = null, float y = 0, float z = 0, int layer = 0) {
		GameObject go = new GameObject(name) { layer = layer };
		go.transform.parent = (parent ?? root).transform;
		go.transform.position = new Vector3(0, y, z);
		return go;
	}

	// Presses a page's button and gives the page's local height once its tweens are done.
	public static float Press(System.Action press, MonoBehaviour page) {
		press();
		// 1.5 s is 75 frames, the time the page tweens must finish within.
		World.Play(1.5f);
		return page.transform.localPosition.y;
	}

	public static void Menu() {
		(root = new GameObject("Menu")).SetActive(false);
		// Sync wakes components in the order they were added, so Configs and IAB are awake before
		// the pages.
		Make("Configs").AddComponent<GameConfigs2018>();
		Make("IAB").AddComponent<Btm_IABManager>();
		Storepage store = Make("Store", null, 1500).AddComponent<Storepage>();
		store.Allstoretexts = new Text[5];
		for (int i = 0; i < 5; i++) store.Allstoretexts[i] = Make("Price", store.gameObject).AddComponent<Text>();
		(store.Unlockallcoasters = Make("Coasters", store.gameObject)).AddComponent<Checkunlockallbutton>()._Purchasetypecheck = Checkunlockallbutton.Purchasetype.Unlockcoasters;
		(store.Unlockalllevels = Make("Alllevels", store.gameObject)).AddComponent<Checkunlockallbutton>();
		(Cashpage = Make("Cashpage")).AddComponent<Checkcashnow>()._Availabletext = Cashpage.AddComponent<Text>();
		Make("Settings", null, 1500).AddComponent<Setttingspage>();
		Ratepopup rate = Make("Ratepopup", null, 15).AddComponent<Ratepopup>();
		rate.Allobjs = new GameObject[3];
		// Each element gets a Renderer because the stub fades act on that component's alpha.
		for (int i = 0; i < 3; i++) (rate.Allobjs[i] = Make("Element", rate.gameObject)).AddComponent<Renderer>();
		root.SetActive(true);
	}

	public static void Level() {
		(root = new GameObject("Level")).SetActive(false);
		Levels = Make("Levels");
		for (int i = 1; i <= 3; i++) Make("Level" + i, Levels).SetActive(false);
		// The list starts empty; the level test reads all three levels from it after the first
		// frames.
		Levels.AddComponent<Enablelevel>().Alllevels = new List<GameObject>();
		Engine engine = Make("Engine").AddComponent<Engine>();
		engine.Downwheels = new[] { Make("Wheel", engine.gameObject), Make("Wheel", engine.gameObject) };
		Make("Camfollow").AddComponent<Camfollow>();
		Make("Passengers").AddComponent<Charactercontrollernew>();
		// Layer 9 box centred at the origin: it spans x -2 to 2 and z -20 to 20.
		Make("Track", layer: 9).AddComponent<Collider>().size = new Vector3(4, 1, 40);
		(Helper = Make("Helper")).AddComponent<Renderer>();
		Make("Trackhelpers").AddComponent<Disablerenders>().Trackobjects = new[] { Helper, Make("Marker") };
		Cart = Make("Cart", null, 1, 0, 8);
		Cart.AddComponent<Checktrack>();
		Cart.AddComponent<Checktrigger>();
		Cart.AddComponent<Collider>();
		GameObject change = Make("Switch", null, 1, 10);
		change.tag = "Changetrack";
		change.AddComponent<Changetrack>();
		// As a trigger, it makes World.Play send OnTriggerEnter to both the cart's and the
		// switch's behaviours when their unit boxes overlap.
		change.AddComponent<Collider>().isTrigger = true;
		(Camera = Make("Camera", null, 1, -2)).AddComponent<Circle>().player = Cart.transform;
		root.SetActive(true);
	}
}
