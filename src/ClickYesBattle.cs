/*
 * Closes the MenuBATTLE12 dialog on a mouse release and opens the battle mode menu. First it
 * enables the Kilit1 collider. It then hides the dialog and both of its buttons, shows
 * MenuBATTLEMODE with Savas and Auto, and sets basla to 1 on the DusmanTaramaBattle of
 * YesBattle12.
 */
using System;

[Serializable]
public class ClickYesBattle : UnityEngine.MonoBehaviour
{
	public UnityEngine.MeshRenderer menuBattle12;
	public UnityEngine.MeshRenderer yesBattle12;
	public UnityEngine.BoxCollider yesBattle12Bc;
	public UnityEngine.MeshRenderer cancelBattle12;
	public UnityEngine.BoxCollider cancelBattle12Bc;
	public UnityEngine.MeshRenderer menuBattleMode;
	public UnityEngine.MeshRenderer savas;
	public UnityEngine.MeshRenderer auto;
	
	public DusmanTaramaBattle dusmanTaramaBasla;
	
	public UnityEngine.BoxCollider kilit1;
	
	public virtual void  Start()
	{		
    }	
	
	public virtual void  Update()
	{    }
	
	public virtual void  OnMouseUp()
	{
		// Kilit1 gets only its collider enabled; none of its renderers is touched here.
		kilit1 = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("Kilit1").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        kilit1.collider.enabled = true;
		
		// The hidden buttons also lose their colliders, so YesBattle12 and CancelBattle12 stop
		// receiving clicks until something enables them again.
		menuBattle12 = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MenuBATTLE12").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        menuBattle12.renderer.enabled = false;
		yesBattle12 = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("YesBattle12").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        yesBattle12.renderer.enabled = false;
		yesBattle12Bc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("YesBattle12").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        yesBattle12Bc.collider.enabled = false;
		cancelBattle12 = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CancelBattle12").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        cancelBattle12.renderer.enabled = false;
		cancelBattle12Bc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("CancelBattle12").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        cancelBattle12Bc.collider.enabled = false;
		
		// Only renderers are enabled for the mode menu, Savas and Auto. Whether they can be
		// clicked depends on colliders this method leaves unchanged.
		menuBattleMode = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MenuBATTLEMODE").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        menuBattleMode.renderer.enabled = true;
		savas = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Savas").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        savas.renderer.enabled = true;
		auto = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Auto").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        auto.renderer.enabled = true;
		
		
		// Disabling YesBattle12's collider doesn't affect this component, and basla is the only
		// field changed on it.
		dusmanTaramaBasla = (DusmanTaramaBattle) UnityEngine.GameObject.Find("YesBattle12").gameObject.GetComponent(typeof(DusmanTaramaBattle)) ;        
        dusmanTaramaBasla.basla = 1;
		
		
	}
}
