// examples/Play: does the Unity engine's part for the game's scripts, on the stand-in in stubs/.
// It builds each scene by name, as Unity would from the game's scene files (which are not written),
// starts at Intro and reads a player's commands from standard input, one a line:
//   wait S | hold KEY | release KEY | tap KEY | click METHOD | put NAME X Y | show NAME
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Main makes the two music prefabs, hands Build to Host.SceneBuilder and loads Intro. From then on
/// every scene load calls Build again, whether it comes from Host.Load here or from a script's
/// Application.LoadLevel, which Frame carries out. Command turns each input line into key changes,
/// method calls or Host.Frame steps.
/// </summary>
static class Play
{
	// Each level's buttons, then the platforms they slide, at rest: "tag x y", "r" where it stands turned by 90°.
	static readonly Dictionary<string, string> Dugmeler = new Dictionary<string, string> {
		["Level1"] = "siyahButtonScript+bolum1SiyahButon | siyahPlatform 3.32 6",
		["level2"] = "buttonScript maviButonScript | yesilPlatform -2.63 6, maviPlatform 12 0.76",
		["level3"] = "buttonScript beyazButtonScript maviButonScript sariButtonScript kirmiziButtonScript | yesilPlatform 12 -3.35 r, yesilPlatform1 12 2.73, beyazPlatform 3.6 6, maviPlatform 12 -3.35 r, sariPlatform 12 -4.75 r, kirmiziPlatform 12 -4.75 r",
		["level4"] = "buttonScript maviButonScript sariButtonScript kirmiziButtonScript | yesilPlatform 7.1 6, maviPlatform 12 -0.95 r, sariPlatform 1.3 6, kirmiziPlatform 12 -2",
		["level5"] = "buttonScript beyazButtonScript sariButtonScript kirmiziButtonScript | yesilPlatform -2.25 6, beyazPlatform 12 1.21, sariPlatform -4.15 6, kirmiziPlatform -6.75 6",
		["level6"] = "buttonScript beyazButtonScript sariButtonScript kirmiziButtonScript | yesilPlatform 12 -3.55 r, beyazPlatform -3.75 6, sariPlatform -2.19 6, kirmiziPlatform 6.4 6",
		["level7"] = "buttonScript beyazButtonScript maviButonScript kirmiziButtonScript | yesilPlatform -5.4 6, yesilPlatform1 12 -3 r, yesilPlatform2 6.8 6, yesilPlatform3 -3.3 6, beyazPlatform -7.1 6, beyazPlatform1 2.23 6, maviPlatform 0.95 6, kirmiziPlatform 12 -3.85",
		["level8"] = "buttonScript beyazButtonScript maviButonScript sariButtonScript kirmiziButtonScript siyahButtonScript | yesilPlatform 12 -2.16 r, beyazPlatform 12 -1.36, maviPlatform -3.82 6, sariPlatform 12 2.06 r, kirmiziPlatform -3.82 6, siyahPlatform 12 -3.27",
		["level9"] = "beyazButtonScript maviButonScript sariButtonScript kirmiziButtonScript | beyazPlatform 1.27 6, beyazPlatform1 12 2.35, maviPlatform 4.47 6, sariPlatform 7.72 6, kirmiziPlatform 12 2.35",
		["level_10"] = "beyazButtonScript kirmiziButtonScript dikenButon1Script dikenButonu2Script | beyazPlatform 12 2.73 r, kirmiziPlatform 7 6, kucukDiken 12 -2.36, kucukDiken1 12 -2.36",
		["level_11"] = "beyazButtonScript maviButonScript sariButtonScript kirmiziButtonScript | beyazPlatform 12 2.47, maviPlatform 6.9 6, sariPlatform -1.3 6, kirmiziPlatform -7 6",
		["level_12"] = "beyazButtonScript sariButtonScript kirmiziButtonScript siyahButtonScript | beyazPlatform 12 0.5, sariPlatform 12 4 r, kirmiziPlatform 12 3.12, siyahPlatform -1.26 6",
		["level_13"] = "buttonScript maviButonScript sariButtonScript kirmiziButtonScript | yesilPlatform -2.35 6, maviPlatform 12 0, sariPlatform 7 6, kirmiziPlatform -3.9 6, kirmiziPlatform2 1.3 6",
		["level_14"] = "buttonScript maviButonScript kirmiziButtonScript | yesilPlatform -2.35 6, yesilPlatform1 -2.35 6, yesilPlatform2 -0.3 6, maviPlatform 12 -4.15, kirmiziPlatform 12 1",
		["level_15"] = "buttonScript beyazButtonScript sariButtonScript kirmiziButtonScript siyahButtonScript | yesilPlatform 12 3.78, yesilPlatform1 12 3.18, beyazPlatform 4.5 6, sariPlatform 12 1.05 r, kirmiziPlatform 12 4.88 r, siyahPlatform -1.92 6",
		["level_16"] = "buttonScript maviButonScript sariButtonScript kirmiziButtonScript siyahButtonScript | yesilPlatform 12 -0.85 r, yesilPlatform1 12 -0.85 r, maviPlatform -6.8 6, sariPlatform 12 -1.95, sariPlatform1 12 -1.95, kirmiziPlatform 12 0.72 r, kirmiziPlatform2 12 1.5 r, siyahPlatform 12 -3.7 r",
		["level_17"] = "beyazButtonScript maviButonScript kirmiziButtonScript siyahButtonScript | beyazPlatform 0.6 6, maviPlatform 5.77 6, kirmiziPlatform -1.35 6, siyahPlatform -2.8 6",
		["level_18"] = "buttonScript beyazButtonScript sariButtonScript siyahButtonScript acikMaviButonScript | yesilPlatform 12 3, beyazPlatform -4.14 6, sariPlatform -3.5 6, siyahPlatform 12 -4.23, acikMavi 2.27 6, acikMavi2 -2.37 6",
	};

