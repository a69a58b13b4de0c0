/*
 * Loads the menu scene three seconds after the object starts; Start is a coroutine, so the wait
 * does not stall frames.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class DelayedMenuLoad : MonoBehaviour {
    public virtual IEnumerator Start() {
        yield return new WaitForSeconds(3);
        Application.LoadLevel("menu");
    }
    public virtual void Main() {
    }
}
