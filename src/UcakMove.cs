/*
 * Moves a target every frame, and once its world z reaches a limit set per target it hides the
 * renderer and collider of a tagged object, sends the target back to z = -4 at a random x and
 * height, and gives it one of twelve textures at random. The integer ucakNumber picks the branch
 * that runs, and with it both the tag (Ucak1 to Ucak10) and the z limit. Nothing ties ucakNumber
 * to this object's own tag, because the lookup finds whichever active object carries that tag.
 * OnMouseDown uses the same number and tag to turn that renderer and collider back on and to zero
 * the t field of the Explosion on the tagged object. Update and OnMouseDown share only the cached
 * component fields, and each of them fetches those again by tag before using them.
 */
using UnityEngine;

/// <summary>
/// One component per target, and each placed copy picks its behaviour through ucakNumber rather
/// than through separate scripts.
/// </summary>
[System.Serializable]
public class UcakMove : MonoBehaviour
{
	
	/// <summary>
	/// Movement rate in units per second, since Update scales it by Time.deltaTime; a value saved
	/// on the component in the scene replaces the constructor's default of 2.
	/// </summary>
	public float speed ;
	/// <summary>
	/// Last sideways x chosen on reset, drawn with the integer overload of Random.Range, so it
	/// always holds a whole number from -4 to 3.
	/// </summary>
	public float randomYan ;
	/// <summary>
	/// Last height chosen on reset, a float drawn from 1 to 10.
	/// </summary>
	public float randomUst ;
	
	/// <summary>
	/// Last texture index drawn on reset, from 1 to 12; index n selects field ucakn.
	/// </summary>
	public int randomTexture ;
	
	public int patlama ;
	
	/// <summary>
	/// The twelve looks a reset can choose from; adding a thirteenth needs both a new field here
	/// and an upper bound of 14 in the Random.Range draw.
	/// </summary>
	public Texture ucak1 ;
	public Texture ucak2 ;
	public Texture ucak3 ;
	public Texture ucak4 ;
	public Texture ucak5 ;
	public Texture ucak6 ;
	public Texture ucak7 ;
	public Texture ucak8 ;
	public Texture ucak9 ;
	public Texture ucak10 ;
	public Texture ucak11 ;
	public Texture ucak12 ;
	
	/// <summary>
	/// Cached renderer and collider pairs; every use first reassigns them from a fresh tag lookup,
	/// so values set in the Inspector are overwritten. Tags Ucak6 to Ucak10 have no pair of their
	/// own: Update stores theirs in the ucak1 pair and OnMouseDown in the ucak5 pair.
	/// </summary>
	public MeshRenderer ucak1YokEt1 ;
	public MeshCollider ucak1YokEt2 ;
	public MeshRenderer ucak2YokEt1 ;
	public MeshCollider ucak2YokEt2 ;
	public MeshRenderer ucak3YokEt1 ;
	public MeshCollider ucak3YokEt2 ;
	public MeshRenderer ucak4YokEt1 ;
	public MeshCollider ucak4YokEt2 ;
	public MeshRenderer ucak5YokEt1 ;
	public MeshCollider ucak5YokEt2 ;
	
	/// <summary>
	/// Explosion component fetched from the tagged object on each click; only its t field is
	/// written here.
	/// </summary>
	public Explosion alevyokEt ;
	
	/// <summary>
	/// Selects the branch in both Update and OnMouseDown; only 1 to 10 match a branch, so any other
	/// value means the target moves but never resets, and a click changes nothing.
	/// </summary>
	public int ucakNumber ;
	
	
	/// <summary>
	/// Sets only the default speed; every other field starts at its type default until the scene
	/// supplies a value.
	/// </summary>
	public UcakMove()
	{
		speed = 2;
	}

	/// <summary>
	/// Does no setup, so until the first reset the target keeps the position and texture it was
	/// placed with in the scene.
	/// </summary>
	public virtual void  Start ()
	{
		
		
	}

