/*
 * Hides the system cursor and draws the yourCursor texture in its place every GUI pass, sized
 * cursorSizeX by cursorSizeY pixels (100×100 by default).
 */
using UnityEngine;


[System.Serializable]
public class Cursor : MonoBehaviour
{
	public Texture2D yourCursor;
	public int cursorSizeX;
	public int cursorSizeY;
	
	public Cursor ()
	{
		cursorSizeX = 100;
		cursorSizeY = 100;
	}
	
	
	public virtual void  Start ()
	{
		Screen.showCursor = false;
	}
	
	
	public virtual void  OnGUI ()
	{
        // The rectangle is centred on the pointer. With the default 100×100 size and the mouse at
        // x=400, the left edge is at 350. Y comes from the GUI event, whose origin is at the top
        // of the screen.
        GUI.DrawTexture(new Rect(Input.mousePosition.x - cursorSizeX / 2, Event.current.mousePosition.y - cursorSizeY / 2, cursorSizeX, cursorSizeY), yourCursor);
	}
}
