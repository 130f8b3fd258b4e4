/*
 * Keeps the assigned global object alive across scene loads and holds the current level number,
 * shared statically with the gem pickups.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour
{
	[System.NonSerialized]
	public static int CurrentLevel;
	
	public GameObject myGlobalVariables;
	
	// Use this for initialization
	public virtual void Awake ()
	{  // Awake is called before Start
      DontDestroyOnLoad(myGlobalVariables);
	}
}
