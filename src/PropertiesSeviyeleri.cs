/*
 * Maps the text of this object's TextMesh to a bar and a level digit on the AskeriGucSeviyed and
 * AskeriGucRakamd text meshes. It works once per request: setting run to 1 triggers one pass, and
 * the pass sets run back to 0.
 */
using UnityEngine;
[System.Serializable]
public class PropertiesSeviyeleri : MonoBehaviour
{
	public TextMesh seviye;
	public TextMesh rakam;
	public string yazi;
	public int run;
	public void Start()
	{
	}
	public void Update()
	{
		if (run == 1)
		{
			// Five labels are matched, from SUPER POWER (digit 5, longest bar) down to SMALL POWER
			// (digit 1, seven I's). Any other text leaves both targets unchanged.
			yazi = ((TextMesh) GetComponent(typeof(TextMesh))).text;
			if (yazi == "SUPER POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "5";
			}
			if (yazi == "GREAT POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIII";
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "4";
			}
			if (yazi == "REGIONAL POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIIIIIIIIIIIIIIIII";
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "3";
			}
			if (yazi == "MIDDLE POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIIIIIIIIII";
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "2";
			}
			if (yazi == "SMALL POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIII";
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "1";
			}
			// Cleared even when no label matched, so a new pass needs run set to 1 again.
			run = 0;
		}
	}
}
