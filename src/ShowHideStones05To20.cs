/*
 * Sixteen near-identical components each mirror one level's three saved stone flags onto three
 * assigned GameObjects. The classes differ only in the two-digit level number inside their
 * PlayerPrefs keys, from level05Gem01 up to level20Gem03. Start copies each level's three saved
 * integers into private fields once, and Update compares each field with 1 and 0 every frame and
 * calls SetActive to match. No state is shared between the classes, and nothing here writes to
 * PlayerPrefs, so the flags have to be saved before a menu component starts for its icons to show
 * them.
 */
using UnityEngine;
using System;

/// <summary>
/// Level 05 stones. All three Gem fields must be assigned, because Update dereferences each one
/// every frame and an unassigned reference throws there.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones05 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    /// <summary>
    /// The fields are typed object, so each int from PlayerPrefs is boxed when it is stored. That
    /// is why Update tests them with Equals: == on object would compare references, not values.
    /// </summary>
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    /// <summary>
    /// Start runs once for the component, so a stone saved while this menu stays loaded is not
    /// shown until the component is created again. GetInt returns 0 for a key that was never saved,
    /// so a fresh save hides all three stones.
    /// </summary>
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level05Gem01");
        levelGem02 = PlayerPrefs.GetInt("level05Gem02");
        levelGem03 = PlayerPrefs.GetInt("level05Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	// Equals(levelGem01, 1) resolves to the static object.Equals, which boxes the literal
        	// 1 and compares two Int32 values. A saved 1 therefore matches even though the two
        	// boxes are different objects.
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            // This branch is taken for a saved 0, or while the field is still null before Start
            // has run. A saved value matching neither branch, such as 2 or -1, leaves the icon in
            // whatever active state it already had.
            Gem01.gameObject.SetActive(false);
        }
        // The second and third stones repeat the same two-branch test, each with its own field and
        // icon. The three results never depend on one another.
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            // Worked example: saved values 1, 0, 1 give Gem01 active, Gem02 inactive and Gem03
            // active, and every later frame sets the same states again.
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 06 stones, read from keys level06Gem01 to level06Gem03. Only the key prefix differs from
/// the level 05 component, so any change to the display rules has to be repeated in every one of
/// these classes.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones06 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    /// <summary>
    /// Keys use a zero-padded two-digit level, so level 6 reads "level06…". A save written under
    /// "level6Gem01" would not be found, and GetInt would return 0.
    /// </summary>
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level06Gem01");
        levelGem02 = PlayerPrefs.GetInt("level06Gem02");
        levelGem03 = PlayerPrefs.GetInt("level06Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            // Gem01.gameObject is the assigned GameObject itself, so SetActive toggles the object
            // wired in the Inspector.
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 07 stones, read from keys level07Gem01 to level07Gem03. The icon objects are expected to
/// be this level's own three stones.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones07 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level07Gem01");
        levelGem02 = PlayerPrefs.GetInt("level07Gem02");
        levelGem03 = PlayerPrefs.GetInt("level07Gem03");
    }
    
    /// <summary>
    /// Each frame applies the cached values again. Because the values were read in Start, an icon
    /// switched on or off by other code is overwritten on the next frame whenever its flag is 0 or
    /// 1.
    /// </summary>
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 08 stones, read from keys level08Gem01 to level08Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones08 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level08Gem01");
        levelGem02 = PlayerPrefs.GetInt("level08Gem02");
        levelGem03 = PlayerPrefs.GetInt("level08Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 09 stones, read from keys level09Gem01 to level09Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones09 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level09Gem01");
        levelGem02 = PlayerPrefs.GetInt("level09Gem02");
        levelGem03 = PlayerPrefs.GetInt("level09Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            // A missing key reaches this branch as a stored 0, not as null, because GetInt
            // supplies 0 for it.
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 10 stones, read from keys level10Gem01 to level10Gem03. From here on the level number
/// already has two digits, so the key needs no padding.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones10 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level10Gem01");
        levelGem02 = PlayerPrefs.GetInt("level10Gem02");
        levelGem03 = PlayerPrefs.GetInt("level10Gem03");
    }
    
    /// <summary>
    /// The three checks run in a fixed order, Gem01 to Gem03, but each touches only its own icon,
    /// so reordering them changes nothing.
    /// </summary>
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 11 stones, read from keys level11Gem01 to level11Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones11 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level11Gem01");
        levelGem02 = PlayerPrefs.GetInt("level11Gem02");
        levelGem03 = PlayerPrefs.GetInt("level11Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 12 stones, read from keys level12Gem01 to level12Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones12 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level12Gem01");
        levelGem02 = PlayerPrefs.GetInt("level12Gem02");
        levelGem03 = PlayerPrefs.GetInt("level12Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            // Calling SetActive(false) on an object that is already inactive leaves it inactive,
            // so repeating this every frame does not change the result.
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 13 stones, read from keys level13Gem01 to level13Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones13 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    /// <summary>
    /// This component caches the values only here. Saving a new flag later affects these icons only
    /// after the component starts again.
    /// </summary>
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level13Gem01");
        levelGem02 = PlayerPrefs.GetInt("level13Gem02");
        levelGem03 = PlayerPrefs.GetInt("level13Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 14 stones, read from keys level14Gem01 to level14Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones14 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level14Gem01");
        levelGem02 = PlayerPrefs.GetInt("level14Gem02");
        levelGem03 = PlayerPrefs.GetInt("level14Gem03");
    }
    
    /// <summary>
    /// For a field holding 1 only the first branch runs, and for 0 only the second. The else keeps
    /// both from applying in one frame.
    /// </summary>
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 15 stones, read from keys level15Gem01 to level15Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones15 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level15Gem01");
        levelGem02 = PlayerPrefs.GetInt("level15Gem02");
        levelGem03 = PlayerPrefs.GetInt("level15Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 16 stones, read from keys level16Gem01 to level16Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones16 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level16Gem01");
        levelGem02 = PlayerPrefs.GetInt("level16Gem02");
        levelGem03 = PlayerPrefs.GetInt("level16Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            // A stored 0 hides this icon on every frame while the component is enabled.
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 17 stones, read from keys level17Gem01 to level17Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones17 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level17Gem01");
        levelGem02 = PlayerPrefs.GetInt("level17Gem02");
        levelGem03 = PlayerPrefs.GetInt("level17Gem03");
    }
    
    /// <summary>
    /// Worked example: saved values 0, 0, 0 hide all three icons, and saved values 1, 1, 1 show all
    /// three.
    /// </summary>
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 18 stones, read from keys level18Gem01 to level18Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones18 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level18Gem01");
        levelGem02 = PlayerPrefs.GetInt("level18Gem02");
        levelGem03 = PlayerPrefs.GetInt("level18Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            // Gem02 follows only levelGem02, which is read from level18Gem02. Swapping an icon in
            // the Inspector swaps which saved flag it shows.
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 19 stones, read from keys level19Gem01 to level19Gem03.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones19 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level19Gem01");
        // If the key exists but was stored as a non-int type, GetInt returns 0 here, so the icon
        // is hidden.
        levelGem02 = PlayerPrefs.GetInt("level19Gem02");
        levelGem03 = PlayerPrefs.GetInt("level19Gem03");
    }
    
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            Gem03.gameObject.SetActive(false);
        }
    }
}

