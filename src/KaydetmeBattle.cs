/*
 * Saves the same per-country and global state as the plain save routine, one tagged country object
 * per frame while basla is 1. It then switches to battle mode instead of quitting. On the frame
 * where numara reaches 168, it also stores the Battle object's ulkeSirasi. Next it looks up the
 * enemy country by that number and copies both sides' budget values onto the DontDestroy component
 * of DontDestroyObject. It hides the battle-mode menu and the Savas and Auto controls, shows Stats
 * and EndTurn, sets battleGiris, stores the audio and vibration settings, and loads the BattleGame
 * scene. The scene load is the last step, so every write and UI change happens before it.
 */
using System;
using UnityEngine;

[Serializable]
public class KaydetmeBattle : MonoBehaviour {
	/// <summary>
	/// Trigger flag: Update works only while it equals 1, and this class resets it to 0 on the
	/// frame that handles country 168.
	/// </summary>
	public int basla;
	/// <summary>
	/// Number of the last country saved, incremented before use. Starting from 0, the frames handle
	/// tags "1" through "168" in order.
	/// </summary>
	public int numara;
	public UlkeSirasi ulkeDegerler;
	public NWOAktif oyunDurumu;
	public OyunBasladi cubeDegerler;
	public MeshRenderer menuBattleMode;
	public MeshRenderer savas;
	public BoxCollider savasBc;
	public MeshRenderer auto;
	public BoxCollider autoBc;
	public MeshRenderer stats;
	public BoxCollider statsBc;
	public MeshRenderer endTurn;
	public BoxCollider endTurnBc;
	/// <summary>
	/// Receives the player's and enemy's budgets and the battleGiris flag just before BattleGame
	/// loads.
	/// </summary>
	public DontDestroy dontDestroyDegerler;
	/// <summary>
	/// UlkeSirasi of the country whose tag equals the Battle object's ulkeSirasi, that is, the
	/// opponent.
	/// </summary>
	public UlkeSirasi dusmanDegerler;
	public OyunBasladi senDegerler;
	/// <summary>
	/// This field and battle are both filled from the same Battle object's ClickBattle component.
	/// </summary>
	public ClickBattle ulkeSirasi;
	public ClickBattle battle;
	public DateYilAy dateYilAy;
	public DateYilAyBattle dateYilAyBattle;
	public ClickCheckSound checkSoundO;
	public ClickCheckMusic checkMusicO;
	public ClickCheckPro checkVibrationO;
	public DontDestroy checkSoundDont;
	public void Start () {
	}
	
