/*
 * Loops through the frames array on the renderer's material at framesPerSecond.
 */
using UnityEngine;

[System.Serializable]
public class swapAnimator : MonoBehaviour {

	public Texture2D[] frames ;
	public float framesPerSecond ;
	public swapAnimator () { 
		  framesPerSecond=10;
	}
	
	public void Update () {
		  int index = (int)(Time.time * framesPerSecond);
		  // Wraps the index so the animation repeats: at 10 fps with 4 frames, time 1.25 s gives
		  // 12, which wraps to 0.
		  index = index % frames.Length;
		  renderer.material.mainTexture = frames[index];
	}
}
