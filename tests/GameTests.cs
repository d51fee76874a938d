/*
 * xUnit tests drive the built scenes through World.Play and check derailing and recovery, switch
 * triggers, the camera orbit, level selection, the store, unlock-all buttons, settings and the
 * rate popup. xUnit makes a new instance for each test, so the constructor resets the static
 * world, PlayerPrefs and Billing first; each scene build then replaces singletons such as
 * Engine.Obj on Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so that the tests take the static world one at a time.
public class GameTests {
	public GameTests() {
		World.Clear();
		PlayerPrefs.DeleteAll();
		Billing.Paid = false;
	}

	[Fact]
	public void Cart_off_the_track_stops_the_train() {
		Scene.Level();
		World.Play(1.5f);
		Assert.False(Engine.Obj.Isstop);
		Scene.Cart.transform.position = new Vector3(20, 1, 0);
		World.Play(1);
		Assert.True(Engine.Obj.Isstop && Camfollow.Obj.Camview == 5 && Charactercontrollernew.obj.Passengerscrashed);
		// Wheels drop at once, but layers 8 and 14 are not yet ignored a second after derailing.
		Assert.False(Engine.Obj.Downwheels[0].activeSelf || Physics.GetIgnoreLayerCollision(8, 14));
		World.Play(1);
		Assert.True(Physics.GetIgnoreLayerCollision(8, 14));
		Assert.Equal(100, Engine.Obj.Carthealth);
		World.Play(2);
		// By four seconds after derailing, health has dropped by 5, from 100 to 95.
		Assert.Equal(95, Engine.Obj.Carthealth);
		Scene.Cart.transform.position = new Vector3(0, 1, 0);
		World.Play(3);
		// Back on the track for three seconds, the camera view returns to 0.
		Assert.Equal(0, Camfollow.Obj.Camview);
		Scene.Cart.transform.position = new Vector3(20, 1, 0);
		World.Play(1);
		Assert.True(Engine.Obj.Isstop);
	}

	[Fact]
	public void Only_a_trigger_with_Changetrack_becomes_the_engines_trigger() {
		Scene.Level();
		// Tagged like the switch and a trigger, but with no Changetrack component; the cart starts
		// on it at z -10, still over the track.
		GameObject plain = new GameObject("Plain") { tag = "Changetrack" };
		plain.AddComponent<Collider>().isTrigger = true;
		plain.transform.position = Scene.Cart.transform.position = new Vector3(0, 1, -10);
		World.Play(0.1f);
		Assert.Null(Engine.Obj.Triggerobj);
		Scene.Cart.transform.position = new Vector3(0, 1, 10);
		World.Play(0.1f);
		Assert.Equal("Switch", Engine.Obj.Triggerobj.name);
	}

	[Fact]
	public void Camera_orbits_rises_and_looks_at_the_cart() {
		Scene.Level();
		World.Play(3);
		Vector3 toCart = Scene.Cart.transform.position - Scene.Camera.transform.position;
		// Forward turned by the camera's yaw and scaled by 2 should equal the flat offset to the
		// cart, so the camera faces it from 2 units away.
		Vector3 ahead = Quaternion.Euler(0, Scene.Camera.transform.eulerAngles.y, 0) * Vector3.forward * 2;
		Assert.Equal(toCart.x, ahead.x, 3);
		Assert.Equal(toCart.z, ahead.z, 3);
		// The camera started level with the cart and has risen to between 1.95 and 2 above it.
		Assert.InRange(-toCart.y, 1.95f, 2);
	}

	[Fact]
	public void Only_the_selected_level_is_active_and_track_helpers_hide() {
		Menupage.Levelselected = 2;
		Scene.Level();
		World.Play(0.1f);
		Assert.Equal(new[] { false, true, false }, Scene.Levels.GetComponent<Enablelevel>().Alllevels.ConvertAll(level => level.activeSelf));
		Assert.False(Scene.Helper.GetComponent<Renderer>().enabled);
	}

	[Fact]
	public void Store_moves_shows_prices_and_grants_only_paid_purchases_which_the_reopened_cash_page_shows() {
		Scene.Menu();
		// Stored after Awake has run but before the first frame, under product 1's id.
		PlayerPrefs.SetString(GameConfigs2018.mee.inappIds_All[1], "$1.99");
		World.Play(0.1f);
		Storepage store = Storepage.Obj;
		Assert.Equal("BUY $1.99", store.Allstoretexts[0].text + " " + store.Allstoretexts[1].text);
		Assert.Equal(0, Scene.Press(store.Storeup, store));
		Assert.Equal(1500, Scene.Press(store.Storedown, store));
		store.PurchaseItem(1);
		store.PurchaseItem(6);
		// Unpaid purchases grant no cash and leave the unlock-levels button shown.
		Assert.True(Menupage.Getcash() == 0 && store.Unlockalllevels.activeSelf);
		Billing.Paid = true;
		store.PurchaseItem(1);
		store.PurchaseItem(6);
		// Toggling the page off and on makes Sync call OnEnable again without another Awake.
		Scene.Cashpage.SetActive(false);
		Scene.Cashpage.SetActive(true);
		Assert.Equal("5000", Scene.Cashpage.GetComponent<Text>().text);
		Assert.False(store.Unlockalllevels.activeSelf);
	}

	[Fact]
	public void Unlock_all_buttons_stay_while_one_is_short() {
		Storepage.UnlockallLevels();
		PlayerPrefs.SetInt(Levelselectionpage.Theme4levelsunlocked, 20);
		PlayerPrefs.SetString(Upgradepage.Engineunolcked, "111111111111110");
		Scene.Menu();
		World.Play(0.1f);
		Storepage store = Storepage.Obj;
		Assert.True(store.Unlockalllevels.activeSelf && store.Unlockallcoasters.activeSelf);
		Billing.Paid = true;
		store.Unlockallcoasters.GetComponent<Checkunlockallbutton>().PurchaseItem();
		Assert.False(store.Unlockallcoasters.activeSelf);
	}

	[Fact]
	public void Settings_panel_moves_up_and_down() {
		Scene.Menu();
		World.Play(0.1f);
		Assert.Equal(0, Scene.Press(Setttingspage.Obj.Settingsup, Setttingspage.Obj));
		Assert.Equal(1500, Scene.Press(Setttingspage.Obj.Settingsdown, Setttingspage.Obj));
	}

	[Fact]
	public void Rate_popup_fades_in_and_out_and_leaves_after_a_second() {
		Scene.Menu();
		World.Play(0.1f);
		Ratepopup rate = Ratepopup.obj;
		Renderer last = rate.Allobjs[2].GetComponent<Renderer>(), first = rate.Allobjs[0].GetComponent<Renderer>();
		// Renderers start at alpha 1, so 0 means setup already faded the elements out.
		Assert.Equal(0, last.alpha);
		rate.Ratepopupopen();
		World.Play(1);
		Assert.True(rate.Israteshow && last.alpha == 1);
		rate.Ratepopupdown();
		World.Play(0.5f);
		Assert.False(rate.Israteshow || first.alpha > 0);
		// Half a second after going down the popup sits at y -1, and 0.6 s later it is back at 15.
		Assert.Equal(-1, rate.transform.position.y);
		World.Play(0.6f);
		Assert.Equal(15, rate.transform.position.y);
	}
}
