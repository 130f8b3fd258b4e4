/*
 * Shows the bonus-level button only when every stored gem flag and the stored bonus flag read as
 * 1. Start copies 76 integers out of PlayerPrefs into boxed object fields, one per key, and Update
 * tests all of them against 1 on every frame. The values are read only in Start, so a flag saved
 * while this scene runs is not seen until the component starts again. When the test passes, the
 * button is turned on and the two hint objects are turned off. When it fails, only the button is
 * turned off, so the hints keep whatever state they had.
 */
using UnityEngine;

/// <summary>
/// The three GameObject fields below must be assigned in the Inspector, or Update fails when it
/// reaches them.
/// </summary>
public class BonusLevelShowOrHide : MonoBehaviour {
	
	/// <summary>
	/// Active only while all 76 flags equal 1, and switched off on every other frame.
	/// </summary>
	public GameObject bonusLevelButton;
	/// <summary>
	/// Switched off when the bonus unlocks, but the failing branch never switches it on, so it has
	/// to start active in the scene to be seen before then.
	/// </summary>
	public GameObject collect3Gems;
	/// <summary>
	/// Treated the same way as collect3Gems: this script only ever switches it off.
	/// </summary>
	public GameObject bonusLabel;
	
	/// <summary>
	/// Boxed int from the levelBonus key, tested as the first condition in Update.
	/// </summary>
	object levelBonus;
	
	/// <summary>
	/// Seventy-five gem flags, three per level for levels 01 to 25, each holding the boxed int read
	/// from the PlayerPrefs key spelled exactly like the field. They are declared as object, so
	/// Update compares them through object.Equals rather than int equality.
	/// </summary>
	object level01Gem01;
	object level01Gem02;
	object level01Gem03;
	
	object level02Gem01;
	object level02Gem02;
	object level02Gem03;
	
	object level03Gem01;
	object level03Gem02;
	object level03Gem03;
	
	object level04Gem01;
	object level04Gem02;
	object level04Gem03;
	
	object level05Gem01;
	object level05Gem02;
	object level05Gem03;
	
	object level06Gem01;
	object level06Gem02;
	object level06Gem03;
	
	object level07Gem01;
	object level07Gem02;
	object level07Gem03;
	
	object level08Gem01;
	object level08Gem02;
	object level08Gem03;
	
	object level09Gem01;
	object level09Gem02;
	object level09Gem03;
	
	object level10Gem01;
	object level10Gem02;
	object level10Gem03;
	
	object level11Gem01;
	object level11Gem02;
	object level11Gem03;
	
	object level12Gem01;
	object level12Gem02;
	object level12Gem03;
	
	object level13Gem01;
	object level13Gem02;
	object level13Gem03;
	
	object level14Gem01;
	object level14Gem02;
	object level14Gem03;
	
	object level15Gem01;
	object level15Gem02;
	object level15Gem03;
	
	object level16Gem01;
	object level16Gem02;
	object level16Gem03;
	
	object level17Gem01;
	object level17Gem02;
	object level17Gem03;
	
	object level18Gem01;
	object level18Gem02;
	object level18Gem03;
	
	object level19Gem01;
	object level19Gem02;
	object level19Gem03;

	object level20Gem01;
	object level20Gem02;
	object level20Gem03;

	object level21Gem01;
	object level21Gem02;
	object level21Gem03;

	object level22Gem01;
	object level22Gem02;
	object level22Gem03;

	object level23Gem01;
	object level23Gem02;
	object level23Gem03;

	object level24Gem01;
	object level24Gem02;
	object level24Gem03;

