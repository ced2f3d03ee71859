using UnityEngine;

public class PropertiesSeviyeleri1 : MonoBehaviour 
{
	public TextMesh 		seviye;
	
	public string		    yazi;

	public int				run;
		
		void Start () 
	{
		
	}
		
		void Update () 
	{
		if( run == 1)
		{		
		    // Reads the text of this object's own TextMesh; the second GetComponent returns that
		    // same component.
		    yazi = GetComponent(typeof (TextMesh)).GetComponent<TextMesh>().text;
			
			// Only exact multiples of ten from 10 to 100 match, with longer bars for higher
			// values; any other text, such as 55, leaves the bar as it was, though run is still
			// cleared.
			if( yazi == "100")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if( yazi == "90")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII"; 	
			}
			if( yazi == "80")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if( yazi == "70")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIII"; 	
			}
			if( yazi == "60")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIII";
			}
			if( yazi == "50")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIII"; 	
			}
			if( yazi == "40")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIII";
			}
			if( yazi == "30")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIII";
			}
			if( yazi == "20")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIII";
			}
			if( yazi == "10")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "III";
			}
			
			run = 0;
		}
	}
}
