using UnityEngine;

public class PauseGUITextureButton : MonoBehaviour
{
	void Start () {
		
		if (Screen.height > 1000){
			
			float textureWidth = guiTexture.pixelInset.width + 70;
			Rect _pixelInset5 = guiTexture.pixelInset;
			_pixelInset5.width = textureWidth;
			guiTexture.pixelInset = _pixelInset5;
			float textureHeight = guiTexture.pixelInset.height + 70;
			Rect _pixelInset6 = guiTexture.pixelInset;
			_pixelInset6.height = textureHeight;
			guiTexture.pixelInset = _pixelInset6;
			float x = guiTexture.pixelInset.x + 20;
			Rect _pixelInset7 = guiTexture.pixelInset;
			_pixelInset7.x = x;
			guiTexture.pixelInset = _pixelInset7;
			float y = guiTexture.pixelInset.y - 90;
			Rect _pixelInset8 = guiTexture.pixelInset;
			_pixelInset8.y = y;
			guiTexture.pixelInset = _pixelInset8;
			
		}
		
		else{
			float textureWidth = guiTexture.pixelInset.width + 15;
			Rect _pixelInset9 = guiTexture.pixelInset;
			_pixelInset9.width = textureWidth;
			guiTexture.pixelInset = _pixelInset9;
			float textureHeight = guiTexture.pixelInset.height + 15;
			Rect _pixelInset10 = guiTexture.pixelInset;
			_pixelInset10.height = textureHeight;
			guiTexture.pixelInset = _pixelInset10;
			float y = guiTexture.pixelInset.y - 10;
			Rect _pixelInset11 = guiTexture.pixelInset;
			_pixelInset11.y = y;
			guiTexture.pixelInset = _pixelInset11;
		}
	}
}
