// Plays the engine's part: builds the scenes of Scenes.table below and drives their scripts from commands on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Keeps the live objects and the input for the next frame. load builds a scene, frame advances one
/// tick, and settle carries out the scene loads, quits and URLs that scripts left in Application.
/// </summary>
public class Scenes {
	/// <summary>
	/// Objects shared by every shop scene. Each shop entry appends its own objects after these, so
	/// the shared ones are built first.
	/// </summary>
	static string[] shopRow = { "ImageFond", "shopMenuSingle", "shopMenuRifle", "shopMenuSniper", "shopMenuSpecial", "shopTextBank", "shopBoutonBuy", "shopBoutonExit", "boutonMenu", "textMenu" };
	/// <summary>
	/// Each name is both the object's name and the name of a component class in the game's
	/// assembly, because load looks up the type by that exact name.
	/// </summary>
	public static Dictionary<string, string[]> table = new Dictionary<string, string[]> {
		{ "Menu", new[] { "ImageFond", "Titre", "textVersion", "BoutonCampaign", "textStart", "boutonShop", "textShop", "boutonSettings", "textSettings", "boutonContact", "textContact", "boutonFacebook", "textFacebook", "boutonRemoveAds", "textRemoveAds", "boutonMore", "textMore", "textExit", "gestionInApp", "pubReign", "pubAdbuddiz" } },
		{ "Map", new[] { "ImageFond", "PointHondo", "PointCorvit", "PointNissun", "Nissun", "PointFerrara", "pointMcaren", "PointMerco", "Merco", "pointSubari", "Subari", "textBuyGame", "gestionInApp" } },
		{ "Settings", new[] { "ImageFond", "TextMenu", "boutonSound", "textSound", "boutonSpeed", "textSpeed", "boutonGFX", "textGFX", "boutonMusic", "textMusic", "boutonMenu", "textMenu" } },
		{ "ShopSingle", shopRow.Concat(new[] { "shopBoutonPISTOL", "shopTextPistol", "shopBoutonMuniPistolet", "shopTextNbPistol", "shopBoutonPUMP", "shopTextPump", "shopBoutonMuniPump", "shopTextNbPump", "shopBoutonDeagle", "shopBoutonMuniDeagle" }).ToArray() },
		{ "ShopRifle", shopRow.Concat(new[] { "shopBoutonAK47", "shopBoutonMuniAK47", "shopBoutonMP5", "shopBoutonMuniMP5", "shopTextNbMP5", "shopBoutonM4", "shopBoutonMuniM4", "shopTextNbM4" }).ToArray() },
		{ "ShopSniper", shopRow.Concat(new[] { "shopBoutonSNIPER", "shopTextSniper", "shopBoutonMuniSniper", "shopTextNbSniper", "shopTextNomSniper", "shopBoutonSNIPERBLASER", "shopBoutonMuniSniperBlaser" }).ToArray() },
		{ "Loading", new[] { "FPSInput", "activerElevator", "textStats" } },
	};
	/// <summary>
	/// Holds objects in build order. Destroyed entries stay in the list until the next load prunes
	/// them.
	/// </summary>
	public static List<GameObject> objects = new List<GameObject>();
	/// <summary>
	/// Persists across frames until a keys command replaces it.
	/// </summary>
	public static List<KeyCode> keys = new List<KeyCode>();
	/// <summary>
	/// Valid for one frame only: frame hands these touches to Input and then clears them.
	/// </summary>
	public static List<Touch> touches = new List<Touch>();