	/// <summary>
	/// Runs once per frame and always moves first, then tests the depth limit of the one branch
	/// matching ucakNumber. A reset happens at most once per crossing, because the new z of -4 is
	/// below every limit, from 4 to 8.
	/// </summary>
	public virtual void  Update ()
	{
		// -Vector3.left is (1, 0, 0), and Translate works in local space by default, so the target
		// moves along its own x axis by speed × deltaTime, e.g. 2 × 0.02 = 0.04 units at 50 frames
		// per second. The limit tests below read world z, so the target only reaches its limit
		// when its rotation turns local x toward world +z.
		transform.Translate(-Vector3.left * speed * Time.deltaTime);
		
		
		
		
		// Target 1 resets once z reaches 4; with its local x facing world +z and speed 2, the trip
		// from -4 to 4 is 8 units and takes 4 seconds.
		if (ucakNumber == 1)
		{
			// Because the test negates less-than, z equal to the limit also triggers the reset.
			if (!(transform.position.z < 4))
			{
				// Disabling the renderer and collider leaves the tagged object active, so later
				// FindGameObjectWithTag calls for Ucak1, which only see active objects, still find
				// it when OnMouseDown turns the parts back on.
				ucak1YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak1").gameObject.GetComponent(typeof(MeshRenderer));
				ucak1YokEt1.enabled = false;
				ucak1YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak1").gameObject.GetComponent(typeof(MeshCollider));
				ucak1YokEt2.enabled = false;
				
				// Sends the target back to z = -4 first; each of the next two writes copies the
				// current position and changes one axis, so all three changes add up no matter
				// their order.
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				// Float overload: the height may land anywhere from 1 to 10.
				randomUst = Random.Range(1f, 10f);
				// Integer overload with an exclusive upper bound: the result is one of -4, -3,
				// ..., 3, so the target never restarts at x = 4.
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				// The integer Range(1, 13) yields 1 to 12, so exactly one of the twelve tests
				// below matches.
				randomTexture = Random.Range(1, 13);
				
				// renderer.material gives this object its own material instance, so the texture
				// change affects only this target; e.g. a draw of 7 skips every test but the
				// seventh and assigns ucak7.
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Target 2 repeats the same steps with tag Ucak2 and a limit of 5, so its trip from -4 is
		// 9 units, 4.5 seconds at speed 2.
		if (ucakNumber == 2)
		{
			if (!(transform.position.z < 5))
			{
				// The Ucak2 parts are kept in the ucak2 pair of fields.
				ucak2YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak2").gameObject.GetComponent(typeof(MeshRenderer));
				ucak2YokEt1.enabled = false;
				ucak2YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak2").gameObject.GetComponent(typeof(MeshCollider));
				ucak2YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				// Same 1 to 12 draw and single matching texture as in target 1.
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Target 3: tag Ucak3 and a limit of 6, a 10-unit trip taking 5 seconds at speed 2.
		if (ucakNumber == 3)
		{
			if (!(transform.position.z < 6))
			{
				// The Ucak3 parts go into the ucak3 pair.
				ucak3YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak3").gameObject.GetComponent(typeof(MeshRenderer));
				ucak3YokEt1.enabled = false;
				ucak3YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak3").gameObject.GetComponent(typeof(MeshCollider));
				ucak3YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Target 4: tag Ucak4 and a limit of 7, an 11-unit trip taking 5.5 seconds at speed 2.
		if (ucakNumber == 4)
		{
			if (!(transform.position.z < 7))
			{
				// The Ucak4 parts go into the ucak4 pair.
				ucak4YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak4").gameObject.GetComponent(typeof(MeshRenderer));
				ucak4YokEt1.enabled = false;
				ucak4YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak4").gameObject.GetComponent(typeof(MeshCollider));
				ucak4YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Target 5: tag Ucak5 and a limit of 8, the longest trip at 12 units, 6 seconds at speed
		// 2.
		if (ucakNumber == 5)
		{
			if (!(transform.position.z < 8))
			{
				// The Ucak5 parts go into the ucak5 pair.
				ucak5YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak5").gameObject.GetComponent(typeof(MeshRenderer));
				ucak5YokEt1.enabled = false;
				ucak5YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak5").gameObject.GetComponent(typeof(MeshCollider));
				ucak5YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Targets 6 to 10 all share the limit of 4 used by target 1; this branch hides the object
		// tagged Ucak6.
		if (ucakNumber == 6)
		{
			if (!(transform.position.z < 4))
			{
				// The Ucak6 parts are stored in the ucak1 fields, so after this reset those fields
				// hold Ucak6's renderer and collider until the next lookup writes them again.
				ucak1YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak6").gameObject.GetComponent(typeof(MeshRenderer));
				ucak1YokEt1.enabled = false;
				ucak1YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak6").gameObject.GetComponent(typeof(MeshCollider));
				ucak1YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				// The texture draw still applies to this object's own renderer, not to the tagged
				// object whose parts were hidden.
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Target 7: tag Ucak7 and a limit of 4, with its parts again held in the ucak1 fields.
		if (ucakNumber == 7)
		{
			if (!(transform.position.z < 4))
			{
				ucak1YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak7").gameObject.GetComponent(typeof(MeshRenderer));
				ucak1YokEt1.enabled = false;
				ucak1YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak7").gameObject.GetComponent(typeof(MeshCollider));
				ucak1YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				// Same twelve-way texture choice as every other branch.
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Target 8: tag Ucak8 and a limit of 4, parts held in the ucak1 fields.
		if (ucakNumber == 8)
		{
			if (!(transform.position.z < 4))
			{
				ucak1YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak8").gameObject.GetComponent(typeof(MeshRenderer));
				ucak1YokEt1.enabled = false;
				ucak1YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak8").gameObject.GetComponent(typeof(MeshCollider));
				ucak1YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Target 9: tag Ucak9 and a limit of 4, parts held in the ucak1 fields.
		if (ucakNumber == 9)
		{
			if (!(transform.position.z < 4))
			{
				ucak1YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak9").gameObject.GetComponent(typeof(MeshRenderer));
				ucak1YokEt1.enabled = false;
				ucak1YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak9").gameObject.GetComponent(typeof(MeshCollider));
				ucak1YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
		
		// Target 10: tag Ucak10 and a limit of 4; this is the last branch, so ucakNumber above 10
		// leaves the target moving without ever resetting.
		if (ucakNumber == 10)
		{
			if (!(transform.position.z < 4))
			{
				ucak1YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak10").gameObject.GetComponent(typeof(MeshRenderer));
				ucak1YokEt1.enabled = false;
				ucak1YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak10").gameObject.GetComponent(typeof(MeshCollider));
				ucak1YokEt2.enabled = false;
				
				transform.position = new Vector3(transform.position.x, transform.position.y, -4);
				
				randomUst = Random.Range(1f, 10f);
				randomYan = Random.Range(- 4, 4);
				
				transform.position = new Vector3(randomYan, transform.position.y, transform.position.z);
				
				transform.position = new Vector3(transform.position.x, randomUst, transform.position.z);
				
				// As in every branch, a new texture is drawn only when the limit is crossed, so
				// the look stays the same for a whole pass.
				randomTexture = Random.Range(1, 13);
				
				if (randomTexture == 1)
					renderer.material.mainTexture = ucak1;
				
				if (randomTexture == 2)
					renderer.material.mainTexture = ucak2;
				
				if (randomTexture == 3)
					renderer.material.mainTexture = ucak3;
				
				if (randomTexture == 4)
					renderer.material.mainTexture = ucak4;
				
				if (randomTexture == 5)
					renderer.material.mainTexture = ucak5;
				
				if (randomTexture == 6)
					renderer.material.mainTexture = ucak6;
				
				if (randomTexture == 7)
					renderer.material.mainTexture = ucak7;
				
				if (randomTexture == 8)
					renderer.material.mainTexture = ucak8;
				
				if (randomTexture == 9)
					renderer.material.mainTexture = ucak9;
				
				if (randomTexture == 10)
					renderer.material.mainTexture = ucak10;
				
				if (randomTexture == 11)
					renderer.material.mainTexture = ucak11;
				
				if (randomTexture == 12)
					renderer.material.mainTexture = ucak12;
			}
		}
	}

	/// <summary>
	/// Unity calls this when the mouse button goes down over this object's collider, so clicks only
	/// register while this object has an enabled collider. It undoes the hiding from Update for the
	/// tag matching ucakNumber and zeroes the t field of that tagged object's Explosion, and it
	/// leaves position and texture as they are.
	/// </summary>
	public virtual void  OnMouseDown ()
	{
		if (ucakNumber == 1)
		{
			// Turns the renderer and collider of the object tagged Ucak1 back on, with a separate
			// lookup for each component.
			ucak1YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak1").gameObject.GetComponent(typeof(MeshRenderer));
			ucak1YokEt1.enabled = true;
			ucak1YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak1").gameObject.GetComponent(typeof(MeshCollider));
			ucak1YokEt2.enabled = true;
			// The Explosion is fetched from the same tagged object, not from this one, and its t
			// is set only after both parts are enabled.
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak1").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Same steps for tag Ucak2, stored in the ucak2 fields.
		if (ucakNumber == 2)
		{
			ucak2YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak2").gameObject.GetComponent(typeof(MeshRenderer));
			ucak2YokEt1.enabled = true;
			ucak2YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak2").gameObject.GetComponent(typeof(MeshCollider));
			ucak2YokEt2.enabled = true;
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak2").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Same steps for tag Ucak3, stored in the ucak3 fields.
		if (ucakNumber == 3)
		{
			ucak3YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak3").gameObject.GetComponent(typeof(MeshRenderer));
			ucak3YokEt1.enabled = true;
			ucak3YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak3").gameObject.GetComponent(typeof(MeshCollider));
			ucak3YokEt2.enabled = true;
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak3").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Same steps for tag Ucak4, stored in the ucak4 fields.
		if (ucakNumber == 4)
		{
			ucak4YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak4").gameObject.GetComponent(typeof(MeshRenderer));
			ucak4YokEt1.enabled = true;
			ucak4YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak4").gameObject.GetComponent(typeof(MeshCollider));
			ucak4YokEt2.enabled = true;
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak4").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Same steps for tag Ucak5, stored in the ucak5 fields.
		if (ucakNumber == 5)
		{
			ucak5YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak5").gameObject.GetComponent(typeof(MeshRenderer));
			ucak5YokEt1.enabled = true;
			ucak5YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak5").gameObject.GetComponent(typeof(MeshCollider));
			ucak5YokEt2.enabled = true;
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak5").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Tags Ucak6 to Ucak10 keep their parts in the ucak5 fields here, while Update keeps them
		// in the ucak1 fields; code reading either pair gets whichever tag was looked up last.
		if (ucakNumber == 6)
		{
			ucak5YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak6").gameObject.GetComponent(typeof(MeshRenderer));
			ucak5YokEt1.enabled = true;
			ucak5YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak6").gameObject.GetComponent(typeof(MeshCollider));
			ucak5YokEt2.enabled = true;
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak6").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Same steps for tag Ucak7, stored in the ucak5 fields.
		if (ucakNumber == 7)
		{
			ucak5YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak7").gameObject.GetComponent(typeof(MeshRenderer));
			ucak5YokEt1.enabled = true;
			ucak5YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak7").gameObject.GetComponent(typeof(MeshCollider));
			ucak5YokEt2.enabled = true;
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak7").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Same steps for tag Ucak8, stored in the ucak5 fields.
		if (ucakNumber == 8)
		{
			ucak5YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak8").gameObject.GetComponent(typeof(MeshRenderer));
			ucak5YokEt1.enabled = true;
			ucak5YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak8").gameObject.GetComponent(typeof(MeshCollider));
			ucak5YokEt2.enabled = true;
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak8").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Same steps for tag Ucak9, stored in the ucak5 fields.
		if (ucakNumber == 9)
		{
			ucak5YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak9").gameObject.GetComponent(typeof(MeshRenderer));
			ucak5YokEt1.enabled = true;
			ucak5YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak9").gameObject.GetComponent(typeof(MeshCollider));
			ucak5YokEt2.enabled = true;
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak9").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
		
		// Same steps for tag Ucak10, the last branch; a click with any ucakNumber outside 1 to 10
		// falls through every test and changes nothing.
		if (ucakNumber == 10)
		{
			ucak5YokEt1 = (MeshRenderer) GameObject.FindGameObjectWithTag("Ucak10").gameObject.GetComponent(typeof(MeshRenderer));
			ucak5YokEt1.enabled = true;
			ucak5YokEt2 = (MeshCollider) GameObject.FindGameObjectWithTag("Ucak10").gameObject.GetComponent(typeof(MeshCollider));
			ucak5YokEt2.enabled = true;
			// The alevyokEt field is overwritten on every click, so it always refers to the
			// Explosion of the most recently clicked tag.
			alevyokEt = (Explosion) GameObject.FindGameObjectWithTag("Ucak10").gameObject.GetComponent(typeof(Explosion));
			alevyokEt.t = 0;
		}
	}
}
