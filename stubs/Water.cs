// Stand-in for the water package's PlanarReflection and WaterBase, which WaterTile drives: they
// render nothing, and keep the last tile and camera they were handed.
using UnityEngine;

public abstract class WaterTileListener : MonoBehaviour
{
    /// <summary>Host: the last tile handed over.</summary>
    public Transform tile;

    /// <summary>Host: the camera that rendered it.</summary>
    public Camera renderingCamera;

    public void WaterTileBeingRendered(Transform tr, Camera currentCam)
    {
        tile = tr;
        renderingCamera = currentCam;
    }
}

public class PlanarReflection : WaterTileListener
{
}

public class WaterBase : WaterTileListener
{
}
