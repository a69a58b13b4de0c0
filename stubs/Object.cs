// Stand-in for the engine's object model (UnityEngine): Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, coroutines and the script attributes. The objects live in the scene
// that Engine.cs plays; nothing is drawn and no physics runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        /// <summary>False when null or destroyed.</summary>
        public static implicit operator bool(Object obj) => (object)obj != null && !obj.destroyed;

        public static void Destroy(Object obj) => Destroy(obj, 0);

        public static void Destroy(Object obj, float t)
        {
            if ((object)obj != null) Engine.ScheduleDestroy(obj, Time.time + t);
        }

        /// <summary>A clone of a GameObject, with its tag, transform values and a copy of each component.</summary>
        public static Object Instantiate(Object original)
        {
            // Only a GameObject can be cloned in this stub, and any other Object fails the cast,
            // while Unity also accepts a component or an asset.
            var source = (GameObject)original;
            var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
            clone.components.Clear();
            // Each component is a shallow copy, so fields holding arrays, lists or other objects
            // refer to the original's instances, unlike Unity, which clones serialized data and
            // remaps references inside the copied object.
            foreach (var component in source.components) clone.Attach(component.Copy());
            clone.SetActive(source.activeSelf);
            return clone;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true)
        {
        }

        /// <summary>An object outside the scene, such as a resource that is not yet instantiated.</summary>
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            AddComponent<Transform>();
            if (inScene) Engine.objects.Add(this);
        }

        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; private set; }
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Renderer renderer => GetComponent<Renderer>();
        public AudioSource audio => GetComponent<AudioSource>();
        public Animation animation => GetComponent<Animation>();

        /// <summary>
        /// Only the flag changes in this stub, while Unity also calls OnEnable and OnDisable on the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(required.type) == null) AddComponent(required.type);
            return Attach((Component)Activator.CreateInstance(type));
        }

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is Transform t) transform = t;
            if (component is MonoBehaviour behaviour) Engine.Added(behaviour);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        /// <summary>Calls the named method, of any access level, on every script of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method that no script has is silently ignored in this stub, whereas Unity logs an
            // error for a message with no receiver.
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
                Engine.Send(behaviour, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject?.transform;
        public string tag => gameObject.tag;
        public Rigidbody rigidbody => gameObject?.rigidbody;
        public Renderer renderer => gameObject?.renderer;
        public AudioSource audio => gameObject?.audio;
        public Animation animation => gameObject?.animation;

        public T GetComponent<T>() => gameObject == null ? default : gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject?.GetComponent(type);
        public Component GetComponent(string type) => gameObject?.GetComponent(type);

        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public static void print(object message) => Debug.Log(message);

        internal override Component Copy()
        {
            var copy = (MonoBehaviour)base.Copy();
            copy.started = false;
            return copy;
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public Transform parent { get; set; }
        public Vector3 right => rotation * Vector3.right;
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;

        /// <summary>Turns by Euler angles in degrees, in local space.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        public void Rotate(Vector3 eulers) => Rotate(eulers.x, eulers.y, eulers.z);
        public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);
    }

    /// <summary>A running coroutine; stepped by the frame loop.</summary>
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        int steppedFrame;
        float resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal bool done { get; private set; }

        internal bool Ready => steppedFrame != Engine.frame && routine.Current switch
        {
            WaitForSeconds _ => Time.time >= resumeAt,
            Coroutine inner => inner.done,
            _ => true
        };

        internal void Step()
        {
            steppedFrame = Engine.frame;
            if (!routine.MoveNext()) done = true;
            else if (routine.Current is WaitForSeconds wait) resumeAt = Time.time + wait.seconds;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type type;

        public RequireComponent(Type requiredComponent) => type = requiredComponent;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}
