/*
 * Animates a sprite sheet by picking one tile of a grid from elapsed time, then setting the main
 * texture's scale to one tile and its offset to that tile, looping through all tiles.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class AnimatedTextureUV : MonoBehaviour
{
    public int uvAnimationTileX;
    public int uvAnimationTileY;
    public float framesPerSecond;
    public AnimatedTextureUV()
    {
        uvAnimationTileX = 24;
        uvAnimationTileY = 1;
        framesPerSecond = 10.0f;
    }
    public virtual void Update()
    {
        int index = (int)(Time.time * framesPerSecond);
        index = index % (uvAnimationTileX * uvAnimationTileY);
        Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
        int uIndex = index % uvAnimationTileX;
        int vIndex = index / uvAnimationTileX;
        // Rows count down from the top; with the defaults at 3.5 s, frame 35 wraps to 11, giving
        // offset (11/24, 0).
        Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
        renderer.material.SetTextureOffset("_MainTex", offset);
        renderer.material.SetTextureScale("_MainTex", size);
    }
    public void Main()
    {
    }
}
