/*
 * Hides the system cursor and draws a texture centered on the mouse, sized 250 pixels on screens
 * taller than 1000 and 150 otherwise.
 */
using UnityEngine;

public class BasicCrosshair : MonoBehaviour
{
	
public int x;
public int y;
public Texture2D cursorImage;

public int cursorSizeX = 100;
public int cursorSizeY = 100;

	
	// Use this for initialization
	public virtual void Start ()
	{
		Screen.showCursor = false;
		if(Screen.height > 1000)
		{
			cursorSizeX = 250;
			cursorSizeY = 250;
		}
		else
		{
		cursorSizeX = 150;
		cursorSizeY = 150;
		}
		
	}
	
	public virtual void OnGUI ()
	{
			// Mouse y counts from the bottom but GUI y counts from the top, so it is flipped; at
			// height 1200 with the mouse at (400, 300) the rect starts at (275, 775).
			GUI.DrawTexture(new Rect(Input.mousePosition.x - cursorSizeX/2, Screen.height - Input.mousePosition.y-cursorSizeY/2, cursorSizeX, cursorSizeY),cursorImage);
		
	}
}
