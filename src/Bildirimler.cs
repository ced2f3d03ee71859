/*
 * Runs a news ticker as a small state machine in basla: 1 shows the renderer and fetches the
 * TextMesh, 2 swaps in a random line every one to five seconds, and 3 hides the ticker and returns
 * to idle 0. Other scripts drive it by setting basla, as BarMavi sets 3 when a battle ends.
 */
using UnityEngine;
[System.Serializable]
public class Bildirimler : MonoBehaviour {
	public int basla;
	public int randomCumle;
	public float randomBekleme;
	public float t;
	
	public TextMesh textText;
	
	public virtual void Start (){
	}
	public virtual void Update (){
		
		if(basla == 1){
			this.renderer.enabled = true; 
			textText = (TextMesh)GameObject.Find("Bildirimler").gameObject.GetComponent(typeof(TextMesh));
			basla = 2;
		}
		
		
		if(basla == 2){
			t += Time.deltaTime;
            if (t >= randomBekleme) {
                // Integer Range excludes its upper bound, so this yields 1 to 10, one per message
                // below.
                randomCumle = Random.Range(1, 11);
				
				if(randomCumle == 1){
					textText.text = "Commanders are debating war strategy";
				}
				if(randomCumle == 2){
					textText.text = "Military shipments are being made";
				}
				if(randomCumle == 3){
					textText.text = "Level of damage is record breaking";
				}
				if(randomCumle == 4){
					textText.text = "Military bases are being bombed";
				}
				if(randomCumle == 5){
					textText.text = "Global powers are focused on this war";
				}
				if(randomCumle == 6){
					textText.text = "Biological weapons are being used";
				}
				if(randomCumle == 7){
					textText.text = "People took to the streets";
				}
				if(randomCumle == 8){
					textText.text = "Youth joined the military";
				}
				if(randomCumle == 9){
					textText.text = "The level of destruction is irreversible";
				}
				if(randomCumle == 10){
					textText.text = "There is a considerable reduction in population";
				}
				
				
                // Float Range includes both ends; the wait before the first line is whatever
                // randomBekleme held at the start.
                randomBekleme = Random.Range(1.0f, 5.0f);
                t = 0;
            }
			
			
		}
		if(basla == 3){
			this.renderer.enabled = false; 
			basla = 0;
		}
		
	}
}
