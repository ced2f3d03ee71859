/*
 * Runs the battle bar: while donguBaslat is 1, each frame moves this object's x scale between 0
 * and 10 at a speed set by the ratio of the two war budgets, and reaching either end settles the
 * battle. Both ends follow the same steps with the roles swapped: hide the battle screens, show
 * the result panel, stop the date and fire effects, then move budget and population between the
 * player's OyunBasladi on "Cube" and the enemy's UlkeSirasi, found by the tag in
 * ClickNWO.ulkeSirasi. A lopsided result also hands the loser's territory over through Taratma.
 */
using UnityEngine;
[System.Serializable]
public class BarMavi:MonoBehaviour{

	/// <summary>
	/// War budgets the bar compares; BattleClick copies them from both sides' askeriButceSavas when
	/// clicked.
	/// </summary>
	public float senButce = 0;
	public float dusmanButce = 0;
	/// <summary>
	/// 1 runs the bar each frame; each battle end sets it back to 0, so the bar halts until
	/// something sets it to 1 again.
	/// </summary>
	public int donguBaslat = 0;
	/// <summary>
	/// Budget ratio, stronger side over weaker; it also divides the population losses when the
	/// battle ends.
	/// </summary>
	public float fark = 0;
	/// <summary>
	/// 0 until the first running frame puts the bar at its start position; this class never sets it
	/// back to 0.
	/// </summary>
	public int boy = 0;
	
	public UlkeSirasi dusmanDeger;
	public UlkeSirasi senDegerFromUlke;
	public OyunBasladi senDeger;
	public NWOAktif seninUlkenD;
	public ClickNWO sira;
	public Animation soldierYou;
	public Animation soldierEnemy;
	public UlkeTextures senTexture;
	public Renderer dusmanTexture;
	public Renderer senTextureY;
	public UlkeTextures dusmanTextureY;
	public UlkeSirasi anaKilit;
	
	public MeshRenderer menuLoadSavas;
	public MeshRenderer loadMavi;
	public MeshRenderer loadKirmizi;
	public MFYanOn fireBasla;
	public MeshRenderer sonuc;
	public MeshRenderer sonucOkay;
	public BoxCollider sonucOkayC;
	public VictoryDefeat victoryDefeat;
	public Renderer victoryDefeatR;
		
	public Taratma taratmaDegerler;
	/// <summary>
	/// Set to 1 only by a conquest in this class; the territory handover on defeat runs only when
	/// it is 1.
	/// </summary>
	public int taratmaOnay = 0;
	public DateYilAyBattle date;
	public Bildirimler bildirimler;

	
	
	public AudioSource sonucSound; 
	public ClickCheckSound soundCheck; 

    public virtual void Start (){
		
		

		
	} 
	
	public virtual void Update (){
		
			if(donguBaslat == 1){
		
			// Enemy at least as strong: the bar starts full at 10 and shrinks toward 0, the defeat
			// end.
			if(dusmanButce>=senButce){
				
			if (boy == 0){
				Vector3 locScl = transform.localScale;
    			locScl.x = 10;
    			transform.localScale = locScl; 
				boy = 1;
			}
			
			// The tiny addend keeps a zero player budget from dividing by zero. Example: enemy
			// 200, player 100 gives fark 2, so the bar loses 0.002 per frame and takes 5000 frames
			// to empty; the speed is per frame, not per second.
			fark = dusmanButce/(senButce+0.000001f);
			
			
			// Only happens when the enemy budget is 0, which in this branch means both are 0; 0.01
			// keeps the bar moving slowly instead of stalling.
			if(fark == 0){
				fark = 0.01f;
			}
			
			Vector3 locSclYeni = transform.localScale;
    		locSclYeni.x = transform.localScale.x -(fark)*0.001f;
    		transform.localScale = locSclYeni; 
			
			
			}
			
			// Player stronger: the bar starts empty at 0 and grows toward 10, the victory end, by
			// the inverse ratio each frame.
			if(dusmanButce<senButce){
				if (boy == 0){
				Vector3 locScl = transform.localScale;
    			locScl.x = 0;
    			transform.localScale = locScl; 
				boy = 1;
			}
			fark = senButce/(dusmanButce+0.000001f);
			
			Vector3 locSclYeni = transform.localScale;
    		locSclYeni.x = transform.localScale.x+(fark)*0.001f;
    		transform.localScale = locSclYeni; 
			
			}
			
			// Victory end. The lookups below run once per battle, because donguBaslat is cleared
			// at the bottom of this block.
			if(transform.localScale.x >= 10){
			bildirimler = (Bildirimler)GameObject.Find("Bildirimler").gameObject.GetComponent(typeof(Bildirimler));
            bildirimler.basla = 3;
			menuLoadSavas = (MeshRenderer)GameObject.Find("MenuLOADSAVAS").gameObject.GetComponent(typeof(MeshRenderer));
			menuLoadSavas.renderer.enabled = false; 
			loadMavi = (MeshRenderer)GameObject.Find("BarMavi").gameObject.GetComponent(typeof(MeshRenderer));
			loadMavi.renderer.enabled = false; 
			loadKirmizi = (MeshRenderer)GameObject.Find("BarKirmizi").gameObject.GetComponent(typeof(MeshRenderer));
			loadKirmizi.renderer.enabled = false; 
			fireBasla = (MFYanOn)GameObject.Find("ConnectCopy").gameObject.GetComponent(typeof(MFYanOn));
			fireBasla.basla = 0;
			sonuc = (MeshRenderer)GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(MeshRenderer));
			sonuc.renderer.enabled = true; 
			
			soundCheck = (ClickCheckSound)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(ClickCheckSound)); 
			if(soundCheck.optionsSoundOnOff == 1){
			sonucSound = (AudioSource) GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(AudioSource));
			sonucSound.audio.Play();
			}
			sonucOkay = (MeshRenderer)GameObject.Find("SonucOkay").gameObject.GetComponent(typeof(MeshRenderer));
			sonucOkay.renderer.enabled = true; 
			sonucOkayC = (BoxCollider)GameObject.Find("SonucOkay").gameObject.GetComponent(typeof(BoxCollider));
			sonucOkayC.collider.enabled = true; 
			
			
			
			
				// Pins the bar exactly at full, since the last step may have gone past 10.
				Vector3 locScl = transform.localScale;
    			locScl.x = 10;
    			transform.localScale = locScl; 
			
