 /*
  * While RateUs is active, each touch that ends this frame is cast as a ray from this object's
  * camera, and the object hit receives a Selected message.
  */
 using UnityEngine;
using System;

[Serializable]
public class TouchScreen4RatePanel : MonoBehaviour {
	public GameObject RateUs;

void Update(){

if (RateUs.gameObject.activeInHierarchy) {
    RaycastHit hit;
    
    for(var i = 0; i < Input.touchCount; ++i){
        if(Input.GetTouch(i).phase == TouchPhase.Ended){
        var inputTouch = camera.ScreenPointToRay(Input.GetTouch(i).position);
            // The hit object's Selected handler runs, as on RateButton, LaterButton or RateClose.
            // By default SendMessage reports an error if nothing there handles it.
            if (Physics.Raycast(inputTouch, out hit))
           (hit.transform.gameObject).SendMessage ("Selected");
			}
			}
		}
		}


}
