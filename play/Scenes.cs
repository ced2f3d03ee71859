// Stand-in for the two engine scenes, "World War III" (the map) and "BattleGame", which are not in
// the project: each builder makes, in code, every object the scripts look up, with its components
// in order, the Inspector values the code needs, and its renderer and collider on or off as it
// starts. Art is a blank placeholder texture named "OBJECT.field" (or "OBJECT" for its own look).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Play
{
	public static class Scenes
	{
		public const string Map = "World War III";
		public const string Battle = "BattleGame";

		/// <summary>
		/// Kept from Register so that BuildMap, which runs on every load of the map, rebuilds the
		/// countries without reading the file again.
		/// </summary>
		static string[] countryLines;

		// The lock colliders and what each one covers while it is on: Kilit1 the whole screen, the
		// others the map's countries.
		static readonly string[] screenLocks = { "Kilit1" };
		/// <summary>
		/// Consulted only when the target is a country; every target is checked against
		/// screenLocks.
		/// </summary>
		static readonly string[] mapLocks = { "Kilit2", "Kilit3", "Kilit4Ozel" };

		public static void Register(string countriesPath)
		{
			// The whole file is read once, up front; a missing file throws here, before any scene
			// is registered.
			countryLines = File.ReadAllLines(countriesPath);
			Player.RegisterScene(Map, BuildMap);
			Player.RegisterScene(Battle, BuildBattle);
		}

		// Made once by the start, before the first level, in no scene.
		public static void MakeDontDestroy()
		{
			// Made after Player.Reset has cleared the objects, so it is first in the object list.
			// Any Awake of its DontDestroy script runs inside Add, before any level loads.
			// LoadLevel removes it like any other object unless it has been marked kept.
			Add<DontDestroy>(new GameObject("DontDestroyObject", "DontDestroy"));
		}

		public static bool IsCountry(GameObject go)
		{
			// Among the objects built here, only the countries carry UlkeSirasi.
			return go.GetComponent<UlkeSirasi>() != null;
		}

		// The lock whose collider takes a tap meant for the target, if any.
		public static GameObject Blocker(GameObject target)
		{
			// Locks are tried in order, Kilit1 first. A lock is skipped when it does not exist (as
			// in the battle scene), when it is the target itself, or when its collider is off.
			// Kilit1's collider starts on, so every tap reports Kilit1 as the cover until a script
			// turns it off.
			foreach (string name in IsCountry(target) ? screenLocks.Concat(mapLocks) : screenLocks)
			{
				GameObject lockObject = GameObject.Find(name);
				if (lockObject != null && lockObject != target && lockObject.GetComponent<Collider>().enabled)
					return lockObject;
			}
			return null;
		}

		static T Add<T>(GameObject go) where T : Component, new()
		{
			// Public Texture fields, inherited ones included, that are still null get a
			// placeholder named after object and field: AktifPasif on "Options" gets pasif
			// "Options.pasif". They are filled after AddComponent returns, so the script's Awake,
			// which ran inside it, saw them null. Fields a script set itself are left alone.
			T c = go.AddComponent<T>();
			foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.FieldType == typeof(Texture) && f.GetValue(c) == null)
					f.SetValue(c, new Texture(go.name + "." + f.Name));
			return c;
		}

		// An object with a MeshRenderer showing its own look, and a BoxCollider when collider is given.
		static GameObject Shape(string name, bool shown, bool? collider = null, string tag = null)
		{
			// A null collider adds no collider; false adds one that starts off, so the object
			// exists but takes no tap.
			GameObject go = new GameObject(name, tag);
			MeshRenderer r = go.AddComponent<MeshRenderer>();
			r.enabled = shown;
			r.material.mainTexture = new Texture(name);
			if (collider.HasValue)
				go.AddComponent<BoxCollider>().enabled = collider.Value;
			return go;
		}

		/// <summary>
		/// Hidden and empty by default; only Ay and Yil are built shown, with their starting
		/// values.
		/// </summary>
		static GameObject Text(string name, string text = "", bool shown = false)
		{
			GameObject go = Shape(name, shown);
			go.AddComponent<TextMesh>().text = text;
			return go;
		}

		// A push button of the map whose look swaps while pressed; it starts in its pasif look.
		static GameObject Button(string name, bool shown, bool clickable)
		{
			GameObject go = Shape(name, shown, clickable);
			// The renderer starts on the AktifPasif pasif placeholder that Add just filled, for
			// example "Stats.pasif".
			go.renderer.material.mainTexture = Add<AktifPasif>(go).pasif;
			return go;
		}

		static GameObject BattleButton(string name, bool shown)
		{
			// Unlike Button, the collider is on exactly when the button is shown, so hidden battle
			// buttons take no tap.
			GameObject go = Shape(name, shown, shown);
			go.renderer.material.mainTexture = Add<Buton>(go).pasif;
			return go;
		}

		static void BuildMap()
		{
			// Countries are made first, so they lead the object list, and each frame their Start
			// and Update calls come before every other script's.
			BuildCountries();

			GameObject options = Button("Options", true, true);
			Add<ClickOptions>(options);
			Add<Yukleme>(options);
			Add<YuklemeAktif>(options);
			Add<Kaydetme>(options);
			Add<KaydetmeBattle>(options);

			GameObject date = Shape("MenuDATE", true);
			// The map's date scripts and the Ay and Yil texts all start on the same month and
			// year, 1 and 2015.
			DateYilAy dateYilAy = Add<DateYilAy>(date);
			dateYilAy.ay = 1;
			dateYilAy.yil = 2015;
			DateYilAyBattle dateYilAyBattle = Add<DateYilAyBattle>(date);
			dateYilAyBattle.ay = 1;
			dateYilAyBattle.yil = 2015;
			Add<UlkeNufusAyar>(date);
			Text("Ay", "1", true);
			Text("Yil", "2015", true);

			GameObject camera = new GameObject("Main Camera");
			camera.transform.position = new Vector3(0, 200, 0);
			camera.transform.localEulerAngles = new Vector3(90, 0, 0);
			camera.AddComponent<Camera>();
			Add<CameraMovement>(camera);
			Add<CameraZoomInOut>(camera);
			Add<SolSag>(camera).baslangic = 10;

			// MapNano and the locks have no renderer; only their sounds and colliders take part.
			new GameObject("MapNano").AddComponent<AudioSource>();
			// Kilit1 is the only lock whose collider starts on.
			new GameObject("Kilit1").AddComponent<BoxCollider>();
			// Find reaches the Kilit1 just made, because LoadLevel removed the previous map's copy
			// before this builder ran.
			GameObject.Find("Kilit1").AddComponent<AudioSource>();
			new GameObject("Kilit2").AddComponent<BoxCollider>().enabled = false;
			GameObject.Find("Kilit2").AddComponent<AudioSource>();
			foreach (string name in new[] { "Kilit3", "Kilit4Ozel" })
				new GameObject(name).AddComponent<BoxCollider>().enabled = false;

			GameObject kararma = Shape("Kararma", true);
			kararma.renderer.material.mainTexture = Add<Kararma>(kararma).aydinlanma;
			Add<ExplosionMavi>(Shape("ExplosionMavi", false));

			Add<ClickStats>(Button("Stats", true, true));
			// EndTurn has a collider that starts off, so it cannot be clicked until a script
			// enables it; NewGame is built the same way.
			GameObject endTurn = Shape("EndTurn", true, false);
			Add<AktifPasifEnd>(endTurn).pasifEnd = 1;
			Add<ClickEndTurn>(endTurn);
			Add<Kilit1Aktif>(endTurn);
			Add<TuruBaslat>(endTurn).savasmaSayisiMax = 1;
			Add<TextDoldur>(endTurn);
			Add<GucAyarla>(endTurn);
			Add<Mavi>(endTurn);
			Add<Savastir>(endTurn);
			Add<Degistirme>(endTurn);
			Add<Tarama1>(endTurn);
			Add<Tarama2>(endTurn);
			Add<SavasSecimi>(endTurn).beklenecekSure = 30;

			GameObject newGame = Shape("NewGame", true, false);
			Add<AktifPasifEnd>(newGame).pasifEnd = 1;
			Add<ClickNewGame>(newGame);
			Shape("MenuNEWGAME", false);
			GameObject yesNew = Button("YesNew", false, false);
			Add<NewGame>(yesNew);
			Add<Kilit1Aktif>(yesNew);
			Add<Kilit3Pasif>(yesNew);
			Add<ClickCancelNewGame>(Button("CancelNew", false, false));

			GameObject nwo = Button("NWO", false, false);
			Add<ClickNWO>(nwo);
			Add<DusmanGucDuzeni>(nwo).kilit = 1;
			Add<Kilit4Aktif>(nwo);
			Add<NWOButon>(nwo);
			Add<NWOAnim>(Shape("NWOAnim", false));
			GameObject ally = Shape("Ally", false, false);
			// Ally, Savas and Auto start in the pasif placeholder of their AktifPasifEnd or
			// AktifPasifEndMode script.
			ally.renderer.material.mainTexture = Add<AktifPasifEnd>(ally).pasif;
			Add<ClickAlly>(ally);
			Add<ClickBattle>(Button("Battle", false, false));
			Add<ClickCancelNWO>(Button("CancelNWO", false, false));
			Shape("MenuALLY", false);
			GameObject submitAlly = Button("SubmitAlly", false, false);
			Add<ClickSubmitAlly>(submitAlly);
			Add<DostTaramaBattle>(submitAlly);
			Add<ClickCancelAlly>(Button("CancelAlly", false, false));
			// The enemy panel's texts get the suffix "d", such as "Named" and "Coupd", while
			// MenuYOU's texts below keep the bare names.
			Panel("MenuENEMY", "d");

			Add<MenuBattleAktifPasif>(Shape("MenuBATTLE12", false));
			GameObject yesBattle = Button("YesBattle12", false, false);
			Add<ClickYesBattle>(yesBattle);
			Add<DusmanTaramaBattle>(yesBattle);
			Add<ClickCancelBattle>(Button("CancelBattle12", false, false));
			Shape("MenuBATTLEMODE", false);
			GameObject savas = Shape("Savas", false, false);
			savas.renderer.material.mainTexture = Add<AktifPasifEndMode>(savas).pasif;
			Add<ClickSavas>(savas);
			GameObject auto = Shape("Auto", false, false);
			Add<BattleClick>(auto);
			auto.renderer.material.mainTexture = Add<AktifPasifEndMode>(auto).pasif;
			Add<ClickAuto>(auto);
			Add<Kilit2Aktif>(auto);
			Shape("MenuLOADSAVAS", false);
			Add<BarMavi>(Shape("BarMavi", false));
			Shape("BarKirmizi", false);
			Add<Bildirimler>(Text("Bildirimler"));

			GameObject connection = new GameObject("ConnectionOfSoldiers");
			connection.AddComponent<Animation>().clip = "Take 001";
			foreach (string side in new[] { "You", "Enemy" })
			{
				// Each side gets an animated "Soldier"+side object and two hidden skinned meshes,
				// tagged with no suffix for You and with E for Enemy: "SoldierYouSoldier" is
				// tagged "Soldier" and "SoldierEnemyGun" is tagged "GunE".
				new GameObject("Soldier" + side).AddComponent<Animation>().clip = "idleWithoutGun";
				string e = side == "You" ? "" : "E";
				foreach (string part in new[] { "Soldier", "Gun" })
				{
					SkinnedMeshRenderer mesh = new GameObject("Soldier" + side + part, part + e).AddComponent<SkinnedMeshRenderer>();
					mesh.enabled = false;
					mesh.material.mainTexture = new Texture(mesh.name);
				}
			}
			new GameObject("OrginalScale");
			GameObject connectCopy = new GameObject("ConnectCopy");
			Add<ConnectCopy>(connectCopy);
			Add<MFYanOn>(connectCopy);
			// The eight muzzle flashes start shown.
			foreach (string fire in new[] { "FireYanY1", "FireYanY2", "FireOnY1", "FireOnY2", "FireYanE1", "FireYanE2", "FireOnE1", "FireOnE2" })
				Add<MuzzleFlash>(Shape(fire, true));

			GameObject sonuc = Shape("MenuSONUC", false);
			sonuc.AddComponent<AudioSource>();
			Add<VictoryDefeat>(sonuc);
			GameObject sonucOkay = Button("SonucOkay", false, false);
			Add<ClickSonucOkay>(sonucOkay);
			Add<EndTurnBaslat>(sonucOkay);
			Add<Kilit2Pasif>(sonucOkay);
			Shape("MenuLOADENDTURN", false);
			Shape("EndKirmizi", false);
			Text("IsimBir");
			Text("IsimIki");
			Text("IsimSonuc");
			// EndMavi is the one map bar built with a stretched x scale, 2.75.
			Shape("EndMavi", false).transform.localScale = new Vector3(2.75f, 1, 1);

			Panel("MenuYOU", "");
			GameObject xYou = Button("XYou", false, false);
			Add<XYouClick>(xYou);
			Add<Kilit2Pasif>(xYou);
			Arrow<ClickMSolKucuk>("SolKucuk");
			Arrow<ClickMSagKucuk>("SagKucuk");
			Arrow<ClickMSolBuyuk>("SolBuyuk");
			Arrow<ClickMSagBuyuk>("SagBuyuk");
			Add<ClickSelect>(Button("Select", false, false));
			Shape("MenuSELECTONAY", false);
			GameObject yesSelect = Button("YesSelectOnay", false, false);
			Add<ClickYesSelectOnay>(yesSelect);
			Add<Kilit2Pasif>(yesSelect);
			Add<ClickCancelSelectOnay>(Button("CancelSelectOnay", false, false));

			Add<ClickX>(Button("X", true, true));
			Shape("MenuSAVE", false);
			Add<ClickSave>(Button("Save", false, false));
			Add<ClickNo>(Button("No", false, false));
			Add<ClickCancelSave>(Button("CancelSave", false, false));

			Shape("MenuPROPERTIES", false);
			Add<ClickOkayOptions>(Button("OkayProperties", false, false));
			Add<ClickCheckSound>(Shape("CheckBoxSound", false, false));
			Add<ClickCheckMusic>(Shape("CheckBoxMusic", false, false));
			Add<ClickCheckPro>(Shape("CheckBoxPro", false, false));
			Shape("MenuPRO", false);
			Add<ClickYesPro>(Button("YesPro", false, false));
			Add<ClickCancelPro>(Button("CancelPro", false, false));

			Add<HowToPlay>(Button("HowToPlay", true, true));
			Add<Description>(Shape("MenuDESCRIPTION", false, false));
			GameObject exit = Shape("Exit", true, true);
			Add<Exit>(exit);
			Add<ButtonEX>(exit);

			// Last, so that its refresh of your panel's texts shows what every other script changed
			// in the frame.
			GameObject cube = new GameObject("Cube");
			// Inspector values the scripts read: populationW on OyunBasladi and ulkeSira on
			// Taratma.
			Add<OyunBasladi>(cube).populationW = 7000;
			Add<Taratma>(cube).ulkeSira = 1;
		}

		// The 168 countries from the countries file: a header naming UlkeSirasi's fields, then one
		// row a country, its name first. Each is its own owner, tagged with its number.
		static void BuildCountries()
		{
			// Row 0 is the header. Column 0 of each row is the country's name and is not mapped to
			// a field.
			string[] header = countryLines[0].Split(',');
			// Exactly 168 rows are read, so the file needs at least 169 lines; rows after the
			// 168th are ignored.
			for (int n = 1; n <= 168; n++)
			{
				string[] cells = countryLines[n].Split(',');
				// The tag is the country's number as text, from "1" to "168".
				GameObject country = new GameObject(cells[0], n.ToString());
				// A grid of 14 columns, 20 apart in x and 12 apart in z. Country 1 sits at (-130,
				// 0, -66), country 15 at (-130, 0, -54) and country 168 at (130, 0, 66).
				country.transform.position = new Vector3(-130 + (n - 1) % 14 * 20, 0, -66 + (n - 1) / 14 * 12);
				// The renderer and the MeshCollider keep their default on state, so every country
				// is shown and can take a tap.
				MeshRenderer r = country.AddComponent<MeshRenderer>();
				country.AddComponent<MeshCollider>();
				UlkeSirasi ulke = Add<UlkeSirasi>(country);
				// Set before the columns, so a header column named ulkeSirasi would override it.
				ulke.ulkeSirasi = n;
				for (int i = 1; i < header.Length; i++)
				{
					// Each header cell must name a public field of UlkeSirasi; otherwise GetField
					// gives null and SetValue throws. A field that is not a string must be a
					// float, since every other cell is parsed as a float with invariant culture.
					FieldInfo f = typeof(UlkeSirasi).GetField(header[i]);
					f.SetValue(ulke, f.FieldType == typeof(string) ? (object)cells[i] : float.Parse(cells[i], CultureInfo.InvariantCulture));
				}
				Add<NWOAktif>(country);
				// Each country is shown in its UlkeTextures sari placeholder, named after the
				// country.
				r.material.mainTexture = Add<UlkeTextures>(country).sari;
				Add<Kilit2OzelAktif>(country);
				Add<UlkeSes>(country);
				Add<ClickExplosion>(country);
				Add<YedekUlkeDegerleri>(country);
				Add<IsimYazdirma>(country);
			}
		}

		// A stats panel and its sixteen texts; the enemy's texts end in "d".
		static void Panel(string menu, string suffix)
		{
			Shape(menu, false);
			foreach (string name in new[] { "Name", "Coup", "UlkeSirasi", "MilitaryPower", "MilitaryPowerYazi", "MilitaryPowerSeviye", "Budget", "BudgetLimit", "EconomicPower", "Energy", "Armed", "Birth", "Nationalism", "NationalismSeviye", "WPopulation", "CPopulation" })
				Text(name + suffix);
		}

		// A budget arrow: drawn in the panel's art, so only a collider, off until the panel opens.
		static void Arrow<T>(string name) where T : Component, new()
		{
			// With no renderer, an arrow is never listed by show; it is reached only by name
			// through click once its collider is on.
			GameObject arrow = new GameObject(name);
			arrow.AddComponent<BoxCollider>().enabled = false;
			Add<T>(arrow);
			// KameraKitle is added after the arrow's own click script, so its Awake runs second.
			Add<KameraKitle>(arrow);
		}

		static void BuildBattle()
		{
			GameObject camera = new GameObject("Main Camera");
			// The battle camera stands behind and above the scene, unlike the map camera, which
			// looks straight down from y 200.
			camera.transform.position = new Vector3(0, 3, -10);
			camera.AddComponent<Camera>();
			camera.AddComponent<AudioSource>();
			Add<CameraTurn>(camera);

			// The battle's own MenuLOADSAVAS and BarMavi start shown, unlike the map's hidden
			// objects of the same names, which LoadLevel has already removed.
			GameObject bar = Shape("MenuLOADSAVAS", true);
			bar.AddComponent<AudioSource>();
			Add<Puanlar>(bar).anaBasla = 1;
			Shape("BarMavi", true).transform.localScale = new Vector3(5, 1, 1);
			GameObject sonuc = Shape("MenuSONUC", false);
			sonuc.AddComponent<AudioSource>();
			Add<VictoryDefeat>(sonuc);
			Add<ClickBattleOkay>(BattleButton("Okay", false));
			Add<ClickXBattle>(BattleButton("XBattle", true));
			Shape("MenuQUIT", false);
			Add<ClickBattleYes>(BattleButton("Yes", false));
			Add<ClickBattleCancel>(BattleButton("Cancel", false));
			GameObject aydinlanma = Shape("Aydinlanma", true);
			aydinlanma.AddComponent<AudioSource>();
			aydinlanma.renderer.material.mainTexture = Add<Aydinlanma>(aydinlanma).aydinlanma;
			Add<ShockWave>(Shape("ShockWave", false));

			// Ten planes: x cycles through n % 8 - 4, y rises with n and z steps by 0.8. Plane 1
			// is at (-3, 1, -4) and plane 10 at (-2, 10, 3.2), and all face y 270.
			for (int n = 1; n <= 10; n++)
			{
				GameObject plane = Shape("Plane" + n, true, true);
				plane.transform.position = new Vector3(n % 8 - 4, n, -4 + (n - 1) * 0.8f);
				plane.transform.localEulerAngles = new Vector3(0, 270, 0);
				UcakMove move = Add<UcakMove>(plane);
				move.ucakNumber = n;
				plane.renderer.material.mainTexture = move.ucak1;
				Add<UcakClick>(plane);
				Add<UcakSes>(plane);
				Add<ClickShockWave>(plane);
				// Each plane's explosion is hidden and tagged "Ucak"+n. It gets a MeshCollider
				// that starts off instead of a BoxCollider.
				GameObject explosion = Shape("Explosion" + n, false, null, "Ucak" + n);
				explosion.AddComponent<MeshCollider>().enabled = false;
				Add<Explosion>(explosion);
			}
			for (int n = 1; n <= 3; n++)
			{
				GameObject carrier = new GameObject("Light" + n);
				// Lights 1 to 3 stand at x -2, 0 and 2, all at z -5.
				carrier.transform.position = new Vector3(2 * n - 4, 0, -5);
				Add<LightHareket>(carrier).lightNumber = n;
				Shape("Base" + n, true, null, "Base" + n);
				GameObject c = new GameObject("C" + n, "C" + n);
				c.AddComponent<MeshCollider>();
				// The range starts at 0 instead of the default 10.
				c.AddComponent<Light>().range = 0;
				Add<CClick>(c).baseNumber = n;
				Add<LightClick>(c);
				Add<LightSes>(c);
				Add<LightHalo>(c);
				Add<ClickShockWave>(c);
				// MermiLookAt is added before the ParticleSystem, so its Awake runs while the
				// object has no particle system yet.
				Add<MermiLookAt>(new GameObject("Mermi" + n, "Mermi" + n)).gameObject.AddComponent<ParticleSystem>();
				// Unlike the plane explosions, the light explosions start shown and have no
				// collider.
				Add<Explosion>(Shape("ExplosionLight" + n, true, null, "ExplosionLight" + n)).t = 4;
			}
		}
	}
}