	public static void load(string scene) {
		// Objects marked through DontDestroyOnLoad survive a scene change. Destroyed ones fail the
		// implicit bool test and are dropped.
		objects.RemoveAll(go => !go || !go.keptOnLoad);
		List<GameObject> loaded = new List<GameObject>();
		foreach (string name in table[scene]) {
			Type type = typeof(StoredData).Assembly.GetType(name);
			GameObject go = new GameObject(name);
			// Chooses the GUI component from a case-insensitive name prefix. For example,
			// PointHondo gets a GUITexture and textStats a GUIText, while names that match
			// neither, such as FPSInput, get only their script.
			if (Regex.IsMatch(name, "^(bouton|point|shopBouton|ImageFond)", RegexOptions.IgnoreCase))
				go.AddComponent<GUITexture>();
			else if (Regex.IsMatch(name, "^(text|shopText|shopMenu|Titre|Merco|Nissun|Subari)", RegexOptions.IgnoreCase))
				go.AddComponent<GUIText>();
			Component script = go.AddComponent(type);
			// Gives each public AudioClip field a new clip. The object gets a single AudioSource
			// however many clip fields there are, and none when there are no clip fields.
			foreach (FieldInfo field in type.GetFields().Where(field => field.FieldType == typeof(AudioClip))) {
				field.SetValue(script, new AudioClip());
				if (go.GetComponent<AudioSource>() == null)
					go.AddComponent<AudioSource>();
			}
			// The key bindings are set during building, before the Awake loop runs.
			if (script is FPSInput input)
				bind(input);
			loaded.Add(go);
		}
		// All objects are added before any message is sent, so find reaches the whole new scene
		// from Awake. The two loops then make every new object finish Awake before any of them
		// gets Start.
		objects.AddRange(loaded);
		foreach (GameObject go in loaded)
			go.SendMessage("Awake");
		foreach (GameObject go in loaded)
			go.SendMessage("Start");
	}

	static void bind(FPSInput input) {
		input.moveForward = KeyCode.W;
		input.moveBack = KeyCode.S;
		input.strafeLeft = KeyCode.A;
		input.strafeRight = KeyCode.D;
		input.jump = KeyCode.Space;
		input.crouch = KeyCode.C;
		input.sprint = KeyCode.LeftShift;
		input.fire = KeyCode.Mouse0;
		input.zoom = KeyCode.Mouse1;
		input.reload = KeyCode.R;
		input.fireMode = KeyCode.B;
		input.selectNextWeapon = KeyCode.E;
		input.dropWeapon = KeyCode.G;
		input.use = KeyCode.F;
		input.moveObject = KeyCode.M;
		input.throwObject = KeyCode.T;
		input.enterBulletTime = KeyCode.X;
		input.restartScene = KeyCode.F5;
		input.pauseGame = KeyCode.P;
		input.exitGame = KeyCode.Escape;
	}

	/// <summary>
	/// Returns the newest live object with that name, or null. A destroyed object counts as absent.
	/// </summary>
	public static GameObject find(string name) {
		return objects.LastOrDefault(go => go && go.name == name);
	}

	/// <summary>
	/// Runs one tick at a fixed 1/60 s, about 0.0167 s. Update goes to a snapshot of the list, so
	/// the list can change during the loop, and destroyed objects are skipped.
	/// </summary>
	public static void frame() {
		Time.deltaTime = 1f / 60;
		// Input keeps the previous frame's keys. If W stays held for two frames, GetKeyDown(W) is
		// true on the first frame and false on the second.
		Input.nextFrame(keys, touches.ToArray());
		touches.Clear();
		foreach (GameObject go in objects.ToArray())
			if (go)
				go.SendMessage("Update");
	}

	/// <summary>
	/// Lists, space-separated, the simul fields of FPSInput that are true. Each such field must be
	/// a bool for the cast to work.
	/// </summary>
	public static string flagsOn(FPSInput input) {
		return string.Join(" ", typeof(FPSInput).GetFields().Where(field => field.Name.StartsWith("simul") && (bool)field.GetValue(input)).Select(field => field.Name));
	}

	/// <summary>
	/// Each request is cleared before it is acted on. So if Awake or Start asks for another scene,
	/// that request waits for the next settle instead of being lost.
	/// </summary>
	public static bool settle() {
		if (Application.urlOpened != null) {
			Console.WriteLine("url: " + Application.urlOpened);
			Application.urlOpened = null;
		}
		if (Application.levelToLoad != null) {
			string scene = Application.levelToLoad;
			Application.levelToLoad = null;
			load(scene);
			Console.WriteLine("scene: " + scene);
		}
		// Becomes false once Quit has been called, which stops both the update command and Main.
		return !Application.quitting;
	}

