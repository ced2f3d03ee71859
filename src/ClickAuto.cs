/*
 * Starts an automatic battle on release. It hides the battle mode menu with its Savas and Auto
 * buttons, sets integer flags to 1 on several other scripts, and switches both soldiers to a
 * shooting animation. It also shows a loading menu with blue and red bars. Each target is looked
 * up by name at click time.
 */
using UnityEngine;

[System.Serializable]
public class ClickAuto : MonoBehaviour
{
    public MeshRenderer battleMode;
    public MeshRenderer savas;
    public BoxCollider savasC;
    public MeshRenderer auto;
    public BoxCollider autoC;
    public Animation soldierYou;
    public Animation soldierEnemy;
    public MFYanOn baslaSoldier;

    public Animation turnAround;
    public ConnectCopy connectBasla;

    public MeshRenderer menuLoadSavas;
    public MeshRenderer loadMavi;
    public MeshRenderer loadKirmizi;

    public int atesBasla;

    public BarMavi donguBaslat;
    public DateYilAyBattle date;
    public Bildirimler bildirimler;
    
    public void Start () {

    }

    public void Update () {
   
    }
    
    public void OnMouseUp()
    {
       // atesBasla is only written here; being public, other scripts can read it.
       atesBasla = 1;
       
       bildirimler = GameObject.Find("Bildirimler").gameObject.GetComponent<Bildirimler>();
       bildirimler.basla=1;
       
       battleMode = GameObject.Find("MenuBATTLEMODE").gameObject.GetComponent<MeshRenderer>();
       battleMode.renderer.enabled = false;

       savas = GameObject.Find("Savas").gameObject.GetComponent<MeshRenderer>();
       savas.renderer.enabled = false;
       savasC = GameObject.Find("Savas").gameObject.GetComponent<BoxCollider>();
       savasC.collider.enabled = false;
       auto = GameObject.Find("Auto").gameObject.GetComponent<MeshRenderer>();
       auto.renderer.enabled = false;
       autoC = GameObject.Find("Auto").gameObject.GetComponent<BoxCollider>();
       autoC.collider.enabled = false;

       soldierYou = GameObject.Find("SoldierYou").gameObject.GetComponent<Animation>();
       // CrossFade blends from whatever clip is playing into rapidShooting rather than cutting to
       // it.
       soldierYou.animation.CrossFade("rapidShooting");

       soldierEnemy = GameObject.Find("SoldierEnemy").gameObject.GetComponent<Animation>();
       soldierEnemy.animation.CrossFade("rapidShooting");

       // MFYanOn and ConnectCopy both sit on the object named ConnectCopy, so one name serves two
       // flags.
       baslaSoldier = GameObject.Find("ConnectCopy").gameObject.GetComponent<MFYanOn>();
       baslaSoldier.basla = 1;

       connectBasla = GameObject.Find("ConnectCopy").gameObject.GetComponent<ConnectCopy>();
       connectBasla.basla = 1;

       turnAround = GameObject.Find("ConnectionOfSoldiers").gameObject.GetComponent<Animation>();
       // Wrap mode and the Take 001 speed are set before Play so the clip loops at normal speed;
       // the indexer returns null if no state has that name.
       turnAround.animation.wrapMode = WrapMode.Loop;
       turnAround["Take 001"].speed = 1.0f;
       
       menuLoadSavas = GameObject.Find("MenuLOADSAVAS").gameObject.GetComponent<MeshRenderer>();
       menuLoadSavas.renderer.enabled = true;
       loadMavi = GameObject.Find("BarMavi").gameObject.GetComponent<MeshRenderer>();
       loadMavi.renderer.enabled = true;
       loadKirmizi = GameObject.Find("BarKirmizi").gameObject.GetComponent<MeshRenderer>();
       loadKirmizi.renderer.enabled = true;
       turnAround = GameObject.Find("ConnectionOfSoldiers").gameObject.GetComponent<Animation>();
       turnAround.animation.Play();

       donguBaslat = GameObject.Find("BarMavi").gameObject.GetComponent<BarMavi>();
       // boy is set to 0 on every click, so a repeat click starts BarMavi from the same value.
       donguBaslat.donguBaslat = 1;
       donguBaslat.boy = 0;

       date = GameObject.Find("MenuDATE").gameObject.GetComponent<DateYilAyBattle>();
       date.basla =1;
    }
}