	// The level where the moving platforms stand, and the one whose green button the crate presses.
	const string HareketliBolum = "level_14", KutuluBolum = "level3";

	/// <summary>
	/// These are made once in Main and kept out of the scene. Obj gives oyuniciMuzik to any public
	/// GameObject field named oyunicimuzikObject and mainMenuMusic to every other one. Level places
	/// a copy of oyuniciMuzik in each level.
	/// </summary>
	static GameObject mainMenuMusic, oyuniciMuzik;

	/// <summary>
	/// The prefabs are made first because every Obj call in Build fills GameObject fields from
	/// them. The loop ends at the end of input. A blank line, or one of spaces, splits to an empty
	/// array, which Command skips.
	/// </summary>
	static void Main ()
	{
		mainMenuMusic = Prefab ("mainMenuMusic", typeof (menuBGMusic));
		oyuniciMuzik = Prefab ("oyuniciMuzik", typeof (oyuniciMuzikScript));
		// This must be set before Load, because Load calls the builder only if one is set;
		// otherwise Intro would load with no objects.
		Host.SceneBuilder = Build;
		Host.Load ("Intro");
		for (string line; (line = Console.ReadLine ()) != null;)
			Command (line.Split (' ', StringSplitOptions.RemoveEmptyEntries));
	}

	/// <summary>
	/// Obj joins the new object to the scene, so KeepOut takes it out again. Find, Frame and scene
	/// loads then never see the prefab, while copies made from it with Instantiate join the scene
	/// as usual.
	/// </summary>
	static GameObject Prefab (string name, Type script)
	{
		var prefab = Obj (name, 0, 0, typeof (AudioSource), script);
		Host.KeepOut (prefab);
		return prefab;
	}

	/// <summary>
	/// Any name other than these three is taken as a level. A name with no Dugmeler entry makes
	/// Level throw KeyNotFoundException, and keys are case-sensitive ("Level1" but "level2").
	/// </summary>
	static void Build (string sahne)
	{
		if (sahne == "Intro")
			Obj ("introManager", 0, 0, typeof (introManager));
		else if (sahne == "MainMenu")
			Obj ("mainMenu", 0, 0, typeof (AudioSource), typeof (mainMenu));
		else if (sahne == "LevelSelect") {
			Obj ("MainCamera", 0, 0, typeof (AudioListener));
			Obj ("levelSelect", 0, 0, typeof (AudioSource), typeof (levelSelectController));
		} else
			Level (sahne);
	}

