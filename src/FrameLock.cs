/*
 * Sets the application's target frame rate to the inspector value once, when the object awakes.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class FrameLock : MonoBehaviour
{
    public int frame;
    public virtual void Awake()
    {
        Application.targetFrameRate = frame;
    }
    public void Main()
    {
    }
}
