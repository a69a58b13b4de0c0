using UnityEngine;

/// <summary>
/// Fills only the references left empty in the Inspector, looking on the parent when there is one
/// and otherwise on this object.
/// </summary>
[ExecuteInEditMode]
public class WaterTile : MonoBehaviour {
    public PlanarReflection reflection;
    public WaterBase waterBase;
	
	public void Start () {
		AcquireComponents();
	} 

    void AcquireComponents()
    {
        if (!reflection)
        {
            if (transform.parent)
            {
                reflection = transform.parent.GetComponent<PlanarReflection>();
            }
            else
            {
                reflection = transform.GetComponent<PlanarReflection>();
            }
        }

        if (!waterBase)
        {
            if (transform.parent)
            {
                waterBase = transform.parent.GetComponent<WaterBase>();
            }
            else
            {
                waterBase = transform.GetComponent<WaterBase>();
            }
        }
    }

    // This is called when it's known that the object will be rendered by some
    // camera. We render reflections / refractions and do other updates here.
    // Because the script executes in edit mode, reflections for the scene view
    // camera will just work!
    public void OnWillRenderObject()
    {
        // Each controller is optional and is handed the tile only if one was assigned or found.
        if (reflection)
        {
            reflection.WaterTileBeingRendered(transform, Camera.current);
        }
        if (waterBase)
        {
            waterBase.WaterTileBeingRendered(transform, Camera.current);
        }
    }
}