	static void Level (string sahne)
	{
		// The ground is a 40 × 1 solid box centred at (0, -4). Physics here reports only pairs in
		// which one box is a trigger, so only triggers such as the players' ground checks register
		// it.
		Box (Obj ("zemin", 0, -4), "zemin", 40, 1, false);
		// Both players stand at y -3, Player1 at x -3 and Player2 at x -2. Each name also serves
		// as the object's tag.
		Player ("Player1", -3, typeof (playerControllerP1), typeof (GroundCheckP1));
		Player ("Player2", -2, typeof (playerControllerP2), typeof (GroundCheckP2));
		// These UI objects carry no Image. The star objects below do, so their sprites show in
		// show output.
		foreach (var ui in new[] { "loadingScreen", "soundButton", "soundButtonDeactive" })
			UI (ui, false);
		for (int i = 1; i <= 3; i++) {
			UI ("yildiz" + i + "Aktif", true);
			UI ("yildiz" + i + "Deaktif", true);
		}
		Box (Obj ("salonKapisi", 3, -3, typeof (AudioSource), typeof (cikisKapisi)), "Untagged", 1.5f, 1, true);
		Obj ("oyunTamamlandi", 0, 0, typeof (AudioSource), typeof (oyunTamamlandiSesi));
		Obj ("butonSesi", 0, 0, typeof (AudioSource), typeof (butonSesiScript));
		// Each level load makes a fresh copy of the prefab, named "oyuniciMuzik(Clone)".
		UnityEngine.Object.Instantiate (oyuniciMuzik, new Vector3 (0, 0), Quaternion.identity);
		// Three coins, each a 0.5 × 0.5 trigger: gold1 at (-1, -3) on the players' row, gold2 at
		// (-1, 0) and gold3 at (1, 0).
		var altinlar = new[] { new Vector2 (-1, -3), new Vector2 (-1, 0), new Vector2 (1, 0) };
		for (int i = 0; i < altinlar.Length; i++)
			Box (Obj ("gold" + (i + 1), altinlar[i].x, altinlar[i].y, typeof (AudioSource), typeof (Animator), typeof (SpriteRenderer), typeof (goldScript)), "Untagged", 0.5f, 0.5f, true);
		Box (Obj ("diken", -6, -3, typeof (dikenScript)), "Untagged", 1, 0.5f, true);
		Box (Obj ("Crate_1", -11, 3), "tahtaKutu", 1, 1, false);
		// Part 0 of the entry names the button scripts and part 1 lists the platforms. An entry
		// without '|' makes dugmeler[1] throw IndexOutOfRangeException.
		var dugmeler = Dugmeler[sahne].Split ('|');
		var scripts = dugmeler[0].Split (' ', StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0; i < scripts.Length; i++) {
			// Names joined by '+' give one button with several scripts. Each type is looked up by
			// name in the assembly that holds cikisKapisi; a name not found there gives null, and
			// the next line then throws.
			var types = scripts[i].Split ('+').Select (n => typeof (cikisKapisi).Assembly.GetType (n)).ToArray ();
			// For example, "buttonScript" is named "yesilButton", "beyazButtonScript" becomes
			// "beyazButton", and "siyahButtonScript+bolum1SiyahButon" becomes "siyahButton"
			// carrying both scripts.
			var name = types[0] == typeof (buttonScript) ? "yesilButton" : types[0].Name.Replace ("Script", "");
			// Only in level3 is the green button tagged yesilButton; every other button stays
			// Untagged.
			var tag = types[0] == typeof (buttonScript) && sahne == KutuluBolum ? "yesilButton" : "Untagged";
			// Buttons stand in a row at y 3, spaced 3 apart from x -8. The fifth (i = 4) sits at x
			// 4 and the sixth at x 7.
			Box (Obj (name, -8 + 3 * i, 3, new[] { typeof (Animator) }.Concat (types).ToArray ()), tag, 1, 0.5f, true);
		}
		foreach (var platform in dugmeler[1].Split (',')) {
			// Each platform reads "name x y [r]". For example, "maviPlatform 12 -3.35 r" gives a 2
			// × 0.5 solid box, named and tagged maviPlatform, at (12, -3.35), turned by 90°.
			var p = platform.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			var o = Box (Obj (p[0], Number (p[1]), Number (p[2])), p[0], 2, 0.5f, false);
			// Any fourth token turns the platform; its text is not checked.
			if (p.Length > 3)
				o.transform.rotation = Quaternion.Euler (0, 0, 90);
		}
		// level_14 alone also gets the controller and three more platforms, which have different
		// names but are all tagged sariPlatform.
		if (sahne == HareketliBolum) {
			Obj ("hareketliPlatformlar", 0, 0, typeof (hareketliPlatformController));
			Box (Obj ("sariPlatform1", -8.35f, 0), "sariPlatform", 2, 0.5f, false);
			Box (Obj ("sariPlatform2", -4.4f, 1), "sariPlatform", 2, 0.5f, false);
			Box (Obj ("sariPlatform3", -8.35f, 2), "sariPlatform", 2, 0.5f, false);
		}
	}

