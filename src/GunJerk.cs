/*
 * Whenever the dummy gun's renderer is visible, waits 0.05 seconds and then hides the dummy and
 * shows the real gun, so the dummy appears for only a moment.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GunJerk : MonoBehaviour {

    public GameObject gun;
    public GameObject gunDummy;


    public virtual void Update () {
        if ( gunDummy.renderer.enabled ) {
            // A new coroutine starts on each frame the dummy is still visible, until the first one
            // hides it.
            StartCoroutine ( JerkMe () );
        }
    }

    public virtual IEnumerator JerkMe () {
        yield return new WaitForSeconds ( 0.05f );
        gun.renderer.enabled = true;
        gunDummy.renderer.enabled = false;
    }
}
