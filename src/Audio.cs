/*
 * Plays the touch clip once through this object's audio source at the start of every collision.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Audio : MonoBehaviour
{
    public AudioClip touch;
    public virtual void OnCollisionEnter()
    {
        audio.PlayOneShot(touch);
    }
    public void Main()
    {
    }
}