	static void Player (string tag, float x, Type controller, Type groundCheck)
	{
		var player = Box (Obj (tag, x, -3, typeof (Rigidbody2D), typeof (Animator), typeof (AudioSource), controller), tag, 1, 1, false);
		// The controller is the player's only MonoBehaviour, since Animator and AudioSource are
		// plain Behaviours, so GetComponent<MonoBehaviour> finds it. If the type had no public
		// field jumpHeight, GetField would give null and SetValue would throw.
		controller.GetField ("jumpHeight").SetValue (player.GetComponent<MonoBehaviour> (), 300f);
		// The 0.6 × 0.2 trigger hangs 0.5 below the player. With the player at y -3 it spans -3.6
		// to -3.4 and the ground spans -4.5 to -3.5, so |-3.5 - (-4)| × 2 = 1 < 1 + 0.2, and the
		// two overlap from the first physics step.
		Child (Box (Obj ("GroundCheck" + tag, 0, 0, groundCheck), "Untagged", 0.6f, 0.2f, true), player, -0.5f);
		Child (Obj ("ayakSesi" + tag, 0, 0, typeof (AudioSource), typeof (ayakSesiScript)), player, 0);
	}

	/// <summary>
	/// Once parented, the child's world position is the parent's position plus localPosition, and
	/// Host removes the child along with its parent.
	/// </summary>
	static void Child (GameObject child, GameObject parent, float y)
	{
		child.transform.parent = parent.transform;
		child.transform.localPosition = new Vector3 (0, y);
	}

	/// <summary>
	/// The collider is centred on the object's position. Whether either box of a pair is a trigger
	/// decides if their overlap is reported.
	/// </summary>
	static GameObject Box (GameObject o, string tag, float width, float height, bool trigger)
	{
		o.tag = tag;
		var box = o.AddComponent<BoxCollider2D> ();
		box.size = new Vector2 (width, height);
		box.isTrigger = trigger;
		return o;
	}

	/// <summary>An object with its components, the scripts' public fields set as the scene sets them.</summary>
	static GameObject Obj (string name, float x, float y, params Type[] types)
	{
		// The constructor adds each component and joins the scene before the fields below are
		// filled.
		var o = new GameObject (name, types);
		o.transform.position = new Vector3 (x, y);
		// Each public instance field of every script gets a value by its type. An AudioClip field
		// gets a clip named after the field, so its sound prints under that name. RectTransform
		// and Image fields get a UI object of the field's name, shared by every script with that
		// field name. GameObject fields get a music prefab, and fields of other types keep their
		// defaults.
		foreach (var script in o.GetComponents<MonoBehaviour> ())
			foreach (var field in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
				if (field.FieldType == typeof (AudioClip))
					field.SetValue (script, new AudioClip { name = field.Name });
				else if (field.FieldType == typeof (RectTransform))
					field.SetValue (script, UI (field.Name, false).transform);
				else if (field.FieldType == typeof (Image))
					field.SetValue (script, UI (field.Name, true).GetComponent<Image> ());
				else if (field.FieldType == typeof (GameObject))
					field.SetValue (script, field.Name == "oyunicimuzikObject" ? oyuniciMuzik : mainMenuMusic);
			}
		return o;
	}

