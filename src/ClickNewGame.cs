/*
 * Opens the new-game confirmation when this object is released. It shows the MenuNEWGAME panel and
 * turns on both the renderers and the colliders of the YesNew and CancelNew buttons, so they can
 * be seen and clicked. Nothing is hidden here.
 */
using UnityEngine;

public class ClickNewGame : MonoBehaviour
{
public MeshRenderer menuNewGame;
public MeshRenderer yesNew;
public BoxCollider yesNewBc;
public MeshRenderer cancelNew;
public BoxCollider cancelNewBc;

        // Use this for initialization
        public void Start() {}
       
        // Update is called once per frame
        public void Update () {}
    
public void OnMouseUp ()
{
menuNewGame = GameObject.Find ("MenuNEWGAME").gameObject.GetComponent<MeshRenderer>();
menuNewGame.renderer.enabled = true;

yesNew = GameObject.Find ("YesNew").gameObject.GetComponent<MeshRenderer>();
yesNew.renderer.enabled = true;
yesNewBc = GameObject.Find ("YesNew").gameObject.GetComponent<BoxCollider>();
yesNewBc.collider.enabled = true;

cancelNew = GameObject.Find ("CancelNew").gameObject.GetComponent<MeshRenderer>();
cancelNew.renderer.enabled = true;
cancelNewBc = GameObject.Find ("CancelNew").gameObject.GetComponent<BoxCollider>();
cancelNewBc.collider.enabled = true;
}

}
