/*
 * Restores a saved game from PlayerPrefs into the scene, one country per frame. On its first
 * Update it applies the stored sound, music and vibration options. While basla is 1, each Update
 * advances numara, loads the country object tagged with that number and recolours its map tile.
 * When numara reaches 168 it restores the Cube values, the dates and the buttons, and settles any
 * pending battle result held on the DontDestroy object. YuklemeAktif sets basla to 1, and it goes
 * back to 0 after country 168. While the yedekKaydi preference is 0, each country's backup values
 * are also written to PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class Yukleme : MonoBehaviour {
	/// <summary>
	/// Set to 1 to start the load loop, and reset to 0 once numara 168 has been handled.
	/// </summary>
	public int basla;
	/// <summary>
	/// Number of the country being loaded. It is incremented before each use and also serves as the
	/// tag and the PlayerPrefs key prefix.
	/// </summary>
	public int numara;
	public UlkeSirasi ulkeDegerler;
	public NWOAktif oyunDurumu;
	public BoxCollider kilit1;
	public UlkeTextures ulkeTexture;
	public Renderer ulkeRenderer;
	public OyunBasladi cubeDegerler;
	public int yedekKaydi;
	public YedekUlkeDegerleri yedekUlkeDegerler;
	public ClickBattle battle;
	public AktifPasifEnd aktifPasifEnd;
	public BoxCollider newGame;
	public AktifPasifEnd endTurn;
	public BoxCollider endTurnC;
	public KaydetmeBattle battleGiris;
	public DontDestroy dontDestroyDegerler;
	public ClickBattle battleUlkeSirasi;
	public UlkeSirasi dusmanDeger;
	/// <summary>
	/// The larger battle budget divided by the smaller one. It divides both the population losses
	/// and the months that pass.
	/// </summary>
	public float fark;
	public int taratmaOnay;
	public UlkeTextures senTexture;
	public Renderer dusmanTexture;
	public Renderer senTextureY;
	public UlkeTextures dusmanTextureY;
	public NWOAktif seninUlkenD;
	public Taratma taratmaDegerler;
	public UlkeSirasi senDegerFromUlke;
	public UlkeSirasi anaKilit;
	public DateYilAy dateYilAy;
	public DateYilAyBattle dateYilAyBattle;
	public TextMesh ayT;
	public TextMesh yilT;
	public ClickCheckSound checkSoundO;
	public ClickCheckMusic checkMusicO;
	public ClickCheckPro checkVibrationO;
	public DontDestroy checkSoundDont;
	public MeshRenderer checkSoundMR;
	public MeshRenderer checkMusicMR;
	public MeshRenderer checkVibrationMR;
	/// <summary>
	/// Stays 0 until the option settings have been applied once.
	/// </summary>
	public int sesDenetim;
	public AudioSource anaMusic;
	
	// Use this for initialization
	 void Start () {

	
	}
	
	// Update is called once per frame
	 void Update () {
	
		// Runs a single time: it fetches the option checkboxes, the DontDestroy object and the map
		// music source, copies the saved option values into them, then sets sesDenetim so later
		// frames skip this block.
		if(sesDenetim == 0)
		{
			checkSoundO = (ClickCheckSound)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(ClickCheckSound)); 
			checkMusicO = (ClickCheckMusic)GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(ClickCheckMusic)); 
			checkVibrationO = (ClickCheckPro)GameObject.Find("CheckBoxPro").gameObject.GetComponent(typeof(ClickCheckPro));
			checkSoundDont = (DontDestroy)GameObject.FindGameObjectWithTag("DontDestroy").gameObject.GetComponent(typeof(DontDestroy));	
			anaMusic = (AudioSource)GameObject.Find("MapNano").gameObject.GetComponent(typeof(AudioSource)); 			
			checkSoundO.optionsSoundOnOff = PlayerPrefs.GetInt("CheckSoundO");
			checkMusicO.optionsMusicOnOff = PlayerPrefs.GetInt("CheckMusicO");
			checkVibrationO.optionsVibrationOnOff = PlayerPrefs.GetInt("CheckVibrationO");
			checkSoundDont.sound = PlayerPrefs.GetInt("SoundDont");
			checkSoundDont.vibration = PlayerPrefs.GetInt("VibrationDont");
			// Music starts only when the saved music option is 1. A missing key reads as 0, so the
			// music stays silent.
			if(checkMusicO.optionsMusicOnOff == 1)
				anaMusic.audio.Play();
			
			sesDenetim = 1;
		}
		
		if(basla == 1)
		{
			
			
			// Incrementing first means a numara of 0 loads tag "1" on the first frame. Only one
			// country is handled per frame.
			numara=numara+1;
			// Each country object carries its number as its tag. The keys read below are that
			// number followed by the field name, for example "12population".
			ulkeDegerler = (UlkeSirasi)GameObject.FindGameObjectWithTag((numara).ToString()).gameObject.GetComponent(typeof(UlkeSirasi)); 
			ulkeDegerler.ulkeSirasi = PlayerPrefs.GetInt(numara+"ulkeSirasi");
			ulkeDegerler.anaKilit = PlayerPrefs.GetInt(numara+"anaKilit");
			ulkeDegerler.askeriButceOrjinal10 = PlayerPrefs.GetFloat(numara+"askeriButceOrjinal10");
			ulkeDegerler.askeriButce10 = PlayerPrefs.GetFloat(numara+"askeriButce10");
			ulkeDegerler.askeriButceSavas = PlayerPrefs.GetFloat(numara+"askeriButceSavas");
			ulkeDegerler.askeriGuc5 = PlayerPrefs.GetString(numara+"askeriGuc5");
			ulkeDegerler.devrimOlasiligi5 = PlayerPrefs.GetFloat(numara+"devrimOlasiligi5");
			ulkeDegerler.milliyetcilik10 = PlayerPrefs.GetFloat(numara+"milliyetcilik10");
			ulkeDegerler.dogumOrani10 = PlayerPrefs.GetFloat(numara+"dogumOrani10");
			ulkeDegerler.ekonomikGuc5 = PlayerPrefs.GetFloat(numara+"ekonomikGuc5");
			ulkeDegerler.enerjiKaynaklari6 = PlayerPrefs.GetFloat(numara+"enerjiKaynaklari6");
			ulkeDegerler.guvenilirlik9 = PlayerPrefs.GetFloat(numara+"guvenilirlik9");
			ulkeDegerler.silahlanma6 = PlayerPrefs.GetFloat(numara+"silahlanma6");
			ulkeDegerler.population = PlayerPrefs.GetFloat(numara+"population");
			
			// The same tagged object holds dost and seninUlken, which choose the texture applied
			// below.
			oyunDurumu = (NWOAktif)GameObject.FindGameObjectWithTag((numara).ToString()).gameObject.GetComponent(typeof(NWOAktif)); 
			oyunDurumu.dost = PlayerPrefs.GetInt(numara+"dost");
			oyunDurumu.seninUlken = PlayerPrefs.GetInt(numara+"seninUlken");
			
			// The texture set comes from the object tagged with this country's ulkeSirasi, which
			// can differ from numara. A country therefore renders with the textures of the country
			// it lists.
			ulkeTexture = (UlkeTextures)GameObject.FindGameObjectWithTag((ulkeDegerler.ulkeSirasi).ToString()).gameObject.GetComponent(typeof(UlkeTextures)); 
			ulkeRenderer = (Renderer)GameObject.FindGameObjectWithTag((numara).ToString()).gameObject.GetComponent(typeof(Renderer)); 
			
			if(oyunDurumu.dost == 0)
				
				ulkeRenderer.renderer.material.mainTexture = ulkeTexture.sari;
		
			if(oyunDurumu.dost == 1)
				
				ulkeRenderer.renderer.material.mainTexture = ulkeTexture.friend;
			
			if(oyunDurumu.dost == 2)
			
				ulkeRenderer.renderer.material.mainTexture = ulkeTexture.dusman;
			
			// This check runs last, so kendi overrides whatever texture the dost value chose.
			if(oyunDurumu.seninUlken == 1)
				
				ulkeRenderer.renderer.material.mainTexture = ulkeTexture.kendi;
			
			// This is the same component as ulkeDegerler, so the anaKilit value loaded above ends
			// as 0.
			anaKilit = (UlkeSirasi)GameObject.FindGameObjectWithTag((numara).ToString()).gameObject.GetComponent(typeof(UlkeSirasi)); 
			anaKilit.anaKilit = 0;
			
			
				
					// The one-time global restore runs only on the frame that handles country 168.
					if(numara == 168 ){
							
						// Cube's ulkeSirasi and budgets act as the player's side in the battle
						// code below. They are read from keys prefixed "Cube".
						cubeDegerler = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi)); 
						cubeDegerler.oyunBasladi = PlayerPrefs.GetInt("CubeOyunBasladi");
						cubeDegerler.yazdir = PlayerPrefs.GetInt("CubeYazdir");
						cubeDegerler.nameOfCountry = PlayerPrefs.GetString("CubeNameOfCountry");
						cubeDegerler.ulkeSirasi = PlayerPrefs.GetInt("CubeUlkeSirasi");
						cubeDegerler.askeriButce = PlayerPrefs.GetFloat("CubeAskeriButce");
						cubeDegerler.askeriButceOrjinal = PlayerPrefs.GetFloat("CubeAskeriButceOrjinal");
						cubeDegerler.askeriButceSavas = PlayerPrefs.GetFloat("CubeAskeriButceSavas");
						cubeDegerler.askeriGuc = PlayerPrefs.GetString("CubeAskeriGuc");
						cubeDegerler.devrimOlasiligi = PlayerPrefs.GetFloat("CubeDevrimOlasiligi");
						cubeDegerler.milliyetcilik = PlayerPrefs.GetFloat("CubeMilliyetcilik");
						cubeDegerler.dogumOrani = PlayerPrefs.GetFloat("CubeDogumOrani");
						cubeDegerler.ekonomikGuc = PlayerPrefs.GetFloat("CubeEkonomikGuc");
						cubeDegerler.enerjiKaynaklari = PlayerPrefs.GetFloat("CubeEnerjiKaynaklari");
						cubeDegerler.guvenilirlik = PlayerPrefs.GetFloat("CubeGuvenilirlik");
						cubeDegerler.silahlanma = PlayerPrefs.GetFloat("CubeSilahlanma");
						cubeDegerler.population = PlayerPrefs.GetFloat("CubePopulation");
						cubeDegerler.populationW = PlayerPrefs.GetFloat("CubePopulationW");
						cubeDegerler.endTurn = PlayerPrefs.GetFloat("CubeEndTurn");
						
						dateYilAy = (DateYilAy)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAy));
						dateYilAyBattle = (DateYilAyBattle)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAyBattle));
						dateYilAy.ay = PlayerPrefs.GetFloat("dateAy");
						dateYilAy.yil = PlayerPrefs.GetInt("dateYil");
						dateYilAyBattle.ay = PlayerPrefs.GetFloat("dateAyB");
						dateYilAyBattle.yil = PlayerPrefs.GetInt("dateYilB");
						
						battle = (ClickBattle)GameObject.Find("Battle").gameObject.GetComponent(typeof(ClickBattle)); 
						battle.ulkeSirasi = PlayerPrefs.GetInt("battleUlkeSirasi");
						
						// Kilit1's collider is switched off on every load.
						kilit1 = (BoxCollider)GameObject.Find("Kilit1").gameObject.GetComponent(typeof(BoxCollider));
						kilit1.collider.enabled = false;
						
						// NewGame and EndTurn are re-enabled only when the save records
						// oyunBasladi as 1.
						if(cubeDegerler.oyunBasladi == 1){									
							
							aktifPasifEnd = (AktifPasifEnd)GameObject.Find("NewGame").gameObject.GetComponent(typeof(AktifPasifEnd));
							aktifPasifEnd.pasifEnd = 0;
							
							endTurn = (AktifPasifEnd)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(AktifPasifEnd));
							endTurn.pasifEnd = 0;
							
							newGame= (BoxCollider)GameObject.Find("NewGame").gameObject.GetComponent(typeof(BoxCollider)); 
							newGame.collider.enabled = true;
							
							endTurnC= (BoxCollider)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(BoxCollider)); 
							endTurnC.collider.enabled = true;
							
							
							
						}
						
						dontDestroyDegerler = (DontDestroy)GameObject.FindGameObjectWithTag("DontDestroy").gameObject.GetComponent(typeof(DontDestroy));	

						
						// A battleGiris of 1 means a battle result is waiting to be applied. It is
						// cleared at the end, so the result is applied once.
						if(dontDestroyDegerler.battleGiris == 1){					
							
							battleUlkeSirasi = (ClickBattle)GameObject.Find("Battle").gameObject.GetComponent(typeof(ClickBattle)); 
							// The enemy is the country whose tag equals the saved battle
							// ulkeSirasi. The player's side uses Cube's ulkeSirasi.
							dusmanDeger = (UlkeSirasi)GameObject.FindGameObjectWithTag((battleUlkeSirasi.ulkeSirasi).ToString()).gameObject.GetComponent(typeof(UlkeSirasi)); 
							dusmanTexture = (Renderer)GameObject.FindGameObjectWithTag((battleUlkeSirasi.ulkeSirasi).ToString()).gameObject.GetComponent(typeof(Renderer)); 
							senTexture = (UlkeTextures)GameObject.FindGameObjectWithTag((cubeDegerler.ulkeSirasi).ToString()).gameObject.GetComponent(typeof(UlkeTextures)); 
							senTextureY = (Renderer)GameObject.FindGameObjectWithTag((cubeDegerler.ulkeSirasi).ToString()).gameObject.GetComponent(typeof(Renderer)); 
							dusmanTextureY = (UlkeTextures)GameObject.FindGameObjectWithTag((battleUlkeSirasi.ulkeSirasi).ToString()).gameObject.GetComponent(typeof(UlkeTextures)); 
							seninUlkenD = (NWOAktif)GameObject.FindGameObjectWithTag((battleUlkeSirasi.ulkeSirasi).ToString()).gameObject.GetComponent(typeof(NWOAktif)); 
							taratmaDegerler = (Taratma)GameObject.Find("Cube").gameObject.GetComponent(typeof(Taratma)); 
							senDegerFromUlke = (UlkeSirasi)GameObject.FindGameObjectWithTag((cubeDegerler.ulkeSirasi).ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
							
							// The two checks divide the larger budget by the smaller, and 0.000001
							// keeps the divisor from being zero. Budgets of 300 and 100 give a
							// fark of 3 whichever side holds them. Equal budgets fall to the
							// second check and give just under 1.
							if (!(dontDestroyDegerler.senButce <= dontDestroyDegerler.dusmanButce))
								fark = dontDestroyDegerler.senButce /(dontDestroyDegerler.dusmanButce+0.000001F);
							
							if (!(dontDestroyDegerler.dusmanButce < dontDestroyDegerler.senButce))
								fark = dontDestroyDegerler.dusmanButce /(dontDestroyDegerler.senButce+0.000001F);
							
							// Each side loses population/fark, and populationW loses both amounts.
							// With a fark of 3, a population of 90 drops to 60. Close budgets make
							// fark near 1 and remove almost the whole population.
							cubeDegerler.populationW = cubeDegerler.populationW - (dusmanDeger.population/fark + cubeDegerler.population/fark);
							cubeDegerler.population = cubeDegerler.population - (cubeDegerler.population/fark);
							dusmanDeger.population = dusmanDeger.population - (dusmanDeger.population/fark);
							
							// For durum 1, the player gains half the enemy's war budget and the
							// enemy loses all of it. durum is then reset so the result is not
							// applied again.
							if(dontDestroyDegerler.durum == 1){
								cubeDegerler.askeriButce =  cubeDegerler.askeriButce + (dusmanDeger.askeriButceSavas/2) ;
								dusmanDeger.askeriButce10 = dusmanDeger.askeriButce10-dusmanDeger.askeriButceSavas;
								dusmanDeger.askeriButceSavas = 0;
								
								dontDestroyDegerler.durum = 0;
								
								
								// The enemy falls when its budget is at most 0.01 or its
								// revolution chance is 95 or more. Its population joins the
								// player's, its tile takes the player's kendi texture, and it is
								// marked seninUlken. Its ulkeSirasi becomes the player's, and
								// Taratma receives both indices with ulkeler set to 1.
								if(dusmanDeger.askeriButce10 <= 0.01F || !(dusmanDeger.devrimOlasiligi5 < 95) ){
									taratmaOnay = 1;
									cubeDegerler.population = cubeDegerler.population + dusmanDeger.population;
									dusmanDeger.askeriButceOrjinal10 = dusmanDeger.askeriButce10;
									cubeDegerler.askeriButceOrjinal = cubeDegerler.askeriButce;
									dusmanTexture.renderer.material.mainTexture = senTexture.kendi;
									seninUlkenD.seninUlken = 1;
									taratmaDegerler.sen = cubeDegerler.ulkeSirasi;
									taratmaDegerler.dusman = dusmanDeger.ulkeSirasi;
									dusmanDeger.ulkeSirasi = cubeDegerler.ulkeSirasi;
									taratmaDegerler.ulkeler = 1;
								}
							}
							
							
							// durum 2 mirrors durum 1 with the two sides swapped.
							if(dontDestroyDegerler.durum == 2){
								dusmanDeger.askeriButce10 = dusmanDeger.askeriButce10 + (cubeDegerler.askeriButceSavas/2);
								cubeDegerler.askeriButce = cubeDegerler.askeriButce - cubeDegerler.askeriButceSavas;
								cubeDegerler.askeriButceSavas = 0;
								
								dontDestroyDegerler.durum = 0;
								
								// If the player collapses, the player's own country is given the
								// enemy's ulkeSirasi, and Taratma receives both indices with
								// ulkeler set to 2.
								if(cubeDegerler.askeriButce <= 0.01F || !(cubeDegerler.devrimOlasiligi < 95) ){
									taratmaDegerler.sen = cubeDegerler.ulkeSirasi;
									taratmaDegerler.dusman = dusmanDeger.ulkeSirasi;
									senDegerFromUlke.ulkeSirasi = dusmanDeger.ulkeSirasi;
									taratmaDegerler.ulkeler = 2;
								}
							}						
							// The battle advances the calendar by 24/fark months: a fark of 3 adds
							// 8 months, and a fark near 1 adds about 24.
							dateYilAy.ay= dateYilAy.ay+(24/fark);
							
							// Keeps months within 1 to 12. A month of 13 becomes month 1 of the
							// next year, and a month of 25 becomes month 1 two years later.
							if(!(dateYilAy.ay < 13)){
								dateYilAy.yil = dateYilAy.yil + (int)((dateYilAy.ay - 1) / 12);
								dateYilAy.ay = (dateYilAy.ay - 1) % 12 + 1;
							}
							
							ayT = (TextMesh)GameObject.Find("Ay").gameObject.GetComponent(typeof(TextMesh));
							yilT = (TextMesh)GameObject.Find("Yil").gameObject.GetComponent(typeof(TextMesh));
						
							// The "n0" format rounds a fractional month to a whole number for
							// display.
							ayT.text = dateYilAy.ay.ToString("n0");
							yilT.text = dateYilAy.yil.ToString();
							
							dontDestroyDegerler.battleGiris = 0;
							
							
						
						}
						// Ends the load loop. The backup block below still runs for country 168 in
						// this same frame.
						basla = 0;
					}
				
				
			
			
			// Runs for each country while the yedekKaydi preference is 0. The backup keys put the
			// number after the field name, so they are separate entries from the load keys above.
			if(PlayerPrefs.GetInt("yedekKaydi") == 0 ){			
				yedekUlkeDegerler= (YedekUlkeDegerleri)GameObject.FindGameObjectWithTag((numara).ToString()).gameObject.GetComponent(typeof(YedekUlkeDegerleri)); 
				PlayerPrefs.SetFloat("askeriButce10"+numara,yedekUlkeDegerler.askeriButce10);
				PlayerPrefs.SetString("askeriGuc5"+numara,yedekUlkeDegerler.askeriGuc5);
				PlayerPrefs.SetFloat("devrimOlasiligi5"+numara,yedekUlkeDegerler.devrimOlasiligi5);
				PlayerPrefs.SetFloat("milliyetcilik10"+numara,yedekUlkeDegerler.milliyetcilik10);
				PlayerPrefs.SetFloat("dogumOrani10"+numara,yedekUlkeDegerler.dogumOrani10);
				PlayerPrefs.SetFloat("ekonomikGuc5"+numara,yedekUlkeDegerler.ekonomikGuc5);
				PlayerPrefs.SetFloat("enerjiKaynaklari6"+numara,yedekUlkeDegerler.enerjiKaynaklari6);
				PlayerPrefs.SetFloat("guvenilirlik9"+numara,yedekUlkeDegerler.guvenilirlik9);
				PlayerPrefs.SetFloat("silahlanma6"+numara,yedekUlkeDegerler.silahlanma6);
				PlayerPrefs.SetFloat("population"+numara,yedekUlkeDegerler.population);
			
			// After the last country the flag is stored as 1, so later loads skip the backup.
			if(numara >= 168){
				yedekKaydi =1;
				PlayerPrefs.SetInt("yedekKaydi",yedekKaydi);
				}
			}
		}
		
	}
}
