/*
 * Shows the bonus level button on the menu only when every saved gem flag and the bonus flag read
 * 1. Start reads 76 integer flags from PlayerPrefs once into boxed object fields. Update then
 * compares them all against 1 every frame and toggles the menu objects. Flags are never re-read,
 * so a change saved while this component runs does not show until Start runs again. Nothing here
 * writes any preference; other code must set the keys.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BonusLevelUnlock : MonoBehaviour
{
	/// <summary>
	/// Active only while every flag is 1; Update hides it in every other frame.
	/// </summary>
	public GameObject bonusLevelButton;

	/// <summary>
	/// Deactivated once every flag is 1. No branch here ever reactivates it.
	/// </summary>
	public GameObject collect3Gems;

	/// <summary>
	/// Handled like collect3Gems: hidden once everything is collected and never shown again by this
	/// script.
	/// </summary>
	public GameObject bonusLabel;

	/// <summary>
	/// Holds the "2levelBonus" preference. It must also equal 1 before the button shows, on top of
	/// all 75 gem flags.
	/// </summary>
	private object levelBonus;

	/// <summary>
	/// Gem flags follow one pattern: 25 levels with three gems each, and each field holds the value
	/// of the key with the same name prefixed by "2", as in "2level01Gem01".
	/// </summary>
	private object level01Gem01;

	private object level01Gem02;

	private object level01Gem03;

	private object level02Gem01;

	private object level02Gem02;

	private object level02Gem03;

	private object level03Gem01;

	private object level03Gem02;

	private object level03Gem03;

	private object level04Gem01;

	private object level04Gem02;

	private object level04Gem03;

	private object level05Gem01;

	private object level05Gem02;

	private object level05Gem03;

	private object level06Gem01;

	private object level06Gem02;

	private object level06Gem03;

	private object level07Gem01;

	private object level07Gem02;

	private object level07Gem03;

	private object level08Gem01;

	private object level08Gem02;

	private object level08Gem03;

	private object level09Gem01;

	private object level09Gem02;

	private object level09Gem03;

	/// <summary>
	/// Level 10's three flags. Like every level, each one counts equally in Update; missing any one
	/// keeps the button hidden.
	/// </summary>
	private object level10Gem01;

	private object level10Gem02;

	private object level10Gem03;

	private object level11Gem01;

	private object level11Gem02;

	private object level11Gem03;

	private object level12Gem01;

	private object level12Gem02;

	private object level12Gem03;

	private object level13Gem01;

	private object level13Gem02;

	private object level13Gem03;

	private object level14Gem01;

	private object level14Gem02;

	private object level14Gem03;

	private object level15Gem01;

	private object level15Gem02;

	private object level15Gem03;

	private object level16Gem01;

	private object level16Gem02;

	private object level16Gem03;

	private object level17Gem01;

	private object level17Gem02;

	private object level17Gem03;

	private object level18Gem01;

	private object level18Gem02;

	private object level18Gem03;

	private object level19Gem01;

	private object level19Gem02;

	private object level19Gem03;

	private object level20Gem01;

	private object level20Gem02;

	private object level20Gem03;

	private object level21Gem01;

	private object level21Gem02;

	private object level21Gem03;

	private object level22Gem01;

	private object level22Gem02;

	private object level22Gem03;

	private object level23Gem01;

	private object level23Gem02;

	private object level23Gem03;

	private object level24Gem01;

	private object level24Gem02;

	private object level24Gem03;

	private object level25Gem01;

	private object level25Gem02;

	/// <summary>
	/// Last gem flag; with the 74 before it and levelBonus, 76 values feed the check.
	/// </summary>
	private object level25Gem03;

	/// <summary>
	/// Runs once; PlayerPrefs.GetInt returns 0 for a key never saved, so an untouched profile
	/// leaves every flag at 0 and the button hidden.
	/// </summary>
	public virtual void Start()
	{
		// Each int is boxed into an object field, which is why Update compares through
		// RuntimeServices.EqualityOperator rather than ==.
		level01Gem01 = PlayerPrefs.GetInt("2level01Gem01");
		level01Gem02 = PlayerPrefs.GetInt("2level01Gem02");
		level01Gem03 = PlayerPrefs.GetInt("2level01Gem03");
		level02Gem01 = PlayerPrefs.GetInt("2level02Gem01");
		level02Gem02 = PlayerPrefs.GetInt("2level02Gem02");
		level02Gem03 = PlayerPrefs.GetInt("2level02Gem03");
		level03Gem01 = PlayerPrefs.GetInt("2level03Gem01");
		level03Gem02 = PlayerPrefs.GetInt("2level03Gem02");
		level03Gem03 = PlayerPrefs.GetInt("2level03Gem03");
		level04Gem01 = PlayerPrefs.GetInt("2level04Gem01");
		level04Gem02 = PlayerPrefs.GetInt("2level04Gem02");
		level04Gem03 = PlayerPrefs.GetInt("2level04Gem03");
		level05Gem01 = PlayerPrefs.GetInt("2level05Gem01");
		level05Gem02 = PlayerPrefs.GetInt("2level05Gem02");
		level05Gem03 = PlayerPrefs.GetInt("2level05Gem03");
		level06Gem01 = PlayerPrefs.GetInt("2level06Gem01");
		level06Gem02 = PlayerPrefs.GetInt("2level06Gem02");
		level06Gem03 = PlayerPrefs.GetInt("2level06Gem03");
		level07Gem01 = PlayerPrefs.GetInt("2level07Gem01");
		level07Gem02 = PlayerPrefs.GetInt("2level07Gem02");
		level07Gem03 = PlayerPrefs.GetInt("2level07Gem03");
		level08Gem01 = PlayerPrefs.GetInt("2level08Gem01");
		level08Gem02 = PlayerPrefs.GetInt("2level08Gem02");
		level08Gem03 = PlayerPrefs.GetInt("2level08Gem03");
		level09Gem01 = PlayerPrefs.GetInt("2level09Gem01");
		level09Gem02 = PlayerPrefs.GetInt("2level09Gem02");
		level09Gem03 = PlayerPrefs.GetInt("2level09Gem03");
		level10Gem01 = PlayerPrefs.GetInt("2level10Gem01");
		level10Gem02 = PlayerPrefs.GetInt("2level10Gem02");
		level10Gem03 = PlayerPrefs.GetInt("2level10Gem03");
		level11Gem01 = PlayerPrefs.GetInt("2level11Gem01");
		level11Gem02 = PlayerPrefs.GetInt("2level11Gem02");
		level11Gem03 = PlayerPrefs.GetInt("2level11Gem03");
		level12Gem01 = PlayerPrefs.GetInt("2level12Gem01");
		level12Gem02 = PlayerPrefs.GetInt("2level12Gem02");
		level12Gem03 = PlayerPrefs.GetInt("2level12Gem03");
		level13Gem01 = PlayerPrefs.GetInt("2level13Gem01");
		level13Gem02 = PlayerPrefs.GetInt("2level13Gem02");
		level13Gem03 = PlayerPrefs.GetInt("2level13Gem03");
		level14Gem01 = PlayerPrefs.GetInt("2level14Gem01");
		level14Gem02 = PlayerPrefs.GetInt("2level14Gem02");
		level14Gem03 = PlayerPrefs.GetInt("2level14Gem03");
		level15Gem01 = PlayerPrefs.GetInt("2level15Gem01");
		level15Gem02 = PlayerPrefs.GetInt("2level15Gem02");
		level15Gem03 = PlayerPrefs.GetInt("2level15Gem03");
		level16Gem01 = PlayerPrefs.GetInt("2level16Gem01");
		level16Gem02 = PlayerPrefs.GetInt("2level16Gem02");
		level16Gem03 = PlayerPrefs.GetInt("2level16Gem03");
		level17Gem01 = PlayerPrefs.GetInt("2level17Gem01");
		level17Gem02 = PlayerPrefs.GetInt("2level17Gem02");
		level17Gem03 = PlayerPrefs.GetInt("2level17Gem03");
		level18Gem01 = PlayerPrefs.GetInt("2level18Gem01");
		level18Gem02 = PlayerPrefs.GetInt("2level18Gem02");
		level18Gem03 = PlayerPrefs.GetInt("2level18Gem03");
		level19Gem01 = PlayerPrefs.GetInt("2level19Gem01");
		level19Gem02 = PlayerPrefs.GetInt("2level19Gem02");
		level19Gem03 = PlayerPrefs.GetInt("2level19Gem03");
		level20Gem01 = PlayerPrefs.GetInt("2level20Gem01");
		level20Gem02 = PlayerPrefs.GetInt("2level20Gem02");
		level20Gem03 = PlayerPrefs.GetInt("2level20Gem03");
		level21Gem01 = PlayerPrefs.GetInt("2level21Gem01");
		level21Gem02 = PlayerPrefs.GetInt("2level21Gem02");
		level21Gem03 = PlayerPrefs.GetInt("2level21Gem03");
		level22Gem01 = PlayerPrefs.GetInt("2level22Gem01");
		level22Gem02 = PlayerPrefs.GetInt("2level22Gem02");
		level22Gem03 = PlayerPrefs.GetInt("2level22Gem03");
		level23Gem01 = PlayerPrefs.GetInt("2level23Gem01");
		level23Gem02 = PlayerPrefs.GetInt("2level23Gem02");
		level23Gem03 = PlayerPrefs.GetInt("2level23Gem03");
		level24Gem01 = PlayerPrefs.GetInt("2level24Gem01");
		level24Gem02 = PlayerPrefs.GetInt("2level24Gem02");
		level24Gem03 = PlayerPrefs.GetInt("2level24Gem03");
		level25Gem01 = PlayerPrefs.GetInt("2level25Gem01");
		level25Gem02 = PlayerPrefs.GetInt("2level25Gem02");
		level25Gem03 = PlayerPrefs.GetInt("2level25Gem03");
		// Read last, but Update checks it first, so a 0 here ends the chain before any gem is
		// tested.
		levelBonus = PlayerPrefs.GetInt("2levelBonus");
	}

	/// <summary>
	/// Runs every frame even though the flags only change in Start; the result is the same each
	/// frame until the scene reloads.
	/// </summary>
	public virtual void Update()
	{
		// The && chain stops at the first flag that is not 1. Example: 75 gem flags at 1 but
		// levelBonus 0 fails immediately; levelBonus 1 with level12Gem02 at 0 fails on that
		// comparison and takes the else branch.
		if (RuntimeServices.EqualityOperator(levelBonus, 1) && RuntimeServices.EqualityOperator(level01Gem01, 1) && RuntimeServices.EqualityOperator(level01Gem02, 1) && RuntimeServices.EqualityOperator(level01Gem03, 1) && RuntimeServices.EqualityOperator(level02Gem01, 1) && RuntimeServices.EqualityOperator(level02Gem02, 1) && RuntimeServices.EqualityOperator(level02Gem03, 1) && RuntimeServices.EqualityOperator(level03Gem01, 1) && RuntimeServices.EqualityOperator(level03Gem02, 1) && RuntimeServices.EqualityOperator(level03Gem03, 1) && RuntimeServices.EqualityOperator(level04Gem01, 1) && RuntimeServices.EqualityOperator(level04Gem02, 1) && RuntimeServices.EqualityOperator(level04Gem03, 1) && RuntimeServices.EqualityOperator(level05Gem01, 1) && RuntimeServices.EqualityOperator(level05Gem02, 1) && RuntimeServices.EqualityOperator(level05Gem03, 1) && RuntimeServices.EqualityOperator(level06Gem01, 1) && RuntimeServices.EqualityOperator(level06Gem02, 1) && RuntimeServices.EqualityOperator(level06Gem03, 1) && RuntimeServices.EqualityOperator(level07Gem01, 1) && RuntimeServices.EqualityOperator(level07Gem02, 1) && RuntimeServices.EqualityOperator(level07Gem03, 1) && RuntimeServices.EqualityOperator(level08Gem01, 1) && RuntimeServices.EqualityOperator(level08Gem02, 1) && RuntimeServices.EqualityOperator(level08Gem03, 1) && RuntimeServices.EqualityOperator(level09Gem01, 1) && RuntimeServices.EqualityOperator(level09Gem02, 1) && RuntimeServices.EqualityOperator(level09Gem03, 1) && RuntimeServices.EqualityOperator(level10Gem01, 1) && RuntimeServices.EqualityOperator(level10Gem02, 1) && RuntimeServices.EqualityOperator(level10Gem03, 1) && RuntimeServices.EqualityOperator(level11Gem01, 1) && RuntimeServices.EqualityOperator(level11Gem02, 1) && RuntimeServices.EqualityOperator(level11Gem03, 1) && RuntimeServices.EqualityOperator(level12Gem01, 1) && RuntimeServices.EqualityOperator(level12Gem02, 1) && RuntimeServices.EqualityOperator(level12Gem03, 1) && RuntimeServices.EqualityOperator(level13Gem01, 1) && RuntimeServices.EqualityOperator(level13Gem02, 1) && RuntimeServices.EqualityOperator(level13Gem03, 1) && RuntimeServices.EqualityOperator(level14Gem01, 1) && RuntimeServices.EqualityOperator(level14Gem02, 1) && RuntimeServices.EqualityOperator(level14Gem03, 1) && RuntimeServices.EqualityOperator(level15Gem01, 1) && RuntimeServices.EqualityOperator(level15Gem02, 1) && RuntimeServices.EqualityOperator(level15Gem03, 1) && RuntimeServices.EqualityOperator(level16Gem01, 1) && RuntimeServices.EqualityOperator(level16Gem02, 1) && RuntimeServices.EqualityOperator(level16Gem03, 1) && RuntimeServices.EqualityOperator(level17Gem01, 1) && RuntimeServices.EqualityOperator(level17Gem02, 1) && RuntimeServices.EqualityOperator(level17Gem03, 1) && RuntimeServices.EqualityOperator(level18Gem01, 1) && RuntimeServices.EqualityOperator(level18Gem02, 1) && RuntimeServices.EqualityOperator(level18Gem03, 1) && RuntimeServices.EqualityOperator(level19Gem01, 1) && RuntimeServices.EqualityOperator(level19Gem02, 1) && RuntimeServices.EqualityOperator(level19Gem03, 1) && RuntimeServices.EqualityOperator(level20Gem01, 1) && RuntimeServices.EqualityOperator(level20Gem02, 1) && RuntimeServices.EqualityOperator(level20Gem03, 1) && RuntimeServices.EqualityOperator(level21Gem01, 1) && RuntimeServices.EqualityOperator(level21Gem02, 1) && RuntimeServices.EqualityOperator(level21Gem03, 1) && RuntimeServices.EqualityOperator(level22Gem01, 1) && RuntimeServices.EqualityOperator(level22Gem02, 1) && RuntimeServices.EqualityOperator(level22Gem03, 1) && RuntimeServices.EqualityOperator(level23Gem01, 1) && RuntimeServices.EqualityOperator(level23Gem02, 1) && RuntimeServices.EqualityOperator(level23Gem03, 1) && RuntimeServices.EqualityOperator(level24Gem01, 1) && RuntimeServices.EqualityOperator(level24Gem02, 1) && RuntimeServices.EqualityOperator(level24Gem03, 1) && RuntimeServices.EqualityOperator(level25Gem01, 1) && RuntimeServices.EqualityOperator(level25Gem02, 1) && RuntimeServices.EqualityOperator(level25Gem03, 1))
		{
			// Showing the button and hiding both hint objects happens together, so the hints
			// vanish only when the button appears.
			bonusLevelButton.gameObject.SetActive(true);
			collect3Gems.gameObject.SetActive(false);
			bonusLabel.gameObject.SetActive(false);
		}
		else
		{
			// Only the button is hidden here; collect3Gems and bonusLabel keep whatever active
			// state the scene gave them.
			bonusLevelButton.gameObject.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}
