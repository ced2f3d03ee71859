/*
 * Runs the battle's score bar. While anaBasla is 1, each frame shrinks BarMavi's x scale by an
 * amount set by the ratio of the two budgets on DontDestroyObject, and clicks recorded in basla
 * and puan push it back up. Once the scale reaches 10 or 0, the next frame records durum 1 or 2,
 * clamps the bar, and shows MenuSONUC with the victory or defeat texture, the Okay button and its
 * sound if enabled. basla 3, set by ClickBattleYes, resets the bar to 5.
 */
using UnityEngine;

public class Puanlar : MonoBehaviour {
	/// <summary>
	/// Multiplier for one push: LightClick writes 1, UcakClick writes the clicked object's y
	/// position.
	/// </summary>
	public float puan;
	
	
	
	public Transform barMavi;
	/// <summary>
	/// 1 applies one push, 3 resets the bar; each is cleared to 0 after it is handled.
	/// </summary>
	public int basla;
	
	/// <summary>
	/// 1 runs the bar, 2 shows the result once, 0 leaves it idle.
	/// </summary>
	public int  anaBasla;
	
	public DontDestroy dontDestroy;
	
	public float fark;
	
	public MeshRenderer sonuc;
	public MeshRenderer okay;
	public BoxCollider okayC;
	
	public VictoryDefeat sonucTexture;
	public Renderer sonucR;
	
	
	
	public AudioSource clickSound;
	public DontDestroy dontDestroyDegerler;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	if (anaBasla == 1) {
	
	barMavi = GameObject.Find("BarMavi").gameObject.GetComponent(typeof(Transform)) as Transform;
	dontDestroy = GameObject.Find("DontDestroyObject").gameObject.GetComponent(typeof(DontDestroy)) as DontDestroy;
		// Example: budgets 30 and 10 give fark 3, so the bar loses 0.003 per frame and a
		// LightClick push adds 1 * 3 * 0.05 = 0.15. Equal budgets skip both branches and fark
		// keeps its last value.
		if (dontDestroy.senButceSavas > dontDestroy.dusmanButceSavas) {
			fark = dontDestroy.senButceSavas/dontDestroy.dusmanButceSavas;
			if (fark < 10) {
				barMavi.transform.localScale = new Vector3(barMavi.transform.localScale.x - (fark*0.001f), barMavi.transform.localScale.y, barMavi.transform.localScale.z);
			}
			if (barMavi.transform.localScale.x >= 10 || barMavi.transform.localScale.x <= 0) {
				anaBasla = 2;
			}
		}
		if (dontDestroy.dusmanButceSavas > dontDestroy.senButceSavas) {
			fark = dontDestroy.dusmanButceSavas/dontDestroy.senButceSavas;
			barMavi.transform.localScale = new Vector3(barMavi.transform.localScale.x - (fark*0.0015f), barMavi.transform.localScale.y, barMavi.transform.localScale.z);
			if (barMavi.transform.localScale.x >= 10 || barMavi.transform.localScale.x <= 0) {
				anaBasla = 2;
			}
		}
	// Pushes are read only inside phase 1, so a click made in another phase stays pending in basla
	// until phase 1 runs again.
	if (basla == 1) {
		barMavi.transform.localScale = new Vector3(barMavi.transform.localScale.x + (puan*(fark)*0.05f), barMavi.transform.localScale.y, barMavi.transform.localScale.z);
			if (barMavi.transform.localScale.x >= 10 || barMavi.transform.localScale.x <= 0) {
				anaBasla = 2;
	}
		basla = 0;
	}
	
	
	
	}
	
	if (anaBasla == 2) {
		if (barMavi.transform.localScale.x >= 10) {
			dontDestroy.durum = 1;
			barMavi.transform.localScale = new Vector3(10, barMavi.transform.localScale.y, barMavi.transform.localScale.z);
			sonucTexture = GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(VictoryDefeat)) as VictoryDefeat;
			sonucR = GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(Renderer)) as Renderer;
			sonucR.renderer.material.mainTexture = sonucTexture.victory;
		}
		if (barMavi.transform.localScale.x <=0) {
			dontDestroy.durum = 2;
			barMavi.transform.localScale = new Vector3(0, barMavi.transform.localScale.y, barMavi.transform.localScale.z);
			sonucTexture = GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(VictoryDefeat)) as VictoryDefeat;
			sonucR = GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(Renderer)) as Renderer;
			sonucR.renderer.material.mainTexture = sonucTexture.defeat;
		}
		sonuc = GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		sonuc.renderer.enabled = true;
		okay = GameObject.Find("Okay").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		okay.renderer.enabled = true;
		okayC =GameObject.Find("Okay").gameObject.GetComponent(typeof(BoxCollider)) as BoxCollider;
		okayC.collider.enabled = true;
		//SES CALMA START()
		dontDestroyDegerler = GameObject.FindGameObjectWithTag("DontDestroy").gameObject.GetComponent(typeof(DontDestroy)) as DontDestroy;
		if (dontDestroyDegerler.sound == 1) {
			clickSound = GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(AudioSource)) as AudioSource;
			clickSound.audio.Play();
		}
		// Resetting to 0 makes the result screen and sound fire once.
		anaBasla = 0;
	}
	
	if (basla == 3) {
	barMavi.transform.localScale = new Vector3(5, barMavi.transform.localScale.y, barMavi.transform.localScale.z);
	basla = 0;
	}
	}
}
