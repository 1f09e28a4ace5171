// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
// Objects, components and scripts, kept in the host's list of live objects.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine owns: a name, and the static Instantiate and Destroy that
    /// scripts call.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Copies the object and its components, places the copy at the given position and
        /// rotation, and adds it to the live objects.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)");
            copy.tag = original.tag;
            copy.layer = original.layer;
            copy.SetActive(original.activeSelf);
            copy.transform.position = position;
            copy.transform.localRotation = rotation;
            foreach (var component in original.components.Skip(1))
            {
                var clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                clone.started = false;
                copy.components.Add(clone);
            }
            return copy;
        }

        /// <summary>
        /// Removes a GameObject from the live objects, or a component from its object, t seconds
        /// from now.
        /// </summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            Host.Schedule(Time.time + t, () =>
            {
                if (obj is GameObject go)
                    Host.live.Remove(go);
                else if (obj is Component c)
                    c.gameObject.components.Remove(c);
            });
        }
    }

    /// <summary>
    /// An object of the scene: a name, a tag, a layer, an active flag and its components, the
    /// first of which is its Transform.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag = "Untagged";
        public int layer;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            AddComponent<Transform>();
            Host.live.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public bool active => activeSelf;

        public Transform transform => (Transform)components[0];

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    /// <summary>
    /// A part of a GameObject.
    /// </summary>
    public class Component : Object
    {
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag => gameObject.tag;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// Position and rotation of a GameObject. There is no hierarchy maths: the position is the
    /// world position, and the rotation is the local one.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion localRotation;
        public Transform parent;

        public Quaternion rotation => localRotation;
    }

    /// <summary>
    /// A script. The host calls its Start, Update and OnCollisionEnter2D by name.
    /// </summary>
    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Calls the named method of this script, private ones too, delay seconds from now.
        /// </summary>
        public void Invoke(string methodName, float delay)
        {
            Host.Schedule(Time.time + delay, () => Host.Send(this, methodName));
        }
    }
}
