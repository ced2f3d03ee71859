/*
 * Confirms leaving the battle on mouse release. It hides the quit prompt as ClickBattleCancel
 * does, tells Puanlar to reset its bar, and shows the Aydinlanma overlay with its kararma texture
 * and cikis set. It then loads the World War III scene after a short wait.
 */
using UnityEngine;
using System.Collections;

public class ClickBattleYes : MonoBehaviour {
	public MeshRenderer menuQuit;
	public MeshRenderer yes;
	public BoxCollider yesC;
	public MeshRenderer cancel;
	public BoxCollider cancelC;
	public Puanlar puanlar;
	public Aydinlanma cikis;
	public MeshRenderer aydinlatmaMR;
	public Renderer aydinlatmaR;
	public Aydinlanma aydinlatmaT;
	
// Use this for initialization
	void Start () {
		
	}
	
// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Returning IEnumerator makes Unity run this handler as a coroutine, so the yield below can
	/// delay the scene load.
	/// </summary>
	IEnumerator OnMouseUp () {
		
		menuQuit = GameObject.Find("MenuQUIT").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		menuQuit.renderer.enabled = false;
		
		yes = GameObject.Find("Yes").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		yes.renderer.enabled = false;
		
		yesC =GameObject.Find("Yes").gameObject.GetComponent(typeof(BoxCollider)) as BoxCollider;
		yesC.collider.enabled = false;
		
		cancel = GameObject.Find("Cancel").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		cancel.renderer.enabled = false;
		
		cancelC =GameObject.Find("Cancel").gameObject.GetComponent(typeof(BoxCollider)) as BoxCollider;
		cancelC.collider.enabled = false;
		
		puanlar = GameObject.Find("MenuLOADSAVAS").gameObject.GetComponent(typeof(Puanlar)) as Puanlar;
		// basla 3 makes Puanlar's next Update set the bar's x scale back to 5, the midpoint of its
		// 0 to 10 range.
		puanlar.basla = 3;
		
		cikis =GameObject.Find("Aydinlanma").gameObject.GetComponent(typeof(Aydinlanma)) as Aydinlanma;
		cikis.cikis = 1;
		cikis.t = 0;
		aydinlatmaMR =GameObject.Find("Aydinlanma").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		aydinlatmaMR.renderer.enabled = true;
		aydinlatmaR =GameObject.Find("Aydinlanma").gameObject.GetComponent(typeof(Renderer)) as Renderer;
		aydinlatmaT =GameObject.Find("Aydinlanma").gameObject.GetComponent(typeof(Aydinlanma)) as Aydinlanma;
		aydinlatmaR.material.mainTexture = aydinlatmaT.kararma;
		
		// The 0.64 second pause lets the overlay show before the scene is replaced.
		yield return new WaitForSeconds (0.64f);
		
		Application.LoadLevel("World War III");
	}
}
