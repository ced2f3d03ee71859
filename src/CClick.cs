/*
 * Handles a click on one of three numbered targets. baseNumber picks the tag suffix, and the press
 * restarts that number's Explosion animation, hides its Base mesh, turns off its C collider and
 * stops its Mermi particle emission. The fields only cache the components found on the latest
 * press. LightHareket turns the same renderer, collider and emission back on for the matching
 * number when its object wraps around.
 */
using UnityEngine;

public class CClick : MonoBehaviour {
		
		public Explosion alevBasaSar;
		public MeshRenderer lightGorunurluk;
		public MeshCollider cCollider;
		public ParticleSystem particleS;
		/// <summary>
		/// Selects tag set 1, 2 or 3; any other value makes a click do nothing.
		/// </summary>
		public int baseNumber;
		
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}
	
	void OnMouseDown () {
		
		if (baseNumber == 1) {
			alevBasaSar = GameObject.FindGameObjectWithTag("ExplosionLight1").gameObject.GetComponent(typeof(Explosion)) as Explosion;
			// Setting t to 0 restarts Explosion's frame sequence, which advances only while t
			// stays below 4 seconds.
			alevBasaSar.t = 0;
			
			lightGorunurluk = GameObject.FindGameObjectWithTag("Base1").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			lightGorunurluk.enabled = false;
			
			cCollider =GameObject.FindGameObjectWithTag("C1").gameObject.GetComponent(typeof(MeshCollider)) as MeshCollider;
			// With the collider off, that target stops taking mouse hits until LightHareket
			// re-enables it.
			cCollider.enabled = false;
			
			particleS = GameObject.FindGameObjectWithTag("Mermi1").gameObject.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
			particleS.enableEmission = false;
			
		}
		
		if (baseNumber == 2) {
			alevBasaSar = GameObject.FindGameObjectWithTag("ExplosionLight2").gameObject.GetComponent(typeof(Explosion)) as Explosion;
			alevBasaSar.t = 0;
			
			lightGorunurluk = GameObject.FindGameObjectWithTag("Base2").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			lightGorunurluk.enabled = false;
			
			cCollider = GameObject.FindGameObjectWithTag("C2").gameObject.GetComponent(typeof(MeshCollider)) as MeshCollider;
			cCollider.enabled = false;
			
			particleS = GameObject.FindGameObjectWithTag("Mermi2").gameObject.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
			particleS.enableEmission = false;
			
		}
		
		if (baseNumber == 3) {
			alevBasaSar = GameObject.FindGameObjectWithTag("ExplosionLight3").gameObject.GetComponent(typeof(Explosion)) as Explosion;
			alevBasaSar.t = 0;
			
			lightGorunurluk = GameObject.FindGameObjectWithTag("Base3").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			lightGorunurluk.enabled = false;
			
			cCollider = GameObject.FindGameObjectWithTag("C3").gameObject.GetComponent(typeof(MeshCollider)) as MeshCollider;
			cCollider.enabled = false;
			
			particleS = GameObject.FindGameObjectWithTag("Mermi3").gameObject.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
			particleS.enableEmission = false;
			
		}
	}
}
