// A stand-in for the Unity engine, not Unity itself: only the members that the scripts in src/ call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>Removes a GameObject at the end of this frame, or after the loop's time has run t seconds on.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            FrameLoop.Destroy((GameObject)obj, t);
        }

        /// <summary>Puts a copy of a GameObject into the scene, with its name, position and components.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)(Object)((GameObject)(Object)original).Copy();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            FrameLoop.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        internal GameObject Copy()
        {
            GameObject copy = new GameObject(name);
            copy.components.Clear();
            foreach (Component component in components)
                copy.components.Add(component.CopyTo(copy));
            return copy;
        }
    }
}
