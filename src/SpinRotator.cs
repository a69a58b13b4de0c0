/*
 * Spins the object about its local Y axis at spinSpeed degrees per second; scaling by deltaTime
 * keeps the rate independent of the frame rate.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class SpinRotator : MonoBehaviour
{
    public int spinSpeed;
    public SpinRotator()
    {
        spinSpeed = 10;
    }
    public virtual void Update()
    {
        transform.Rotate(0, spinSpeed * Time.deltaTime, 0);
    }
    public void Main()
    {
    }
}
