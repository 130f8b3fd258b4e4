/*
 * Turns three assigned gem objects on or off to match level-16 gem flags stored in PlayerPrefs,
 * read at Start and applied on every Update.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Level16Gems : MonoBehaviour
{
    /// <summary>
    /// Assigned in the Inspector; Update dereferences each without a check, so all three must be
    /// set.
    /// </summary>
    public GameObject Gem01;
    public GameObject Gem02;
    public GameObject Gem03;
    private System.Object levelGem01;
    private System.Object levelGem02;
    private System.Object levelGem03;


    public virtual void Start()
    {
        // An absent key yields 0, which Update treats as hidden.
        levelGem01 = PlayerPrefs.GetInt("2level16Gem01");
        levelGem02 = PlayerPrefs.GetInt("2level16Gem02");
        levelGem03 = PlayerPrefs.GetInt("2level16Gem03");
    }

    public virtual void Update()
    {



        // Only a 1 or a 0 causes a change.
        if (object.Equals(levelGem01, 1))
            Gem01.gameObject.SetActive(true);
        else
            if ((levelGem01 == null) || object.Equals(levelGem01, 0))
                Gem01.gameObject.SetActive(false);

        if (object.Equals(levelGem02, 1))
            Gem02.gameObject.SetActive(true);
        else
            if ((levelGem02 == null) || object.Equals(levelGem02, 0))
                Gem02.gameObject.SetActive(false);
     
        if (object.Equals(levelGem03, 1))
            Gem03.gameObject.SetActive(true);
        else
            if ((levelGem03 == null) || object.Equals(levelGem03, 0))
                Gem03.gameObject.SetActive(false);
    }
}
