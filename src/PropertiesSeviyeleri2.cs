/*
 * Maps the rating label in this object's TextMesh to a score, from 5 for Free down to 1 for
 * Repressed, and writes it to the TextMesh of the object named EkonomikGucd on a frame where run
 * has been set to 1.
 */
using UnityEngine;

public class PropertiesSeviyeleri2 : MonoBehaviour 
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
		    yazi = GetComponent(typeof (TextMesh)).GetComponent<TextMesh>().text;
			
			// Matching is exact and case-sensitive; an unlisted label changes nothing.
			if( yazi == "Free")
			{
		    seviye = GameObject.Find("EkonomikGucd").GetComponent<TextMesh>();
		    seviye.text = "5";
			}
			if( yazi == "Mostly Free")
			{
		    seviye = GameObject.Find("EkonomikGucd").GetComponent<TextMesh>();
		    seviye.text = "4"; 	
			}
			if( yazi == "Moderately Free")
			{
		    seviye = GameObject.Find("EkonomikGucd").GetComponent<TextMesh>();
		    seviye.text = "3"; 	
			}
			if( yazi == "Mostly Unfree")
			{
		    seviye = GameObject.Find("EkonomikGucd").GetComponent<TextMesh>();
		    seviye.text = "2";
			}
			if( yazi == "Repressed")
			{
		    seviye = GameObject.Find("EkonomikGucd").GetComponent<TextMesh>();
		    seviye.text = "1";
			}
			
			run = 0;
		}
	}
}
