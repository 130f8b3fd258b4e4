/*
 * Once at scene start, reads the saved Music preference and hides the musicBeat object when it is
 * 1, or shows it when it is 0 or never saved; other values leave it as the scene set it.
 */
using UnityEngine;
[System.Serializable]
public class MusicControl : MonoBehaviour {
	private object music;
	public GameObject musicBeat;
	public MusicControl() {
	}
	public virtual void Start() {
		music = PlayerPrefs.GetInt("Music");
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(music, 1) ) {
			musicBeat.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(music, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(music, 0) ) {
				musicBeat.gameObject.SetActive(true);
			}
		}
	}
	public virtual void Main() {
	}
}
