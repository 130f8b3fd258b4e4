 /*
  * Reads the Rate preference once on start. A value of 1 hides the rate panel and shows the main
  * player; 0, which GetInt returns for a missing key, shows the panel.
  */
 using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class RateControl : MonoBehaviour {
	object checkRate;
	public GameObject rate;
	public GameObject mainPlayer;

	void Start () {
	checkRate = PlayerPrefs.GetInt ("Rate");
	if (RuntimeServices.EqualityOperator(checkRate, 1)) {
	rate.gameObject.SetActive(false);
	mainPlayer.gameObject.SetActive(true);
	}
	else if (RuntimeServices.EqualityOperator(checkRate, null) || RuntimeServices.EqualityOperator(checkRate, 0)) {
	rate.gameObject.SetActive(true);
	}
	}
}
