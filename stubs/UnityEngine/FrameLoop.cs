// A stand-in for the Unity player's frame loop, not Unity itself: the start builds a scene into it
// and runs it one fixed step at a time, calling the scripts' messages in Unity's order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class FrameLoop
    {
        /// <summary>The GameObjects in the scene; stored assets are not among them.</summary>
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();
        internal static readonly HashSet<int> down = new HashSet<int>(), up = new HashSet<int>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly Dictionary<GameObject, float> due = new Dictionary<GameObject, float>();
        /// <summary>The pairs of colliders that overlapped in the last step.</summary>
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        /// <summary>Seconds the loop has run.</summary>
        static float time;

        /// <summary>Empties the scene, the assets and the input, as loading a new scene does.</summary>
        public static void Clear()
        {
            objects.Clear();
            assets.Clear();
            down.Clear();
            up.Clear();
            started.Clear();
            due.Clear();
            touching.Clear();
            time = 0f;
        }

        /// <summary>Takes the object out of the scene and keeps it as an asset for Resources.Load.</summary>
        public static void Store(string path, GameObject asset)
        {
            objects.Remove(asset);
            assets[path] = asset;
        }

        public static void Press(int button) => down.Add(button);

        public static void Release(int button) => up.Add(button);

        internal static void Destroy(GameObject obj, float t)
        {
            if (!due.TryGetValue(obj, out float at) || time + t < at)
                due[obj] = time + t;
        }

        /// <summary>Runs one frame of dt seconds: Start, movement, triggers (OnTriggerEnter for a pair that has just
        /// begun to overlap, then OnTriggerStay), Update, then due removals.</summary>
        public static void Step(float dt)
        {
            time += dt;
            List<GameObject> live = objects.ToList();
            foreach (MonoBehaviour behaviour in live.SelectMany(Behaviours).Where(b => b.enabled))
                if (started.Add(behaviour))
                    Send(behaviour, "Start");
            foreach (GameObject obj in live)
            {
                Rigidbody body = obj.GetComponent<Rigidbody>();
                if (body != null)
                    obj.transform.position += body.velocity * dt;
            }
            List<Collider> colliders = live.Select(o => o.GetComponent<Collider>()).Where(c => c != null).ToList();
            HashSet<(Collider, Collider)> before = touching;
            touching = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                    if ((colliders[i].isTrigger || colliders[j].isTrigger) && Overlap(colliders[i], colliders[j]))
                    {
                        touching.Add((colliders[i], colliders[j]));
                        foreach (string message in before.Contains((colliders[i], colliders[j])) ? new[] { "OnTriggerStay" } : new[] { "OnTriggerEnter", "OnTriggerStay" })
                        {
                            foreach (MonoBehaviour behaviour in Behaviours(colliders[i].gameObject))
                                Send(behaviour, message, colliders[j]);
                            foreach (MonoBehaviour behaviour in Behaviours(colliders[j].gameObject))
                                Send(behaviour, message, colliders[i]);
                        }
                    }
            foreach (MonoBehaviour behaviour in live.SelectMany(Behaviours).Where(b => b.enabled))
                Send(behaviour, "Update");
            foreach (GameObject obj in due.Keys.Where(o => due[o] <= time).ToList())
            {
                objects.Remove(obj);
                due.Remove(obj);
            }
            down.Clear();
            up.Clear();
        }

        static IEnumerable<MonoBehaviour> Behaviours(GameObject obj) => obj.components.OfType<MonoBehaviour>();

        static void Send(MonoBehaviour behaviour, string message, params object[] args)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(behaviour, args);
        }

        static bool Overlap(Collider a, Collider b)
        {
            Vector3 p = a.transform.position, q = b.transform.position;
            return Math.Abs(p.x - q.x) * 2 < a.size.x + b.size.x
                && Math.Abs(p.y - q.y) * 2 < a.size.y + b.size.y
                && Math.Abs(p.z - q.z) * 2 < a.size.z + b.size.z;
        }
    }
}
