// Stand-in for the engine's built-in components and assets (UnityEngine): Rigidbody, colliders and
// contacts, renderers and materials, textures and movies, Light, Camera, ParticleSystem, Animation,
// audio, and immediate-mode GUI. They keep values for the scripts and the host to read; nothing is
// simulated, drawn or heard.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode
    {
        Force,
        Acceleration,
        Impulse,
        VelocityChange
    }

    /// <summary>A force changes the velocity at once, as over one fixed step; the body does not move by itself.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float drag { get; set; }
        public float mass { get; set; } = 1;

        public void AddForce(Vector3 force) => AddForce(force, ForceMode.Force);
        public void AddForce(float x, float y, float z) => AddForce(new Vector3(x, y, z));

        public void AddForce(Vector3 force, ForceMode mode) => velocity = velocity + mode switch
        {
            ForceMode.Force => force / mass * Time.fixedDeltaTime,
            ForceMode.Acceleration => force * Time.fixedDeltaTime,
            ForceMode.Impulse => force / mass,
            _ => force
        };
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class SphereCollider : Collider
    {
    }

    /// <summary>A contact the host delivers with SendMessage, as no physics runs.</summary>
    public class Collision
    {
        /// <summary>Host: a contact with the other object's collider.</summary>
        public Collision(Collider other) : this(other.gameObject)
        {
        }

        /// <summary>Host: a contact with the other object.</summary>
        public Collision(GameObject other) => gameObject = other;

        public GameObject gameObject { get; }
        public Transform transform => gameObject.transform;
    }

    public class ControllerColliderHit
    {
        /// <summary>Host: a character controller's hit on the other object's collider.</summary>
        public ControllerColliderHit(Collider other) : this(other.gameObject)
        {
        }

        /// <summary>Host: a character controller's hit on the other object.</summary>
        public ControllerColliderHit(GameObject other) => gameObject = other;

        public GameObject gameObject { get; }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material[] materials { get; set; } = { new Material() };

        public Material material
        {
            get => materials[0];
            set => materials[0] = value;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Material : Object
    {
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
        readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }

        public void SetTextureOffset(string name, Vector2 value) => offsets[name] = value;
        public Vector2 GetTextureOffset(string name) => offsets.GetValueOrDefault(name);
        public void SetTextureScale(string name, Vector2 value) => scales[name] = value;
        public Vector2 GetTextureScale(string name) => scales.GetValueOrDefault(name, new Vector2(1, 1));
        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats.GetValueOrDefault(name);
    }

    public class Texture : Object
    {
    }

    public class MovieTexture : Texture
    {
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }
        public float duration { get; set; }

        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Camera : Behaviour
    {
        /// <summary>The camera rendering now; null outside the rendering pass.</summary>
        public static Camera current { get; internal set; }
    }

    public class ParticleSystem : Component
    {
        public float duration { get; set; } = 5;
    }

    public class AnimationClip : Object
    {
    }

    public class AnimationState
    {
        internal bool playing;

        public string name { get; internal set; }
        public float speed { get; set; } = 1;
    }

    /// <summary>Holds a state per clip added; enumerating it walks the states.</summary>
    public class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> states = new List<AnimationState>();

        /// <summary>The default clip.</summary>
        public AnimationClip clip { get; set; }

        public AnimationState this[string name] => states.Find(s => s.name == name);

        public void AddClip(AnimationClip clip, string newName) => states.Add(new AnimationState { name = newName });

        /// <summary>Plays the named state alone; false when there is none.</summary>
        public bool Play(string animation)
        {
            var played = this[animation];
            foreach (var state in states) state.playing = state == played;
            return played != null;
        }

        public bool IsPlaying(string name) => this[name]?.playing == true;

        public IEnumerator GetEnumerator() => states.GetEnumerator();
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Host: every clip played, in order.</summary>
        public readonly List<AudioClip> played = new List<AudioClip>();

        public AudioClip clip { get; set; }

        public void Play() => played.Add(clip);
        public void PlayOneShot(AudioClip clip) => played.Add(clip);
    }

    public class AudioListener : Behaviour
    {
    }

    public class GUISkin : Object
    {
    }

    /// <summary>Keeps what was drawn this frame for the host.</summary>
    public static class GUI
    {
        /// <summary>Host: the labels drawn this frame, each with the skin in use.</summary>
        public static readonly List<(Rect position, string text, GUISkin skin)> labels = new List<(Rect, string, GUISkin)>();

        /// <summary>Host: the textures drawn this frame.</summary>
        public static readonly List<(Rect position, Texture image)> textures = new List<(Rect, Texture)>();

        public static GUISkin skin { get; set; }

        public static void Label(Rect position, string text) => labels.Add((position, text, skin));
        public static void DrawTexture(Rect position, Texture image) => textures.Add((position, image));

        internal static void Reset()
        {
            labels.Clear();
            textures.Clear();
        }
    }
}
