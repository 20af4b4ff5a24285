using UnityEngine;

[ExecuteInEditMode]
[System.Serializable]
public class AnimatedTextureUV : MonoBehaviour
{
	public int uvAnimationTileX = 24; //Here you can place the number of columns of your sheet.
	public int uvAnimationTileY = 1; //Here you can place the number of rows of your sheet.
	public float framesPerSecond = 10.0f;
	
	public virtual void Update()
	{
        // Calculate index
        int index = (int)(Time.time * framesPerSecond);
        // repeat when exhausting all frames
        index = index % (uvAnimationTileX * uvAnimationTileY);
        // Size of every tile
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        // split into horizontal and vertical index
        int uIndex = index % uvAnimationTileX;
        // Rows count from the top of the sheet, so row 0 takes the highest v band.
        int vIndex = index / uvAnimationTileX;
        // build offset
        // v coordinate is the bottom of the image in opengl so we need to invert.
        Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
	    // Writes the shared material, so every object using it animates in step.
	    renderer.sharedMaterial.SetTextureOffset("_MainTex",  offset);
		renderer.sharedMaterial.SetTextureScale("_MainTex",size);
	}
}
