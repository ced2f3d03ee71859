/*
 * After Return is pressed, runs fifteen rounds spaced beklenecekSure frames apart; each round
 * draws two numbers from 1 to 168 and sets ulkeSirasi to 50 on the object tagged 90.
 */
using UnityEngine;

public class SavasSecimi : MonoBehaviour 
{
	public UlkeSirasi  degerleriDegistir; 
	
	public int    dunyaNufusu;
	
	public int    randomBasladi;	
	public int    birden15;	
	public int    birden168Birinci;
	public int    birden168Ikinci;	

	public int    beklenenSure;
	public int    beklenecekSure;


	
	void Start () 
	{
		
	}
	
	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.Return))
		{
		  randomBasladi = 1;
		}
		
		
		if( randomBasladi == 1)
		{
		// The wait counts frames, not seconds: with beklenecekSure 30, the fifteen rounds take 450
		// frames.
		beklenenSure++;
		
		if( beklenenSure >= beklenecekSure)
		{
			birden168Birinci = Random.Range(1 ,169);
			birden168Ikinci = Random.Range(1 ,169);
			
			birden15++;
			
        degerleriDegistir = GameObject.FindGameObjectWithTag("90").gameObject.GetComponent(typeof (UlkeSirasi)) as UlkeSirasi;
        degerleriDegistir.ulkeSirasi = 50;
			
		 beklenenSure = 0;
			
		// Pressing Return during a run does not restart the round count.
		if( birden15 == 15)
		{
		randomBasladi = 0;
		birden15 = 0;
		}
		}
		}
	}
}