	/// <summary>A UI object, found by name or made; the boards and logo pieces wait off screen.</summary>
	static GameObject UI (string name, bool image)
	{
		// Find sees only active objects, so an inactive UI object of that name is not reused and a
		// second one is made. A found object is returned as it is, even without an Image when one
		// is asked for.
		var o = GameObject.Find (name);
		if (o != null)
			return o;
		o = new GameObject (name, typeof (RectTransform));
		if (image)
			o.AddComponent<Image> ().sprite = new Sprite { name = name };
		// The listed names start off screen: loadingScreen at y 25, infoScreen at 520 and the rest
		// at 600. Every other UI object sits at the origin.
		o.transform.localPosition = name switch {
			"loadingScreen" => new Vector3 (0, 25),
			"infoScreen" => new Vector3 (0, 520),
			"gameOverBoardu" or "oyuncuYandiBordu" or "btpgp" or "twoP" or "gamesW" or "kol1" or "kol2" => new Vector3 (0, 600),
			_ => new Vector3 (0, 0),
		};
		return o;
	}

	static void Command (string[] c)
	{
		// Too few words after a command throws IndexOutOfRangeException, and a bad number or key
		// name throws from float.Parse or Enum.Parse. Nothing catches these, so Main stops.
		if (c.Length == 0)
			return;
		switch (c[0]) {
		case "wait":
			// The seconds become whole frames of Host.Step, rounded to even at .5. For example,
			// "wait 1" runs 50 frames, "wait 0.01" gives 0.5 and runs none, and a negative time
			// runs none.
			for (int i = (int)Math.Round (Number (c[1]) / Host.Step); i > 0; i--)
				Host.Frame ();
			break;
		case "hold":
			// Hold marks the key as down only when it was not already held, and Frame clears the
			// down set, so GetKeyDown is true for just the next frame. No frame runs here.
			Host.Hold (Enum.Parse<KeyCode> (c[1]));
			break;
		case "release":
			Host.Release (Enum.Parse<KeyCode> (c[1]));
			break;
		case "tap":
			// The key is held through exactly one frame, so GetKey sees it in that frame, and
			// GetKeyDown does too unless the key was already held.
			Host.Hold (Enum.Parse<KeyCode> (c[1]));
			Host.Frame ();
			Host.Release (Enum.Parse<KeyCode> (c[1]));
			break;
		case "click":
			// The call goes to the first script, in scene order, on an active object that has a
			// public parameterless method of that name; enabled is not checked. The frame that
			// follows lets a scene load asked for in the call take place.
			var script = Host.Objects.Where (o => o.activeInHierarchy).SelectMany (o => o.GetComponents<MonoBehaviour> ())
				.FirstOrDefault (b => b.GetType ().GetMethod (c[1], Type.EmptyTypes) != null);
			if (script == null)
				Console.Error.WriteLine ("nothing here has " + c[1]);
			script?.GetType ().GetMethod (c[1], Type.EmptyTypes).Invoke (script, null);
			Host.Frame ();
			break;
		case "put":
			// Find gives only the first active object of that name.
			var placed = GameObject.Find (c[1]);
			if (placed == null) {
				Console.WriteLine (c[1] + " missing");
				break;
			}
			placed.transform.position = new Vector3 (Number (c[2]), Number (c[3]));
			// Velocity is zeroed so that a moving body stays where it is put.
			if (placed.GetComponent<Rigidbody2D> () != null)
				placed.GetComponent<Rigidbody2D> ().velocity = new Vector2 ();
			break;
		case "show":
			// Unlike put, show also looks at inactive objects and prints every object of that
			// name.
			var found = Host.Objects.Where (o => o.name == c[1]).ToList ();
			foreach (var o in found)
				Console.WriteLine (Host.Describe (o));
			if (found.Count == 0)
				Console.WriteLine (c[1] + " missing");
			break;
		default:
			// An unknown command is reported on standard error and the run goes on.
			Console.Error.WriteLine ("unknown command: " + string.Join (" ", c));
			break;
		}
	}

	/// <summary>
	/// Invariant culture makes "3.32" parse with its dot under any machine's locale.
	/// </summary>
	static float Number (string s) => float.Parse (s, CultureInfo.InvariantCulture);
}