/// <summary>
/// Level 20 stones, read from keys level20Gem01 to level20Gem03. This is the highest level handled
/// by these components.
/// </summary>
[System.SerializableAttribute]
public class ShowHideStones20 : MonoBehaviour {
    public GameObject Gem01; // Assigned in the Inspector
    public GameObject Gem02; // Assigned in the Inspector
    public GameObject Gem03; // Assigned in the Inspector
    private object levelGem01;
    private object levelGem02;
    private object levelGem03;
    
    public void Start() {
    	// Check PlayerPrefs
        levelGem01 = PlayerPrefs.GetInt("level20Gem01");
        levelGem02 = PlayerPrefs.GetInt("level20Gem02");
        levelGem03 = PlayerPrefs.GetInt("level20Gem03");
    }
    
    /// <summary>
    /// Update performs the same three independent tests as every other level class, driven only by
    /// the values Start cached from the level20 keys.
    /// </summary>
    public void Update() {
        // Show the stones, if there are any
       	if (Equals(levelGem01, 1)) {
        	Gem01.gameObject.SetActive(true);
        	}
        else if (levelGem01 ==  null || Equals(levelGem01, 0)) {
            Gem01.gameObject.SetActive(false);
        }
        if (Equals(levelGem02, 1)) {
        	Gem02.gameObject.SetActive(true);
        	}
        else if (levelGem02 ==  null || Equals(levelGem02, 0)) {
            Gem02.gameObject.SetActive(false);
        }
        if (Equals(levelGem03, 1)) {
        	Gem03.gameObject.SetActive(true);
        	}
        else if (levelGem03 ==  null || Equals(levelGem03, 0)) {
            // As with the other stones, a value other than 0 or 1 leaves Gem03 as it was placed in
            // the scene.
            Gem03.gameObject.SetActive(false);
        }
    }
}
