/*
 * Loads the scene named level9 when a Player-tagged object collides with this one; other
 * collisions do nothing.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class LevelNineLoader : MonoBehaviour
{
    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player") Application.LoadLevel("level9");
    }
    public void Main()
    {
    }
}
