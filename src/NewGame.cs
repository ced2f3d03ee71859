/*
 * Starts a new game in two phases. A release on this object resets the camera, menus, buttons, the
 * Cube's OyunBasladi values and the shown date, then sets basla to 1. Update then handles one
 * numbered object per frame, found by a tag equal to the counter: it resets its UlkeSirasi and
 * NWOAktif values and reloads saved values from PlayerPrefs. After tag 168 it sets both date
 * components, disables the two Kilit colliders and moves basla to 200, which stops the loop.
 */
using UnityEngine;
[System.Serializable]
public class NewGame : MonoBehaviour
{
	public MeshRenderer menuNewGame;
	public MeshRenderer yesNew;
	public BoxCollider yesNewBc;
	public MeshRenderer cancelNew;
	public BoxCollider cancelNewBc;
	public Transform mainCamera;
	/// <summary>
	/// basla is 1 while the per-frame reset runs; any other value keeps Update idle.
	/// </summary>
	public int basla;
	/// <summary>
	/// sayi is the counter turned into a tag. It is incremented before use, so a run starting from
	/// 0 handles tags 1 through 168.
	/// </summary>
	public int sayi;
	public UlkeSirasi ulkeDeger;
	public UlkeTextures ulkeTexture;
	public MeshRenderer ulkeRenderer;
	public NWOAktif nwoAktif;
	public BoxCollider kilit1C;
	public BoxCollider kilit2C;
	public AktifPasifEnd aktifPasifEnd;
	public BoxCollider newGame;
	public OyunBasladi cubeDegerler;
	public AktifPasifEnd endTurn;
	public BoxCollider endTurnC;
	public MeshRenderer nwoR;
	public BoxCollider nwoC;
	public YedekUlkeDegerleri yedekUlkeDegerleri;
	public TextMesh ayT;
	public TextMesh yilT;
	public MeshRenderer nwoAnim;
	public DateYilAy dateYilAy;
	public DateYilAyBattle dateYilAyBattle;
	