			sira = (ClickNWO)GameObject.Find("NWO").gameObject.GetComponent(typeof(ClickNWO));
			// The enemy country is the object whose tag equals the index in ClickNWO.ulkeSirasi;
			// dusmanDeger and anaKilit come from the same lookup.
			dusmanDeger = (UlkeSirasi)GameObject.FindGameObjectWithTag(sira.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			seninUlkenD = (NWOAktif)GameObject.FindGameObjectWithTag(sira.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(NWOAktif));
			senDeger = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			soldierYou = (Animation)GameObject.Find("SoldierYou").gameObject.GetComponent(typeof(Animation));
			soldierEnemy = (Animation)GameObject.Find("SoldierEnemy").gameObject.GetComponent(typeof(Animation));
			senTexture = (UlkeTextures)GameObject.FindGameObjectWithTag(senDeger.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeTextures));
			dusmanTexture = (Renderer)GameObject.FindGameObjectWithTag(sira.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(Renderer));
			anaKilit = (UlkeSirasi)GameObject.FindGameObjectWithTag(sira.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			victoryDefeat = (VictoryDefeat)GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(VictoryDefeat));
			victoryDefeatR = (Renderer) GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(Renderer));
			taratmaDegerler = (Taratma)GameObject.Find("Cube").gameObject.GetComponent(typeof(Taratma));
			
			date = (DateYilAyBattle)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAyBattle));
			date.basla = 0;
			
			// Spoils: the player gains half the enemy's war budget and the enemy's total loses all
			// of it. Example: enemy war budget 60 and total 100 give the player 30 and leave the
			// enemy 40.
			senDeger.askeriButce  = senDeger.askeriButce+(dusmanDeger.askeriButceSavas/2);
    		dusmanDeger.askeriButce10 =dusmanDeger.askeriButce10-dusmanDeger.askeriButceSavas;
			dusmanDeger.askeriButceSavas = 0;
			anaKilit.anaKilit = 0;
			// populationW is reduced first, while both populations still hold their pre-battle
			// values. Closer budgets mean a smaller fark and heavier losses. Example: fark 2,
			// player 80, enemy 40: the player loses 40, the enemy 20, and populationW drops by 60.
			senDeger.populationW = senDeger.populationW-((dusmanDeger.population/fark)+(senDeger.population/fark));
			senDeger.population = senDeger.population-(senDeger.population/fark);
			dusmanDeger.population = dusmanDeger.population-(dusmanDeger.population/fark);
			
			victoryDefeatR.material.mainTexture = victoryDefeat.victory;
			
			// Conquest when the enemy's total budget is nearly gone or its devrimOlasiligi5
			// reaches 95.
			if(dusmanDeger.askeriButce10<=0.01f || dusmanDeger.devrimOlasiligi5>=95)
			{
				
				taratmaOnay = 1;
				senDeger.population = senDeger.population+dusmanDeger.population;
				dusmanDeger.askeriButceOrjinal10 = dusmanDeger.askeriButce10;
				senDeger.askeriButceOrjinal = senDeger.askeriButce;
				dusmanTexture.renderer.material.mainTexture = senTexture.kendi;
				seninUlkenD.seninUlken = 1;
				// Taratma must get both indices before the enemy's ulkeSirasi is overwritten with
				// the player's, which would lose the old index.
				taratmaDegerler.sen= senDeger.ulkeSirasi;
				taratmaDegerler.dusman= dusmanDeger.ulkeSirasi;
				dusmanDeger.ulkeSirasi= senDeger.ulkeSirasi;
				
	            taratmaDegerler.ulkeler = 1;
			
			}
               
			soldierYou.animation.CrossFade("idleWithoutGun");
			soldierEnemy.animation.CrossFade("death");
			soldierEnemy.animation.wrapMode = WrapMode.Once;
			donguBaslat = 0;
				
			}
			// Defeat end, a mirror of victory with the roles swapped; fark now holds enemy over
			// player.
			if(transform.localScale.x <= 0){
				bildirimler = (Bildirimler)GameObject.Find("Bildirimler").gameObject.GetComponent(typeof(Bildirimler));
            	bildirimler.basla = 3;
				menuLoadSavas = (MeshRenderer)GameObject.Find("MenuLOADSAVAS").gameObject.GetComponent(typeof(MeshRenderer));
				menuLoadSavas.renderer.enabled = false; 
				loadMavi = (MeshRenderer)GameObject.Find("BarMavi").gameObject.GetComponent(typeof(MeshRenderer));
				loadMavi.renderer.enabled = false; 
				loadKirmizi = (MeshRenderer)GameObject.Find("BarKirmizi").gameObject.GetComponent(typeof(MeshRenderer));
				loadKirmizi.renderer.enabled = false; 
				fireBasla = (MFYanOn)GameObject.Find("ConnectCopy").gameObject.GetComponent(typeof(MFYanOn));
				fireBasla.basla = 0;
				sonuc = (MeshRenderer)GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(MeshRenderer));
				sonuc.renderer.enabled = true; 
				soundCheck = (ClickCheckSound)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(ClickCheckSound)); 
				if(soundCheck.optionsSoundOnOff == 1){
				sonucSound = (AudioSource) GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(AudioSource));
				sonucSound.audio.Play();
				}
				sonucOkay = (MeshRenderer)GameObject.Find("SonucOkay").gameObject.GetComponent(typeof(MeshRenderer));
				sonucOkay.renderer.enabled = true; 
				sonucOkayC = (BoxCollider)GameObject.Find("SonucOkay").gameObject.GetComponent(typeof(BoxCollider));
				sonucOkayC.collider.enabled = true; 
			
			
				Vector3 locScl = transform.localScale;
    			locScl.x = 0;
    			transform.localScale = locScl; 
			
			sira = (ClickNWO)GameObject.Find("NWO").gameObject.GetComponent(typeof(ClickNWO));
			dusmanDeger = (UlkeSirasi)GameObject.FindGameObjectWithTag(sira.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			senDeger = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			// The player's own country object, found by the tag for OyunBasladi.ulkeSirasi, so its
			// index can be handed over below.
			senDegerFromUlke = (UlkeSirasi)GameObject.FindGameObjectWithTag(senDeger.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			soldierYou = (Animation)GameObject.Find("SoldierYou").gameObject.GetComponent(typeof(Animation));
			soldierEnemy = (Animation)GameObject.Find("SoldierEnemy").gameObject.GetComponent(typeof(Animation));
			senTextureY = (Renderer)GameObject.FindGameObjectWithTag(senDeger.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(Renderer));
			dusmanTextureY = (UlkeTextures)GameObject.FindGameObjectWithTag(sira.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeTextures));
			anaKilit = (UlkeSirasi)GameObject.FindGameObjectWithTag(sira.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			victoryDefeat = (VictoryDefeat)GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(VictoryDefeat));
			victoryDefeatR = (Renderer) GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(Renderer));
			
			date = (DateYilAyBattle)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAyBattle));
			date.basla = 0;
			
			// Mirrored spoils: the enemy's total gains half the player's war budget, and the
			// player's budget loses all of it.
			dusmanDeger.askeriButce10  = dusmanDeger.askeriButce10+(senDeger.askeriButceSavas/2);
    		senDeger.askeriButce = senDeger.askeriButce-senDeger.askeriButceSavas;
			senDeger.askeriButceSavas = 0;
			anaKilit.anaKilit = 0;
			senDeger.populationW = senDeger.populationW-((dusmanDeger.population/fark)+(senDeger.population/fark));
			senDeger.population = senDeger.population-(senDeger.population/fark);
			dusmanDeger.population = dusmanDeger.population-(dusmanDeger.population/fark);
			
			victoryDefeatR.material.mainTexture = victoryDefeat.defeat;
			
			// Loss of territory when the player's budget is nearly gone or devrimOlasiligi reaches
			// 95; the map texture always changes, but the index handover needs taratmaOnay from an
			// earlier conquest.
			if(senDeger.askeriButce<=0.04f || senDeger.devrimOlasiligi>=95)
			{
				senTextureY.renderer.material.mainTexture = dusmanTextureY.kendi;
				if(taratmaOnay==1){
				taratmaDegerler.sen= senDeger.ulkeSirasi;
				taratmaDegerler.dusman= dusmanDeger.ulkeSirasi;
				senDegerFromUlke.ulkeSirasi= dusmanDeger.ulkeSirasi;
				
 		        // 2 here, where a conquest sets 1.
 		        taratmaDegerler.ulkeler = 2;
					
				}
				
			}
			
		
			soldierEnemy.animation.CrossFade("idleWithoutGun");
			soldierYou.animation.CrossFade("death");
			soldierYou.animation.wrapMode = WrapMode.Once;
				donguBaslat = 0;
			}
			
		
			}
	
}
}
