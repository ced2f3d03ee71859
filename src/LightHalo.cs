using UnityEngine;

public class LightHalo : MonoBehaviour {
	public float lightHalo;
	public int lightHaloBaslat;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (lightHaloBaslat == 1) {
		lightHalo += 0.1f;
		light.range = lightHalo;
			if (lightHalo >= 15) {
			 light.range = 0;
			 lightHaloBaslat = 0;
			 lightHalo = 0;
			}
		}
	}
	
	void OnMouseDown () {
		lightHaloBaslat = 1;
	}
}
