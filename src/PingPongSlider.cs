/*
 * Slides the object back and forth along its local right direction, within distance of the start
 * position captured in Start.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class PingPongSlider : MonoBehaviour
{
    private Vector3 origin;
    public float distance;
    public float speed;
    public PingPongSlider()
    {
        distance = 5;
        speed = 1;
    }
    public virtual void Start()
    {
        origin = transform.position;
    }
    public virtual void Update()
    {
        // At time 0 with the defaults the offset is PingPong(2.5, 10) - 5 = -2.5, and it then
        // moves at five units per second.
        transform.position = (origin + transform.right * (Mathf.PingPong(Time.time * distance * speed + distance * speed / 2, distance * 2) - distance));
    }
    public void Main()
    {
    }
}
