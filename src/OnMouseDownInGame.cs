using UnityEngine;

public class OnMouseDownInGame : MonoBehaviour {

	public GameObject Cleared;
	public GameObject Failed;
	public GameObject Paused;


	void Update () {
		
		if (Cleared.gameObject.activeInHierarchy || Failed.gameObject.activeInHierarchy || ButtonPause.HoveringOverPauseButton == 1 || Paused.gameObject.activeInHierarchy){
    
		RaycastHit hit = new RaycastHit();
    
		// Track all touches, for each do a raycast, if we hit something,
		// send a message.
		for (int i = 0; i < Input.touchCount; ++i) {
			
			if (Input.GetTouch(i).phase == TouchPhase.Ended) {
            
				Ray ray = GetComponent<Camera>().ScreenPointToRay(Input.GetTouch(i).position);
            
				if (Physics.Raycast(ray, out hit)){
					hit.transform.gameObject.SendMessage("Selected");
				}
			}
		}
		}
	}
}
