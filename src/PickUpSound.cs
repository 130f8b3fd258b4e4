/*
 * Removes its game object five seconds after it starts.
 */
using UnityEngine;

[System.Serializable]
public class PickUpSound : MonoBehaviour {


    public virtual void Start () {
        Destroy ( gameObject, 5 );

    }
}
