/// <summary>
/// Eighteen near-identical menu buttons, one for each level from 4 to 21, each decide whether their
/// level can be entered from a saved unlock flag. Start reads the flag once from PlayerPrefs.
/// Update then shows or hides the button's lock object from that flag every frame. The mouse hover
/// handlers enlarge the button and play a sound for unlocked levels. Selected checks the lock
/// object rather than the flag, then writes shared static state on DontDestroy and Shoot before
/// loading the level's scene, so the lock state last applied by Update is what decides whether a
/// level opens.
/// </summary>
[System.Serializable]
public class Level04Button : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Lock overlay for level 4. Its active state is both the visible padlock and the only test
    /// Selected uses, so anything else that toggles this object also opens or blocks the level.
    /// </summary>
    public UnityEngine.GameObject Level04Lock;
    /// <summary>
    /// Cached copy of the saved flag. 1 hides the lock, 0 shows it, and any other stored number
    /// leaves the lock as the scene set it.
    /// </summary>
    private int level04Unlocked;
    public UnityEngine.AudioClip myClip;
    /// <summary>
    /// Holds the scale captured on hover as a boxed Vector3 so OnMouseExit can restore it. It
    /// starts as null, and the restore cast expects OnMouseEnter to have stored a value first.
    /// </summary>
    public object oldScale;
    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a key that has never been written, so a fresh install shows
    /// level 4 locked. The flag is read only here, so a change saved while this scene is open is
    /// not seen until the scene starts again.
    /// </summary>
    public void Start() => level04Unlocked = UnityEngine.PlayerPrefs.GetInt("2level04Unlocked");
    public void Update() {
        // Runs every frame and re-applies the lock state. The two branches fire only for 0 or 1,
        // so a stored 2 or -1 keeps whatever active state the lock had in the scene.
        if (level04Unlocked == 1) Level04Lock.gameObject.SetActive(false); else if (level04Unlocked == 0) Level04Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        // audio is the Component shortcut to this object's AudioSource, and PlayOneShot lets the
        // clip overlap any sound already playing on it. Locked buttons still grow on hover but
        // stay silent.
        if (level04Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        // Adds 30% of the current scale to itself, so a scale of (1, 1, 1) becomes (1.3, 1.3,
        // 1.3). The value saved on the line before is what undoes this.
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    /// <summary>
    /// Unboxes the scale saved on entry, so a paired enter and exit returns the button to exactly
    /// the size it had before the pointer arrived.
    /// </summary>
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        // Tests the lock object, not level04Unlocked, so the outcome follows what Update last
        // applied. activeInHierarchy is also false when a parent of the lock is inactive, and in
        // that case the level opens.
        if (!Level04Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 4;
            // The statics are set before the scene load because static fields persist across
            // LoadLevel. The new level therefore starts with 25 ammo, a zeroed counter and
            // CurrentLevel 4 already in place.
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            // Loads the scene by name, and that name must be listed in the build settings. It uses
            // the unpadded "4", while the PlayerPrefs key uses the zero-padded "04".
            UnityEngine.Application.LoadLevel("2AlienLevel4");
        }
    }
}
[System.Serializable]
public class Level05Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level05Lock;
    private int level05Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    /// <summary>
    /// The key "2level05Unlocked" keeps the two-digit number, so code that saves the unlock must
    /// write exactly this spelling. A key written as "2level5Unlocked" is a different key, and this
    /// button would read 0.
    /// </summary>
    public void Start() => level05Unlocked = UnityEngine.PlayerPrefs.GetInt("2level05Unlocked");
    public void Update() {
        if (level05Unlocked == 1) Level05Lock.gameObject.SetActive(false); else if (level05Unlocked == 0) Level05Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        // The sound depends on the cached flag, not on the lock object. With a flag of 2, the lock
        // keeps its scene state and no sound plays.
        if (level05Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        // With a starting scale of (2, 0.5, 1), the button grows to (2.6, 0.65, 1.3). Each axis
        // grows by the same 30%, so the proportions hold.
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        // Selected is not a Unity message. It runs only when other code calls it, and it does
        // nothing while the lock is showing.
        if (!Level05Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 5;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel5");
        }
    }
}
[System.Serializable]
public class Level06Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level06Lock;
    private int level06Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level06Unlocked = UnityEngine.PlayerPrefs.GetInt("2level06Unlocked");
    public void Update() {
        // SetActive on an object already in the requested state changes nothing, so repeating this
        // call every frame keeps the lock in sync without side effects.
        if (level06Unlocked == 1) Level06Lock.gameObject.SetActive(false); else if (level06Unlocked == 0) Level06Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level06Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level06Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 6;
            // Each of these buttons resets ammo to the same 25 whatever the level. Only
            // CurrentLevel and the scene name differ between the classes.
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel6");
        }
    }
}
[System.Serializable]
public class Level07Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level07Lock;
    private int level07Unlocked;
    public UnityEngine.AudioClip myClip;
    /// <summary>
    /// oldScale is public and typed object, so other scripts can replace it. If it ever holds
    /// something other than a Vector3, the cast in OnMouseExit throws InvalidCastException.
    /// </summary>
    public object oldScale;
    public void Start() => level07Unlocked = UnityEngine.PlayerPrefs.GetInt("2level07Unlocked");
    public void Update() {
        if (level07Unlocked == 1) Level07Lock.gameObject.SetActive(false); else if (level07Unlocked == 0) Level07Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level07Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    /// <summary>
    /// Only the scale changes on exit. A clip started on entry keeps playing to its end.
    /// </summary>
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level07Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 7;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel7");
        }
    }
}
[System.Serializable]
public class Level08Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level08Lock;
    private int level08Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level08Unlocked = UnityEngine.PlayerPrefs.GetInt("2level08Unlocked");
    public void Update() {
        if (level08Unlocked == 1) Level08Lock.gameObject.SetActive(false); else if (level08Unlocked == 0) Level08Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level08Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level08Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 8;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel8");
        }
    }
}
[System.Serializable]
public class Level09Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level09Lock;
    private int level09Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level09Unlocked = UnityEngine.PlayerPrefs.GetInt("2level09Unlocked");
    public void Update() {
        if (level09Unlocked == 1) Level09Lock.gameObject.SetActive(false); else if (level09Unlocked == 0) Level09Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level09Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level09Lock.gameObject.activeInHierarchy) {
            // Level 9 is the last single-digit level, so "2AlienLevel9" is the last scene name
            // whose digits differ from its padded key "2level09Unlocked".
            DontDestroy.CurrentLevel = 9;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel9");
        }
    }
}
[System.Serializable]
public class Level10Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level10Lock;
    private int level10Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    /// <summary>
    /// From level 10 on, the key "2level10Unlocked" and the scene "2AlienLevel10" use the same two
    /// digits, so padding no longer separates them.
    /// </summary>
    public void Start() => level10Unlocked = UnityEngine.PlayerPrefs.GetInt("2level10Unlocked");
    public void Update() {
        if (level10Unlocked == 1) Level10Lock.gameObject.SetActive(false); else if (level10Unlocked == 0) Level10Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level10Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level10Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 10;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel10");
        }
    }
}
[System.Serializable]
public class Level11Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level11Lock;
    private int level11Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level11Unlocked = UnityEngine.PlayerPrefs.GetInt("2level11Unlocked");
    public void Update() {
        // Before the first Update, the lock keeps its scene-authored state. With a saved flag of
        // 1, the lock is hidden on the first frame, and from then on Selected can open level 11.
        if (level11Unlocked == 1) Level11Lock.gameObject.SetActive(false); else if (level11Unlocked == 0) Level11Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level11Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level11Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 11;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel11");
        }
    }
}
[System.Serializable]
public class Level12Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level12Lock;
    private int level12Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level12Unlocked = UnityEngine.PlayerPrefs.GetInt("2level12Unlocked");
    public void Update() {
        if (level12Unlocked == 1) Level12Lock.gameObject.SetActive(false); else if (level12Unlocked == 0) Level12Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        // For level 12 with no saved key, the flag reads 0. Hovering enlarges the button without
        // sound, and Selected stays blocked.
        if (level12Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level12Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 12;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel12");
        }
    }
}
[System.Serializable]
public class Level13Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level13Lock;
    private int level13Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level13Unlocked = UnityEngine.PlayerPrefs.GetInt("2level13Unlocked");
    public void Update() {
        if (level13Unlocked == 1) Level13Lock.gameObject.SetActive(false); else if (level13Unlocked == 0) Level13Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level13Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        // If the flag is 1 but something reactivates the lock object, selecting level 13 still
        // does nothing, because only the lock's state is checked.
        if (!Level13Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 13;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel13");
        }
    }
}
[System.Serializable]
public class Level14Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level14Lock;
    private int level14Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level14Unlocked = UnityEngine.PlayerPrefs.GetInt("2level14Unlocked");
    public void Update() {
        if (level14Unlocked == 1) Level14Lock.gameObject.SetActive(false); else if (level14Unlocked == 0) Level14Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level14Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        // The scale is read again on every entry. If another script resizes the button while the
        // pointer is outside it, the next hover grows from that new size.
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level14Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 14;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel14");
        }
    }
}
[System.Serializable]
public class Level15Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level15Lock;
    private int level15Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level15Unlocked = UnityEngine.PlayerPrefs.GetInt("2level15Unlocked");
    public void Update() {
        if (level15Unlocked == 1) Level15Lock.gameObject.SetActive(false); else if (level15Unlocked == 0) Level15Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level15Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level15Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 15;
            // The shared ammo is set to 25 here, so whatever value a previous level left behind is
            // replaced before level 15 starts.
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel15");
        }
    }
}
[System.Serializable]
public class Level16Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level16Lock;
    private int level16Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level16Unlocked = UnityEngine.PlayerPrefs.GetInt("2level16Unlocked");
    public void Update() {
        if (level16Unlocked == 1) Level16Lock.gameObject.SetActive(false); else if (level16Unlocked == 0) Level16Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level16Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level16Lock.gameObject.activeInHierarchy) {
            // DontDestroy.CurrentLevel is a single static value written by each of these buttons.
            // Selecting any button overwrites the value another button wrote earlier.
            DontDestroy.CurrentLevel = 16;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel16");
        }
    }
}
[System.Serializable]
public class Level17Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level17Lock;
    private int level17Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level17Unlocked = UnityEngine.PlayerPrefs.GetInt("2level17Unlocked");
    public void Update() {
        if (level17Unlocked == 1) Level17Lock.gameObject.SetActive(false); else if (level17Unlocked == 0) Level17Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level17Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level17Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 17;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel17");
        }
    }
}
[System.Serializable]
public class Level18Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level18Lock;
    private int level18Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level18Unlocked = UnityEngine.PlayerPrefs.GetInt("2level18Unlocked");
    public void Update() {
        if (level18Unlocked == 1) Level18Lock.gameObject.SetActive(false); else if (level18Unlocked == 0) Level18Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level18Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level18Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 18;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            // LoadLevel replaces the current scene, so this button and its cached flag go away
            // with the menu once level 18 loads.
            UnityEngine.Application.LoadLevel("2AlienLevel18");
        }
    }
}
[System.Serializable]
public class Level19Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level19Lock;
    private int level19Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level19Unlocked = UnityEngine.PlayerPrefs.GetInt("2level19Unlocked");
    public void Update() {
        if (level19Unlocked == 1) Level19Lock.gameObject.SetActive(false); else if (level19Unlocked == 0) Level19Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level19Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level19Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 19;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel19");
        }
    }
}
[System.Serializable]
public class Level20Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level20Lock;
    private int level20Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level20Unlocked = UnityEngine.PlayerPrefs.GetInt("2level20Unlocked");
    public void Update() {
        if (level20Unlocked == 1) Level20Lock.gameObject.SetActive(false); else if (level20Unlocked == 0) Level20Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level20Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    /// <summary>
    /// If the button is resized elsewhere during a hover, the restore still snaps back to the size
    /// captured on entry, and that other change is dropped.
    /// </summary>
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level20Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 20;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            UnityEngine.Application.LoadLevel("2AlienLevel20");
        }
    }
}
[System.Serializable]
public class Level21Button : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Level21Lock;
    private int level21Unlocked;
    public UnityEngine.AudioClip myClip;
    public object oldScale;
    public void Start() => level21Unlocked = UnityEngine.PlayerPrefs.GetInt("2level21Unlocked");
    public void Update() {
        if (level21Unlocked == 1) Level21Lock.gameObject.SetActive(false); else if (level21Unlocked == 0) Level21Lock.gameObject.SetActive(true);
    }
    public void OnMouseEnter() {
        if (level21Unlocked == 1) audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }
    public void OnMouseExit() => transform.localScale = (UnityEngine.Vector3)oldScale;
    public void Selected() {
        if (!Level21Lock.gameObject.activeInHierarchy) {
            DontDestroy.CurrentLevel = 21;
            Shoot.AmmoCounter = 25;
            Shoot.Counter = 0;
            // Level 21 is the highest of these buttons. It uses the key "2level21Unlocked",
            // CurrentLevel 21 and the scene "2AlienLevel21".
            UnityEngine.Application.LoadLevel("2AlienLevel21");
        }
    }
}
