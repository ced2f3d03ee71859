/*
 * Moves a target along its forward axis and loops it, with lightNumber 1, 2 or 3 setting the world
 * z limit to 5, 9 or 13. On reaching that limit the object jumps back to z = -5 at a random x
 * between -4 and 4. The Base renderer, C collider and Mermi particle emission tagged with the same
 * number are then turned back on, undoing what CClick switched off. Any other lightNumber leaves
 * the object still.
 */
using UnityEngine;

public class LightHareket : MonoBehaviour {
	/// <summary>
	/// Distance per second; each frame moves speed times deltaTime.
	/// </summary>
	public float speed= 1.3f;
	public float randomYan;
	public MeshRenderer lightGorunurluk;
	public MeshCollider cCollider;
	public ParticleSystem particleS;
	
	public int lightNumber;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (lightNumber == 1) {
	transform.Translate (Vector3.forward * speed * Time.deltaTime);
		// If forward matches world z, one loop from -5 to 5 at speed 1.3 takes about 10 / 1.3 ≈
		// 7.7 seconds; targets 2 and 3 travel 14 and 18 units, about 10.8 and 13.8 seconds.
		if (transform.position.z >= 5) {
			transform.position = new Vector3(transform.position.x, transform.position.y, -5);
			// The float overload of Random.Range can return both -4 and 4.
			randomYan = Random.Range(-4.0f,4.0f);
			transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
			
			lightGorunurluk = GameObject.FindGameObjectWithTag("Base1").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			lightGorunurluk.enabled = true;
			
			cCollider = GameObject.FindGameObjectWithTag("C1").gameObject.GetComponent(typeof(MeshCollider)) as MeshCollider;
			cCollider.enabled = true;
			
			particleS =GameObject.FindGameObjectWithTag("Mermi1").gameObject.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
			particleS.enableEmission = true;
			
			}
		}
		
		if (lightNumber == 2) {
	transform.Translate (Vector3.forward * speed * Time.deltaTime);
		if (transform.position.z >= 9) {
			transform.position = new Vector3(transform.position.x, transform.position.y, -5);
			randomYan = Random.Range(-4.0f,4.0f);
			transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
			
			lightGorunurluk = GameObject.FindGameObjectWithTag("Base2").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			lightGorunurluk.enabled = true;
			
			cCollider = GameObject.FindGameObjectWithTag("C2").gameObject.GetComponent(typeof(MeshCollider)) as MeshCollider;
			cCollider.enabled = true;
			
			particleS =GameObject.FindGameObjectWithTag("Mermi2").gameObject.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
			particleS.enableEmission = true;
			
			}
		}
		
		if (lightNumber == 3) {
	transform.Translate (Vector3.forward * speed * Time.deltaTime);
		if (transform.position.z >= 13) {
			transform.position = new Vector3(transform.position.x, transform.position.y, -5);
			randomYan = Random.Range(-4.0f,4.0f);
			transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
			
			lightGorunurluk = GameObject.FindGameObjectWithTag("Base3").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			lightGorunurluk.enabled = true;
			
			
			cCollider = GameObject.FindGameObjectWithTag("C3").gameObject.GetComponent(typeof(MeshCollider)) as MeshCollider;
			cCollider.enabled = true;
			
			particleS =GameObject.FindGameObjectWithTag("Mermi3").gameObject.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
			particleS.enableEmission = true;
			
			}
		}
		
	}
	
}
