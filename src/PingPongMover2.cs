/*
 * Moves the object back and forth forever between the position it starts at and pointB, taking
 * three seconds for each leg.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class PingPongMover2 : MonoBehaviour {
    public UnityEngine.Vector3 pointB;
    public IEnumerator Start() {
        Vector3 pointA = this.transform.position;
        while(true) {
            // Yielding on StartCoroutine waits for the nested move to finish, so the two legs run
            // one after the other and never overlap.
            yield return StartCoroutine(MoveObject(this.transform, pointA, pointB, 3.0f));
            yield return StartCoroutine(MoveObject(this.transform, pointB, pointA, 3.0f));
        }
    }
    public virtual IEnumerator MoveObject(Transform thisTransform, Vector3 startPos, Vector3 endPos, float time) {
        float i= 0.0f;
        // The rate is the fraction of the path covered per second: with time 3, rate is about
        // 0.333, so at 60 fps i grows by about 0.0056 a frame and the leg takes about 180 frames.
        float rate= 1.0f / time;
        while (i < 1.0f) {
            i += Time.deltaTime * rate;
            // Lerp clamps i to the 0 to 1 range, so the last step, which can push i past 1, lands
            // exactly on endPos.
            thisTransform.position = Vector3.Lerp(startPos, endPos, i);
            yield return null;
        }
    }
    public virtual void Main() {
    }
}
