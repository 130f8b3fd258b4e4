/*
 * Keeps the attached AudioSource busy by starting a random clip from myMusic whenever nothing is
 * playing.
 */
using UnityEngine;

[System.Serializable]
public class RandomSound : MonoBehaviour {
    public AudioClip[] myMusic;

    public virtual void Update () {
        if ( !audio.isPlaying ) {
            playRandomMusic ();
        }
    }

    public virtual void playRandomMusic () {
        // The integer Random.Range excludes its maximum, so the index runs from 0 to Length minus
        // 1.
        audio.clip = myMusic[Random.Range ( 0, myMusic.Length )];
        audio.Play ();
    }
}
