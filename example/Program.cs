// Plays the menu and a level as a player would and prints what each job produced.
using static System.Console;
using UnityEngine;
using UnityEngine.UI;

Scene.Menu();
// Five frames let every menu component run Start before any button is pressed.
World.Play(0.1f);
Storepage store = Storepage.Obj;
Setttingspage settings = Setttingspage.Obj;
Ratepopup rate = Ratepopup.obj;
Renderer element = rate.Allobjs[0].GetComponent<Renderer>();
WriteLine($"Store up/down: y {Scene.Press(store.Storeup, store)}/{Scene.Press(store.Storedown, store)}, price {store.Allstoretexts[0].text}");
// Billing.Paid is still false, so billing reports this cash pack unpaid.
store.PurchaseItem(0);
WriteLine($"Cash pack bought, billing unpaid: cash {Menupage.Getcash()}, shown {Scene.Cashpage.GetComponent<Text>().text}; unlock-all shown {store.Unlockalllevels.activeSelf}");
WriteLine($"Settings up/down: y {Scene.Press(settings.Settingsup, settings)}/{Scene.Press(settings.Settingsdown, settings)}");
WriteLine($"Rate popup open: y {Scene.Press(rate.Ratepopupopen, rate)}, alpha {element.alpha}; down: y {Scene.Press(rate.Ratepopupdown, rate)}, alpha {element.alpha}");

// World is not cleared, so the menu's components stay and keep updating beside the level.
Scene.Level();
World.Play(2);
Engine engine = Engine.Obj;
// The cart sits at y 1, so subtracting 1 gives the camera's height above it.
WriteLine($"{Scene.Levels.GetComponent<Enablelevel>().Alllevels.Find(level => level.activeSelf).name} shown; helper renderer on {Scene.Helper.GetComponent<Renderer>().enabled}; camera {Scene.Camera.transform.position.y - 1:0.00} above the cart");
// z 10 puts the cart's box on the Switch trigger that Scene.Level places at (0, 1, 10).
Scene.Cart.transform.position = new Vector3(0, 1, 10);
World.Play(1);
WriteLine($"Over the switch: trigger {engine.Triggerobj.name}, stopped {engine.Isstop}");
// x 20 is far outside the track box, which spans x from -2 to 2.
Scene.Cart.transform.position = new Vector3(20, 1, 10);
World.Play(4);
WriteLine($"Off the track: stopped {engine.Isstop}, wheel on {engine.Downwheels[0].activeSelf}, camview {Camfollow.Obj.Camview}, crashed {Charactercontrollernew.obj.Passengerscrashed}, layers 8/14 ignored {Physics.GetIgnoreLayerCollision(8, 14)}, health {engine.Carthealth}");
