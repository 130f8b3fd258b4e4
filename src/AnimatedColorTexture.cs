/*
 * Gives this object's material its own texture and rewrites every pixel each frame, either as a
 * drifting wave pattern or as solid red.
 */
using UnityEngine;

public class AnimatedColorTexture : MonoBehaviour
{

public bool gray = true;
public int width = 128, height = 128;

private Texture2D texture;
// Use this for initialization
public virtual void  Start (){
	texture = new Texture2D(width,height,TextureFormat.RGB24, false);
		renderer.material.mainTexture = texture;
		}
	
	// Update is called once per frame
public virtual void  Update (){
	Calculate();	
		}

/// <summary>
/// Walks every pixel row by row; at the default 128 by 128 that is 16384 SetPixel calls per frame,
/// uploaded once by Apply.
/// </summary>
public virtual void  Calculate (){
	for(int j = 0; j < height; j++)
	{
		for(int i = 0; i < width ; i++)
		{
			if(gray)
			{
				float red = 0;
				// Each sine divided by 5 plus 0.5 stays between 0.3 and 0.7, and Time.time makes
				// the pattern drift.
				float green = Mathf.Sin(i*0.5f + Time.time + Mathf.Sin(j*0.23f)*.8f)/5+0.5f;
				float blue = Mathf.Sin(i*0.3f + Time.time + Mathf.Sin(i*0.43f)*.4f)/5+0.5f;
				texture.SetPixel(i,j, new Color(red, green, blue, 1));
			}
			else
			{
				texture.SetPixel(i, j, new Color(1,0,0,1));
			}
		}
	}
	texture.Apply();
}
}
