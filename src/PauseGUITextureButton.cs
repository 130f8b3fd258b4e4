/*
 * At startup, resizes and shifts the GUI texture's pixel inset, by a larger amount on screens
 * taller than 1000 pixels.
 */
using UnityEngine;

public class PauseGUITextureButton : MonoBehaviour
{
	void Start () {
		
		// Tall screens grow the inset 70 px each way and shift it +20 x and -90 y; others grow it
		// 15 px and shift it -10 y.
		if (Screen.height > 1000){
			
			Rect pixelInset = guiTexture.pixelInset;
			pixelInset.width += 70;
			pixelInset.height += 70;
			pixelInset.x += 20;
			pixelInset.y -= 90;
			guiTexture.pixelInset = pixelInset;
			
		}
		
		else{
			Rect pixelInset = guiTexture.pixelInset;
			pixelInset.width += 15;
			pixelInset.height += 15;
			pixelInset.y -= 10;
			guiTexture.pixelInset = pixelInset;
		}
	}
}
