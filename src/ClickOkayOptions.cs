/*
 * Closes the options menu on release. It hides the MenuPROPERTIES panel and its three check boxes,
 * disables their colliders so they cannot be clicked while hidden, and finally hides and disables
 * this button itself.
 */
using UnityEngine;

public class ClickOkayOptions : MonoBehaviour
{
public MeshRenderer options;
public MeshRenderer checkBoxSound;
public BoxCollider checkBoxSoundBc;
public MeshRenderer checkBoxMusic;
public BoxCollider checkBoxMusicBc;
public MeshRenderer checkBoxPro;
public BoxCollider checkBoxProBc;

        // Use this for initialization
        public void Start() {}
       
        // Update is called once per frame
        public void Update () {}
    
    
    
public void OnMouseUp ()
{
options = GameObject.Find ("MenuPROPERTIES").gameObject.GetComponent<MeshRenderer>();
options.renderer.enabled = false;

checkBoxSound = GameObject.Find ("CheckBoxSound").gameObject.GetComponent<MeshRenderer>();
checkBoxSound.renderer.enabled = false;

checkBoxMusic = GameObject.Find ("CheckBoxMusic").gameObject.GetComponent<MeshRenderer>();
checkBoxMusic.renderer.enabled = false;

checkBoxPro = GameObject.Find ("CheckBoxPro").gameObject.GetComponent<MeshRenderer>();
checkBoxPro.renderer.enabled = false;

checkBoxSoundBc = GameObject.Find ("CheckBoxSound").gameObject.GetComponent<BoxCollider>();
checkBoxSoundBc.collider.enabled = false;

checkBoxMusicBc = GameObject.Find ("CheckBoxMusic").gameObject.GetComponent<BoxCollider>();
checkBoxMusicBc.collider.enabled = false;

checkBoxProBc = GameObject.Find ("CheckBoxPro").gameObject.GetComponent<BoxCollider>();
checkBoxProBc.collider.enabled = false;

// Turned off last, after the menu parts, so this button cannot be clicked again until its renderer
// and collider are enabled again.
renderer.enabled = false;
collider.enabled = false;
}
    
}