	public void Update () {
		if (basla == 1) {
			numara++;
			// Each tag from the starting numara+1 to 168 must name an object with both UlkeSirasi
			// and NWOAktif, because the lookups are used without checks.
			ulkeDegerler = ((UlkeSirasi)(GameObject.FindGameObjectWithTag(numara.ToString())).gameObject.GetComponent(typeof(UlkeSirasi)));
			// Keys join the number and the field name, e.g. numara 12 gives "12ulkeSirasi", so
			// each country keeps its own entries.
			PlayerPrefs.SetInt((numara) + "ulkeSirasi", ulkeDegerler.ulkeSirasi);
			PlayerPrefs.SetInt((numara) + "anaKilit", ulkeDegerler.anaKilit);
			PlayerPrefs.SetFloat((numara) + "askeriButceOrjinal10", ulkeDegerler.askeriButceOrjinal10);
			PlayerPrefs.SetFloat((numara) + "askeriButce10", ulkeDegerler.askeriButce10);
			PlayerPrefs.SetFloat((numara) + "askeriButceSavas", ulkeDegerler.askeriButceSavas);
			PlayerPrefs.SetString((numara) + "askeriGuc5", ulkeDegerler.askeriGuc5);
			PlayerPrefs.SetFloat((numara) + "devrimOlasiligi5", ulkeDegerler.devrimOlasiligi5);
			PlayerPrefs.SetFloat((numara) + "milliyetcilik10", ulkeDegerler.milliyetcilik10);
			PlayerPrefs.SetFloat((numara) + "dogumOrani10", ulkeDegerler.dogumOrani10);
			PlayerPrefs.SetFloat((numara) + "ekonomikGuc5", ulkeDegerler.ekonomikGuc5);
			PlayerPrefs.SetFloat((numara) + "enerjiKaynaklari6", ulkeDegerler.enerjiKaynaklari6);
			PlayerPrefs.SetFloat((numara) + "guvenilirlik9", ulkeDegerler.guvenilirlik9);
			PlayerPrefs.SetFloat((numara) + "silahlanma6", ulkeDegerler.silahlanma6);
			PlayerPrefs.SetFloat((numara) + "population", ulkeDegerler.population);
			oyunDurumu = ((NWOAktif)(GameObject.FindGameObjectWithTag(numara.ToString())).gameObject.GetComponent(typeof(NWOAktif)));
			PlayerPrefs.SetInt((numara) + "dost", oyunDurumu.dost);
			PlayerPrefs.SetInt((numara) + "seninUlken", oyunDurumu.seninUlken);
			// Exact match on 168, so the global save and the battle setup run once, on the frame
			// that handles the last country.
			if (numara == 168) {
				cubeDegerler = ((OyunBasladi)(GameObject.Find("Cube")).gameObject.GetComponent(typeof(OyunBasladi)));
				PlayerPrefs.SetInt("CubeOyunBasladi", cubeDegerler.oyunBasladi);
				PlayerPrefs.SetInt("CubeYazdir", cubeDegerler.yazdir);
				PlayerPrefs.SetString("CubeNameOfCountry", cubeDegerler.nameOfCountry);
				PlayerPrefs.SetInt("CubeUlkeSirasi", cubeDegerler.ulkeSirasi);
				PlayerPrefs.SetFloat("CubeAskeriButce", cubeDegerler.askeriButce);
				PlayerPrefs.SetFloat("CubeAskeriButceOrjinal", cubeDegerler.askeriButceOrjinal);
				PlayerPrefs.SetFloat("CubeAskeriButceSavas", cubeDegerler.askeriButceSavas);
				PlayerPrefs.SetString("CubeAskeriGuc", cubeDegerler.askeriGuc);
				PlayerPrefs.SetFloat("CubeDevrimOlasiligi", cubeDegerler.devrimOlasiligi);
				PlayerPrefs.SetFloat("CubeMilliyetcilik", cubeDegerler.milliyetcilik);
				PlayerPrefs.SetFloat("CubeDogumOrani", cubeDegerler.dogumOrani);
				PlayerPrefs.SetFloat("CubeEkonomikGuc", cubeDegerler.ekonomikGuc);
				PlayerPrefs.SetFloat("CubeEnerjiKaynaklari", cubeDegerler.enerjiKaynaklari);
				PlayerPrefs.SetFloat("CubeGuvenilirlik", cubeDegerler.guvenilirlik);
				PlayerPrefs.SetFloat("CubeSilahlanma", cubeDegerler.silahlanma);
				PlayerPrefs.SetFloat("CubePopulation", cubeDegerler.population);
				PlayerPrefs.SetFloat("CubePopulationW", cubeDegerler.populationW);
				PlayerPrefs.SetFloat("CubeEndTurn", cubeDegerler.endTurn);
				dateYilAy = ((DateYilAy)(GameObject.Find("MenuDATE")).gameObject.GetComponent(typeof(DateYilAy)));
				dateYilAyBattle = ((DateYilAyBattle)(GameObject.Find("MenuDATE")).gameObject.GetComponent(typeof(DateYilAyBattle)));
				PlayerPrefs.SetFloat("dateAy", dateYilAy.ay);
				PlayerPrefs.SetInt("dateYil", dateYilAy.yil);
				PlayerPrefs.SetFloat("dateAyB", dateYilAyBattle.ay);
				PlayerPrefs.SetInt("dateYilB", dateYilAyBattle.yil);
				// The opponent's number is saved as "battleUlkeSirasi" alongside the rest of the
				// state.
				battle = ((ClickBattle)(GameObject.Find("Battle")).gameObject.GetComponent(typeof(ClickBattle)));
				PlayerPrefs.SetInt("battleUlkeSirasi", battle.ulkeSirasi);
				// basla is cleared here, before the battle setup, so the per-frame country loop
				// stops even though more work follows in this frame.
				basla = 0;
				ulkeSirasi = ((ClickBattle)(GameObject.Find("Battle")).gameObject.GetComponent(typeof(ClickBattle)));
				// The opponent number is turned into a tag the same way as numara. For example,
				// ulkeSirasi 42 selects the object tagged "42" and reads that country's budgets.
				dusmanDegerler = ((UlkeSirasi)(GameObject.FindGameObjectWithTag(ulkeSirasi.ulkeSirasi.ToString())).gameObject.GetComponent(typeof(UlkeSirasi)));
				senDegerler = ((OyunBasladi)(GameObject.Find("Cube")).gameObject.GetComponent(typeof(OyunBasladi)));
				// Found by the name DontDestroyObject. The settings save further down finds its
				// DontDestroy component by tag instead.
				dontDestroyDegerler = ((DontDestroy)(GameObject.Find("DontDestroyObject")).gameObject.GetComponent(typeof(DontDestroy)));
				// The player side takes askeriButce and askeriButceSavas from the Cube object.
				dontDestroyDegerler.senButce = senDegerler.askeriButce;
				dontDestroyDegerler.senButceSavas = senDegerler.askeriButceSavas;
				// The enemy side takes askeriButce10, not askeriButceOrjinal10, plus
				// askeriButceSavas from the opponent's UlkeSirasi.
				dontDestroyDegerler.dusmanButce = dusmanDegerler.askeriButce10;
				dontDestroyDegerler.dusmanButceSavas = dusmanDegerler.askeriButceSavas;
				// The battle-mode menu, Savas and Auto lose both their rendering and their
				// collider, so they can no longer be seen or clicked.
				menuBattleMode = ((MeshRenderer)(GameObject.Find("MenuBATTLEMODE")).gameObject.GetComponent(typeof(MeshRenderer)));
				menuBattleMode.renderer.enabled = false;
				savas = ((MeshRenderer)(GameObject.Find("Savas")).gameObject.GetComponent(typeof(MeshRenderer)));
				savas.renderer.enabled = false;
				savasBc = ((BoxCollider)(GameObject.Find("Savas")).gameObject.GetComponent(typeof(BoxCollider)));
				savasBc.collider.enabled = false;
				auto = ((MeshRenderer)(GameObject.Find("Auto")).gameObject.GetComponent(typeof(MeshRenderer)));
				auto.renderer.enabled = false;
				autoBc = ((BoxCollider)(GameObject.Find("Auto")).gameObject.GetComponent(typeof(BoxCollider)));
				autoBc.collider.enabled = false;
				// Stats and EndTurn get both renderer and collider enabled, the reverse of the
				// three objects above.
				stats = ((MeshRenderer)(GameObject.Find("Stats")).gameObject.GetComponent(typeof(MeshRenderer)));
				stats.renderer.enabled = true;
				statsBc = ((BoxCollider)(GameObject.Find("Stats")).gameObject.GetComponent(typeof(BoxCollider)));
				statsBc.collider.enabled = true;
				endTurn = ((MeshRenderer)(GameObject.Find("EndTurn")).gameObject.GetComponent(typeof(MeshRenderer)));
				endTurn.renderer.enabled = true;
				endTurnBc = ((BoxCollider)(GameObject.Find("EndTurn")).gameObject.GetComponent(typeof(BoxCollider)));
				endTurnBc.collider.enabled = true;
				// Set after the budgets are copied, so the DontDestroy component holds both the
				// values and the flag when the scene changes.
				dontDestroyDegerler.battleGiris = 1;
				checkSoundO = ((ClickCheckSound)(GameObject.Find("CheckBoxSound")).gameObject.GetComponent(typeof(ClickCheckSound)));
				checkMusicO = ((ClickCheckMusic)(GameObject.Find("CheckBoxMusic")).gameObject.GetComponent(typeof(ClickCheckMusic)));
				checkVibrationO = ((ClickCheckPro)(GameObject.Find("CheckBoxPro")).gameObject.GetComponent(typeof(ClickCheckPro)));
				// The sound, music and vibration settings are written last in the save order, just
				// before the scene load.
				checkSoundDont = ((DontDestroy)(GameObject.FindGameObjectWithTag("DontDestroy")).gameObject.GetComponent(typeof(DontDestroy)));
				PlayerPrefs.SetInt("CheckSoundO", checkSoundO.optionsSoundOnOff);
				PlayerPrefs.SetInt("CheckMusicO", checkMusicO.optionsMusicOnOff);
				PlayerPrefs.SetInt("CheckVibrationO", checkVibrationO.optionsVibrationOnOff);
				PlayerPrefs.SetInt("SoundDont", checkSoundDont.sound);
				PlayerPrefs.SetInt("VibrationDont", checkSoundDont.vibration);
				// The scene change comes after every write and UI toggle above.
				Application.LoadLevel("BattleGame");
			}
		}
	}
	public void Main () {
	}
}