	object level25Gem01;
	object level25Gem02;
	object level25Gem03;

	
	/// <summary>
	/// Reads every flag once. PlayerPrefs.GetInt returns 0 for a key that was never saved, so a
	/// fresh install leaves every field at a boxed 0 and the bonus stays hidden.
	/// </summary>
	void Start () 
	{
		// A key string that matches nothing saved reads as 0, which keeps the bonus hidden.
		level01Gem01 = (PlayerPrefs.GetInt("level01Gem01"));
		level01Gem02 = (PlayerPrefs.GetInt("level01Gem02"));
		level01Gem03 = (PlayerPrefs.GetInt("level01Gem03"));
		
		level02Gem01 = (PlayerPrefs.GetInt("level02Gem01"));
		level02Gem02 = (PlayerPrefs.GetInt("level02Gem02"));
		level02Gem03 = (PlayerPrefs.GetInt("level02Gem03"));
		
		level03Gem01 = (PlayerPrefs.GetInt("level03Gem01"));
		level03Gem02 = (PlayerPrefs.GetInt("level03Gem02"));
		level03Gem03 = (PlayerPrefs.GetInt("level03Gem03"));
		
		level04Gem01 = (PlayerPrefs.GetInt("level04Gem01"));
		level04Gem02 = (PlayerPrefs.GetInt("level04Gem02"));
		level04Gem03 = (PlayerPrefs.GetInt("level04Gem03"));
		
		level05Gem01 = (PlayerPrefs.GetInt("level05Gem01"));
		level05Gem02 = (PlayerPrefs.GetInt("level05Gem02"));
		level05Gem03 = (PlayerPrefs.GetInt("level05Gem03"));
		
		level06Gem01 = (PlayerPrefs.GetInt("level06Gem01"));
		level06Gem02 = (PlayerPrefs.GetInt("level06Gem02"));
		level06Gem03 = (PlayerPrefs.GetInt("level06Gem03"));
		
		level07Gem01 = (PlayerPrefs.GetInt("level07Gem01"));
		level07Gem02 = (PlayerPrefs.GetInt("level07Gem02"));
		level07Gem03 = (PlayerPrefs.GetInt("level07Gem03"));
		
		level08Gem01 = (PlayerPrefs.GetInt("level08Gem01"));
		level08Gem02 = (PlayerPrefs.GetInt("level08Gem02"));
		level08Gem03 = (PlayerPrefs.GetInt("level08Gem03"));
		
		level09Gem01 = (PlayerPrefs.GetInt("level09Gem01"));
		level09Gem02 = (PlayerPrefs.GetInt("level09Gem02"));
		level09Gem03 = (PlayerPrefs.GetInt("level09Gem03"));
		
		level10Gem01 = (PlayerPrefs.GetInt("level10Gem01"));
		level10Gem02 = (PlayerPrefs.GetInt("level10Gem02"));
		level10Gem03 = (PlayerPrefs.GetInt("level10Gem03"));
		
		level11Gem01 = (PlayerPrefs.GetInt("level11Gem01"));
		level11Gem02 = (PlayerPrefs.GetInt("level11Gem02"));
		level11Gem03 = (PlayerPrefs.GetInt("level11Gem03"));
		
		level12Gem01 = (PlayerPrefs.GetInt("level12Gem01"));
		level12Gem02 = (PlayerPrefs.GetInt("level12Gem02"));
		level12Gem03 = (PlayerPrefs.GetInt("level12Gem03"));
		
		level13Gem01 = (PlayerPrefs.GetInt("level13Gem01"));
		level13Gem02 = (PlayerPrefs.GetInt("level13Gem02"));
		level13Gem03 = (PlayerPrefs.GetInt("level13Gem03"));
		
		level14Gem01 = (PlayerPrefs.GetInt("level14Gem01"));
		level14Gem02 = (PlayerPrefs.GetInt("level14Gem02"));
		level14Gem03 = (PlayerPrefs.GetInt("level14Gem03"));
		
		level15Gem01 = (PlayerPrefs.GetInt("level15Gem01"));
		level15Gem02 = (PlayerPrefs.GetInt("level15Gem02"));
		level15Gem03 = (PlayerPrefs.GetInt("level15Gem03"));
		
		level16Gem01 = (PlayerPrefs.GetInt("level16Gem01"));
		level16Gem02 = (PlayerPrefs.GetInt("level16Gem02"));
		level16Gem03 = (PlayerPrefs.GetInt("level16Gem03"));
		
		level17Gem01 = (PlayerPrefs.GetInt("level17Gem01"));
		level17Gem02 = (PlayerPrefs.GetInt("level17Gem02"));
		level17Gem03 = (PlayerPrefs.GetInt("level17Gem03"));
		
		level18Gem01 = (PlayerPrefs.GetInt("level18Gem01"));
		level18Gem02 = (PlayerPrefs.GetInt("level18Gem02"));
		level18Gem03 = (PlayerPrefs.GetInt("level18Gem03"));
		
		level19Gem01 = (PlayerPrefs.GetInt("level19Gem01"));
		level19Gem02 = (PlayerPrefs.GetInt("level19Gem02"));
		level19Gem03 = (PlayerPrefs.GetInt("level19Gem03"));

		level20Gem01 = (PlayerPrefs.GetInt("level20Gem01"));
		level20Gem02 = (PlayerPrefs.GetInt("level20Gem02"));
		level20Gem03 = (PlayerPrefs.GetInt("level20Gem03"));

		level21Gem01 = (PlayerPrefs.GetInt("level21Gem01"));
		level21Gem02 = (PlayerPrefs.GetInt("level21Gem02"));
		level21Gem03 = (PlayerPrefs.GetInt("level21Gem03"));

		level22Gem01 = (PlayerPrefs.GetInt("level22Gem01"));
		level22Gem02 = (PlayerPrefs.GetInt("level22Gem02"));
		level22Gem03 = (PlayerPrefs.GetInt("level22Gem03"));

		level23Gem01 = (PlayerPrefs.GetInt("level23Gem01"));
		level23Gem02 = (PlayerPrefs.GetInt("level23Gem02"));
		level23Gem03 = (PlayerPrefs.GetInt("level23Gem03"));

		level24Gem01 = (PlayerPrefs.GetInt("level24Gem01"));
		level24Gem02 = (PlayerPrefs.GetInt("level24Gem02"));
		level24Gem03 = (PlayerPrefs.GetInt("level24Gem03"));

		level25Gem01 = (PlayerPrefs.GetInt("level25Gem01"));
		level25Gem02 = (PlayerPrefs.GetInt("level25Gem02"));
		level25Gem03 = (PlayerPrefs.GetInt("level25Gem03"));

		// This key is read last but tested first; the order of reads does not matter because
		// nothing is checked before Update.
		levelBonus = (PlayerPrefs.GetInt("levelBonus"));
	
	}
	