	public void Update()
	{
		if (basla == 1)
		{
			sayi = sayi + 1;
			// Each component comes from a separate tag lookup of the same object. If no object has
			// the current tag, the lookup returns null and the chained call throws, which ends
			// that frame's pass.
			ulkeDeger = (UlkeSirasi) GameObject.FindGameObjectWithTag(sayi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			ulkeTexture = (UlkeTextures) GameObject.FindGameObjectWithTag(sayi.ToString()).gameObject.GetComponent(typeof(UlkeTextures));
			ulkeRenderer = (MeshRenderer) GameObject.FindGameObjectWithTag(sayi.ToString()).gameObject.GetComponent(typeof(MeshRenderer));
			nwoAktif = (NWOAktif) GameObject.FindGameObjectWithTag(sayi.ToString()).gameObject.GetComponent(typeof(NWOAktif));
			ulkeDeger.ulkeSirasi = sayi;
			ulkeDeger.anaKilit = 0;
			ulkeDeger.askeriButceOrjinal10 = 0;
			ulkeDeger.askeriButceSavas = 0;
			ulkeRenderer.renderer.material.mainTexture = ulkeTexture.sari;
			nwoAktif.dost = 0;
			nwoAktif.seninUlken = 0;
			yedekUlkeDegerleri = (YedekUlkeDegerleri) GameObject.FindGameObjectWithTag(sayi.ToString()).gameObject.GetComponent(typeof(YedekUlkeDegerleri));
			// Keys join the field name with the counter, so sayi 5 reads "askeriButce105".
			// PlayerPrefs returns 0 or an empty string for keys that were never saved.
			ulkeDeger.askeriButce10 = PlayerPrefs.GetFloat("askeriButce10" + sayi);
			ulkeDeger.askeriGuc5 = PlayerPrefs.GetString("askeriGuc5" + sayi);
			ulkeDeger.devrimOlasiligi5 = PlayerPrefs.GetFloat("devrimOlasiligi5" + sayi);
			ulkeDeger.milliyetcilik10 = PlayerPrefs.GetFloat("milliyetcilik10" + sayi);
			ulkeDeger.dogumOrani10 = PlayerPrefs.GetFloat("dogumOrani10" + sayi);
			ulkeDeger.ekonomikGuc5 = PlayerPrefs.GetFloat("ekonomikGuc5" + sayi);
			ulkeDeger.enerjiKaynaklari6 = PlayerPrefs.GetFloat("enerjiKaynaklari6" + sayi);
			ulkeDeger.guvenilirlik9 = PlayerPrefs.GetFloat("guvenilirlik9" + sayi);
			ulkeDeger.silahlanma6 = PlayerPrefs.GetFloat("silahlanma6" + sayi);
			ulkeDeger.population = PlayerPrefs.GetFloat("population" + sayi);
			// Checked after the reset, so tag 168 is processed before the loop ends. Resetting
			// sayi to 0 lets a later new game start again from tag 1.
			if (sayi >= 168)
			{
				dateYilAy = (DateYilAy) GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAy));
				dateYilAyBattle = (DateYilAyBattle) GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAyBattle));
				dateYilAy.ay = 1;
				dateYilAy.yil = 2015;
				dateYilAyBattle.ay = 1;
				dateYilAyBattle.yil = 2015;
				kilit1C = (BoxCollider) GameObject.Find("Kilit1").gameObject.GetComponent(typeof(BoxCollider));
				kilit1C.collider.enabled = false;
				kilit2C = (BoxCollider) GameObject.Find("Kilit2").gameObject.GetComponent(typeof(BoxCollider));
				kilit2C.collider.enabled = false;
				sayi = 0;
				basla = 200;
			}
		}
	}
	public void OnMouseUp()
	{
		mainCamera = (Transform) GameObject.Find("Main Camera").gameObject.GetComponent(typeof(Transform));
		// position returns a copy of the Vector3 struct, so the edited copy must be assigned back
		// for the camera to move.
		Vector3 kameraPozisyonu = mainCamera.position;
		kameraPozisyonu.x = 0;
		kameraPozisyonu.y = 200;
		kameraPozisyonu.z = 0;
		mainCamera.position = kameraPozisyonu;
		menuNewGame = (MeshRenderer) GameObject.Find("MenuNEWGAME").gameObject.GetComponent(typeof(MeshRenderer));
		menuNewGame.renderer.enabled = false;
		yesNew = (MeshRenderer) GameObject.Find("YesNew").gameObject.GetComponent(typeof(MeshRenderer));
		yesNew.renderer.enabled = false;
		yesNewBc = (BoxCollider) GameObject.Find("YesNew").gameObject.GetComponent(typeof(BoxCollider));
		yesNewBc.collider.enabled = false;
		cancelNew = (MeshRenderer) GameObject.Find("CancelNew").gameObject.GetComponent(typeof(MeshRenderer));
		cancelNew.renderer.enabled = false;
		cancelNewBc = (BoxCollider) GameObject.Find("CancelNew").gameObject.GetComponent(typeof(BoxCollider));
		cancelNewBc.collider.enabled = false;
		aktifPasifEnd = (AktifPasifEnd) GameObject.Find("NewGame").gameObject.GetComponent(typeof(AktifPasifEnd));
		// The NewGame and EndTurn objects get pasifEnd 1 and their colliders are disabled, so
		// neither receives mouse events while the reset runs.
		aktifPasifEnd.pasifEnd = 1;
		endTurn = (AktifPasifEnd) GameObject.Find("EndTurn").gameObject.GetComponent(typeof(AktifPasifEnd));
		endTurn.pasifEnd = 1;
		newGame = (BoxCollider) GameObject.Find("NewGame").gameObject.GetComponent(typeof(BoxCollider));
		newGame.collider.enabled = false;
		endTurnC = (BoxCollider) GameObject.Find("EndTurn").gameObject.GetComponent(typeof(BoxCollider));
		endTurnC.collider.enabled = false;
		cubeDegerler = (OyunBasladi) GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		// With oyunBasladi at 0, a quick click on a map object opens the info panel in NWOAktif
		// instead of toggling the NWO button.
		cubeDegerler.oyunBasladi = 0;
		cubeDegerler.yazdir = 0;
		cubeDegerler.nameOfCountry = "";
		cubeDegerler.ulkeSirasi = 0;
		cubeDegerler.populationW = 7000;
		nwoR = (MeshRenderer) GameObject.Find("NWO").gameObject.GetComponent(typeof(MeshRenderer));
		nwoR.renderer.enabled = false;
		nwoC = (BoxCollider) GameObject.Find("NWO").gameObject.GetComponent(typeof(BoxCollider));
		nwoC.collider.enabled = false;
		ayT = (TextMesh) GameObject.Find("Ay").gameObject.GetComponent(typeof(TextMesh));
		// Only the shown month and year text is set here; the DateYilAy and DateYilAyBattle values
		// are set once the per-frame loop finishes.
		ayT.text = "1";
		yilT = (TextMesh) GameObject.Find("Yil").gameObject.GetComponent(typeof(TextMesh));
		yilT.text = "2015";
		nwoAnim = (MeshRenderer) GameObject.Find("NWOAnim").gameObject.GetComponent(typeof(MeshRenderer));
		nwoAnim.renderer.enabled = false;
		// Update picks up the reset on the next frame.
		basla = 1;
	}
}
