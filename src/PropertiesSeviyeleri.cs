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
			yazi = ((TextMesh) GetComponent(typeof(TextMesh))).text;
			if (yazi == "SUPER POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII".ToString();
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "5".ToString();
			}
			if (yazi == "GREAT POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIII".ToString();
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "4".ToString();
			}
			if (yazi == "REGIONAL POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIIIIIIIIIIIIIIIII".ToString();
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "3".ToString();
			}
			if (yazi == "MIDDLE POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIIIIIIIIII".ToString();
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "2".ToString();
			}
			if (yazi == "SMALL POWER")
			{
				seviye = (TextMesh) GameObject.Find("AskeriGucSeviyed").gameObject.GetComponent(typeof(TextMesh));
				seviye.text = "IIIIIII".ToString();
				rakam = (TextMesh) GameObject.Find("AskeriGucRakamd").gameObject.GetComponent(typeof(TextMesh));
				rakam.text = "1".ToString();
			}
			run = 0;
		}
	}
}
