 /*
  * Level 4 gem display: three saved level04Gem flags, loaded once at Start, decide every frame
  * whether each gem object is active.
  */
 using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class ShowHideStones04 : MonoBehaviour {
	public GameObject Gem01;
	public GameObject Gem02;
	public GameObject Gem03;
	/// <summary>
	/// Boxed results of GetInt, compared by value through RuntimeServices.EqualityOperator.
	/// </summary>
	object levelGem01;
	object levelGem02;
	object levelGem03;
	
	void Start () {
	// Absent keys read as 0 and so hide the matching gem.
	levelGem01 = PlayerPrefs.GetInt ("level04Gem01");
	levelGem02 = PlayerPrefs.GetInt ("level04Gem02");
	levelGem03 = PlayerPrefs.GetInt ("level04Gem03");
	}

	void Update () {
	// 1 shows a gem, 0 hides it, and other values keep its current state; each gem is checked on
	// its own.
	if (RuntimeServices.EqualityOperator(levelGem01, 1)) {
	Gem01.gameObject.SetActive(true);
	}
	else if (RuntimeServices.EqualityOperator(levelGem01, null) || RuntimeServices.EqualityOperator(levelGem01, 0)) {
	Gem01.gameObject.SetActive(false);
	}

	if (RuntimeServices.EqualityOperator(levelGem02, 1)) {
	Gem02.gameObject.SetActive(true);
	}
	else if (RuntimeServices.EqualityOperator(levelGem02, null) || RuntimeServices.EqualityOperator(levelGem02, 0)) {
	Gem02.gameObject.SetActive(false);
	}

if (RuntimeServices.EqualityOperator(levelGem03, 1)) {
	Gem03.gameObject.SetActive(true);
	}
	else if (RuntimeServices.EqualityOperator(levelGem03, null) || RuntimeServices.EqualityOperator(levelGem03, 0)) {
	Gem03.gameObject.SetActive(false);
	}
	}
}
