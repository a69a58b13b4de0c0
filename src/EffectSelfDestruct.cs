/*
 * Destroys its own game object once the attached ParticleSystem's duration has elapsed after
 * Start.
 */
using UnityEngine;

public class EffectSelfDestruct : MonoBehaviour {
	private void Start () {
        var particleSystem = (ParticleSystem) gameObject.GetComponent("ParticleSystem");
		
        Destroy(gameObject, particleSystem.duration);
		
	} 
}