	public static void show() {
		foreach (GameObject go in objects.Where(go => go)) {
			string line = go.name;
			GUIText text = go.GetComponent<GUIText>();
			if (text != null)
				line += " \"" + text.text + "\"";
			GUITexture texture = go.GetComponent<GUITexture>();
			if (texture != null) {
				Rect r = texture.pixelInset;
				Color c = texture.color;
				line += $" inset ({r.x}, {r.y}, {r.width}, {r.height}) colour ({c.r}, {c.g}, {c.b}, {c.a})";
			}
			FPSInput input = go.GetComponent<FPSInput>();
			if (input != null) {
				string on = flagsOn(input);
				line += (on == "" ? "" : " " + on) + $" moveX {input.moveX} moveY {input.moveY}";
			}
			Console.WriteLine(line);
		}
		// StoredData's public static fields are all bools, so each one that is true is listed by
		// name.
		string flags = string.Join(" ", typeof(StoredData).GetFields().Where(field => (bool)field.GetValue(null)).Select(field => field.Name));
		bool banner = pubReign.ad != null && pubReign.ad.Visible;
		Console.WriteLine($"volume {AudioListener.volume}, quality {QualitySettings.GetQualityLevel()}, banner {(banner ? "shown" : "hidden")}, interstitials {AdBuddizBinding.adsShown}, flags: {flags}");
	}

	static void run(string[] words) {
		switch (words[0]) {
			case "click":
			case "enter":
				// A missing name or tag word throws IndexOutOfRangeException, which Main reports
				// as bad arguments.
				GameObject go = find(words[1]);
				if (go == null)
					Console.WriteLine("no object: " + words[1]);
				else if (words[0] == "click")
					go.SendMessage("OnMouseUpAsButton");
				else
					go.SendMessage("OnTriggerEnter", new GameObject("collider") { tag = words[2] }.AddComponent<Collider>());
				break;
			case "update":
				// Settle runs before each frame. For example, update 3 applies a load requested in
				// frame 1 before frame 2. A request made in the last frame waits for Main's
				// settle, and a quit ends the loop early.
				int frames = words.Length > 1 ? int.Parse(words[1]) : 1;
				for (int i = 0; i < frames && settle(); i++)
					frame();
				break;
			case "keys":
				// Replaces the held set, so keys with no names releases everything. An unknown
				// name throws ArgumentException.
				keys = words.Skip(1).Select(Enum.Parse<KeyCode>).ToList();
				break;
			case "touch":
				touches.Add(new Touch { fingerId = int.Parse(words[1]), phase = Enum.Parse<TouchPhase>(words[2]), position = new Vector2(float.Parse(words[3]), float.Parse(words[4])) });
				break;
			case "platform":
				Application.platform = Enum.Parse<RuntimePlatform>(words[1]);
				break;
			case "screen":
				Screen.width = int.Parse(words[1]);
				Screen.height = int.Parse(words[2]);
				if (words.Length > 3)
					Screen.dpi = float.Parse(words[3]);
				break;
			case "show":
				show();
				break;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				break;
		}
	}

	public static void Main() {
		// The invariant culture keeps float parsing and printing on "." whatever the machine's
		// locale, so 0.5 reads and prints the same everywhere.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		load("Menu");
		Console.WriteLine("scene: Menu");
		string line;
		// Settling before each read applies the previous command's quit or scene change first. The
		// loop ends on a quit or at the end of input.
		while (settle() && (line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			try {
				run(words);
			} catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException) {
				Console.WriteLine("bad arguments: " + line);
			}
		}
		// Reached after a quit or at the end of input, and writes every stored value to the prefs
		// file.
		PlayerPrefs.Save();
	}
}
