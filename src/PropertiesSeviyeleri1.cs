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
		    yazi = GetComponent(typeof (TextMesh)).GetComponent<TextMesh>().text.ToString();
			
			if( yazi == "100")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII".ToString();
			}
			if( yazi == "90")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII".ToString(); 	
			}
			if( yazi == "80")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIII".ToString();
			}
			if( yazi == "70")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIIIIIII".ToString(); 	
			}
			if( yazi == "60")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIIIIII".ToString();
			}
			if( yazi == "50")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIIIIIII".ToString(); 	
			}
			if( yazi == "40")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIIIIII".ToString();
			}
			if( yazi == "30")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIIIIIII".ToString();
			}
			if( yazi == "20")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "IIIIIII".ToString();
			}
			if( yazi == "10")
			{
		    seviye = GameObject.Find("MilliyetcilikSeviyed").GetComponent<TextMesh>();
		    seviye.text = "III".ToString();
			}
			
			run = 0;
		}
	}
}
