/*
 * Shows or hides three gem objects from saved level 21 gem flags. Each frame a stored 1 activates
 * the matching gem and 0 deactivates it, and any other value leaves it as it is.
 */
using UnityEngine;

public class ShowHideStones21 : MonoBehaviour {

	public GameObject Gem01;
	public GameObject Gem02;
	public GameObject Gem03;
	
	private object levelGem01;
	private object levelGem02;
	private object levelGem03;
	
	void Start () {
		// Read only once, so flags saved later take effect only when this component starts again;
		// a key that was never saved reads as 0.
		levelGem01 = PlayerPrefs.GetInt("level21Gem01");
		levelGem02 = PlayerPrefs.GetInt("level21Gem02");
		levelGem03 = PlayerPrefs.GetInt("level21Gem03");
	}
	
	void Update () {
		if (object.Equals(levelGem01, 1)){
			Gem01.gameObject.SetActive(true);
		} else if (levelGem01 == null || object.Equals(levelGem01, 0)){
			Gem01.gameObject.SetActive(false);
		}
		
		if (object.Equals(levelGem02, 1)){
			Gem02.gameObject.SetActive(true);
		} else if (levelGem02 == null || object.Equals(levelGem02, 0)){
			Gem02.gameObject.SetActive(false);
		}
		
		if (object.Equals(levelGem03, 1)){
			Gem03.gameObject.SetActive(true);
		} else if (levelGem03 == null || object.Equals(levelGem03, 0)){
			Gem03.gameObject.SetActive(false);
		}
	}
}
