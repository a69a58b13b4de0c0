/*
 * Destroys its own GameObject Seconds seconds (10 by default) after it first updates.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class ExplosionHandler : MonoBehaviour {
    public int Seconds;
    /// <summary>
    /// A new wait starts every frame, and the first one to finish removes the object, which also
    /// stops the later waits.
    /// </summary>
    public void Update() {
        StartCoroutine(Destroy());
    }
    public virtual IEnumerator Destroy() {
        yield return new WaitForSeconds(Seconds);
        Object.Destroy(gameObject);
    }
    public ExplosionHandler() {
        Seconds = 10;
    }
    public virtual void Main() {
    }
}