	/// <summary>
	/// Re-applies visibility from the cached fields on every frame, giving the same result for the
	/// life of this component.
	/// </summary>
	void Update () 
	{
		// object.Equals(x, 1) compares the boxed int with a boxed 1 by value, so only exactly 1
		// passes; a saved 2 or -1 fails just as 0 does. The && chain stops at the first field that
		// is not 1. For example, if level01Gem02 is 0, the remaining 73 tests are skipped and the
		// else branch runs.
		if( Equals(levelBonus, 1)
		&& Equals(level01Gem01, 1)
		&& Equals(level01Gem02, 1)
		&& Equals(level01Gem03, 1)
		&& Equals(level02Gem01, 1)
		&& Equals(level02Gem02, 1)
		&& Equals(level02Gem03, 1)
		&& Equals(level03Gem01, 1)
		&& Equals(level03Gem02, 1)
		&& Equals(level03Gem03, 1)
		&& Equals(level04Gem01, 1)
		&& Equals(level04Gem02, 1)
		&& Equals(level04Gem03, 1)
		&& Equals(level05Gem01, 1)
		&& Equals(level05Gem02, 1)
		&& Equals(level05Gem03, 1)
		&& Equals(level06Gem01, 1)
		&& Equals(level06Gem02, 1)
		&& Equals(level06Gem03, 1)
		&& Equals(level07Gem01, 1)
		&& Equals(level07Gem02, 1)
		&& Equals(level07Gem03, 1)
		&& Equals(level08Gem01, 1)
		&& Equals(level08Gem02, 1)
		&& Equals(level08Gem03, 1)
		&& Equals(level09Gem01, 1)
		&& Equals(level09Gem02, 1)
		&& Equals(level09Gem03, 1)
		&& Equals(level10Gem01, 1)
		&& Equals(level10Gem02, 1)
		&& Equals(level10Gem03, 1)
		&& Equals(level11Gem01, 1)
		&& Equals(level11Gem02, 1)
		&& Equals(level11Gem03, 1)
		&& Equals(level12Gem01, 1)
		&& Equals(level12Gem02, 1)
		&& Equals(level12Gem03, 1)
		&& Equals(level13Gem01, 1)
		&& Equals(level13Gem02, 1)
		&& Equals(level13Gem03, 1)
		&& Equals(level14Gem01, 1)
		&& Equals(level14Gem02, 1)
		&& Equals(level14Gem03, 1)
		&& Equals(level15Gem01, 1)
		&& Equals(level15Gem02, 1)
		&& Equals(level15Gem03, 1)
		&& Equals(level16Gem01, 1)
		&& Equals(level16Gem02, 1)
		&& Equals(level16Gem03, 1)
		&& Equals(level17Gem01, 1)
		&& Equals(level17Gem02, 1)
		&& Equals(level17Gem03, 1)
		&& Equals(level18Gem01, 1)
		&& Equals(level18Gem02, 1)
		&& Equals(level18Gem03, 1)
		&& Equals(level19Gem01, 1)
		&& Equals(level19Gem02, 1)
		&& Equals(level19Gem03, 1)
		&& Equals(level20Gem01, 1)
		&& Equals(level20Gem02, 1)
		&& Equals(level20Gem03, 1)
		&& Equals(level21Gem01, 1)
		&& Equals(level21Gem02, 1)
		&& Equals(level21Gem03, 1)
		&& Equals(level22Gem01, 1)
		&& Equals(level22Gem02, 1)
		&& Equals(level22Gem03, 1)
		&& Equals(level23Gem01, 1)
		&& Equals(level23Gem02, 1)
		&& Equals(level23Gem03, 1)
		&& Equals(level24Gem01, 1)
		&& Equals(level24Gem02, 1)
		&& Equals(level24Gem03, 1)
		&& Equals(level25Gem01, 1)
		&& Equals(level25Gem02, 1)
		&& Equals(level25Gem03, 1)
		)
		{
			// Calling .gameObject on a GameObject returns the same object, so this activates the
			// assigned button itself.
			bonusLevelButton.gameObject.SetActive(true);	
			// Hides the collection hint once the requirement is met.
			collect3Gems.gameObject.SetActive(false);
			bonusLabel.gameObject.SetActive(false);
		}
		else
		{
			// Only the button is switched here; collect3Gems and bonusLabel are left as they are.
			bonusLevelButton.gameObject.SetActive(false);
		}	
	}
}
