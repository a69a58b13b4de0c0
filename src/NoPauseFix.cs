/*
 * Resets the global time scale to 1 when the object starts, since that value persists across scene
 * loads.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class NoPauseFix : MonoBehaviour
{
    public virtual void Start()
    {
        Time.timeScale = 1;
    }
    public virtual void Update()
    {
    }
    public void Main()
    {
    }
}
