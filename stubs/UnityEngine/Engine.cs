// Stand-in for the Unity engine's player loop, for the host (stubs/Player) to drive: the scene's objects,
// prefabs, lifecycle messages, coroutines, clicks, 2D triggers and the destroys at the end of a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static bool building;
        public static bool quit;
        internal static readonly List<Object> destroyQueue = new List<Object>();

        class Coroutine
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator routine;
            public float resumeAt;
        }

        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly HashSet<Component> awoken = new HashSet<Component>();
        static readonly HashSet<Component> started = new HashSet<Component>();
        static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static GameObject pressed;

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        static void Send(Component c, string message, params object[] args)
        {
            if (!messages.TryGetValue((c.GetType(), message), out MethodInfo m))
                messages[(c.GetType(), message)] = m = c.GetType().GetMethod(message, Any);
            if (m != null) m.Invoke(c, m.GetParameters().Length == 0 ? null : args);
        }

        static IEnumerable<MonoBehaviour> Behaviours(GameObject go) { return go.components.OfType<MonoBehaviour>().ToList(); }

        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour)) return;
            if (awoken.Add(c)) Send(c, "Awake");
            if (((MonoBehaviour)c).enabled && !c.destroyed) Send(c, "OnEnable");
        }

        static List<GameObject> Hierarchy(GameObject root)
        {
            List<GameObject> all = new List<GameObject> { root };
            foreach (Transform child in root.transform.children.ToList()) all.AddRange(Hierarchy(child.gameObject));
            return all;
        }

        internal static void SetActive(GameObject go, bool value)
        {
            if (go.activeSelf == value) return;
            List<GameObject> all = Hierarchy(go).Where(o => o.activeInHierarchy != value).ToList();
            go.activeSelf = value;
            foreach (GameObject o in all.Where(o => o.inScene && o.activeInHierarchy == value))
            {
                if (!value) coroutines.RemoveAll(r => r.owner.gameObject == o);
                foreach (MonoBehaviour b in Behaviours(o))
                    if (value) Wake(b);
                    else if (b.enabled) Send(b, "OnDisable");
            }
        }

        public static void StartCoroutine(MonoBehaviour owner, string name)
        {
            MethodInfo m = owner.GetType().GetMethod(name, Any);
            Coroutine r = new Coroutine { owner = owner, name = name, routine = (IEnumerator)m.Invoke(owner, null) };
            coroutines.Add(r);
            Step(r);
        }

        public static void StopCoroutine(MonoBehaviour owner, string name)
        {
            coroutines.RemoveAll(r => r.owner == owner && r.name == name);
        }

        static void Step(Coroutine r)
        {
            if (!r.routine.MoveNext()) { coroutines.Remove(r); return; }
            WaitForSeconds wait = r.routine.Current as WaitForSeconds;
            // Any yield other than WaitForSeconds, such as a nested coroutine or
            // WaitForEndOfFrame, just resumes on the next frame here, unlike Unity, which waits
            // for the nested routine to finish or resumes at the end of the same frame.
            r.resumeAt = wait == null ? Time.time + 1e-4f : Time.time + wait.seconds - 1e-4f;
        }

        /// <summary>Deep-clones a prefab hierarchy into the scene, as Unity's Instantiate does.</summary>
        public static GameObject Clone(GameObject original, Vector3 position)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<GameObject> sources = Hierarchy(original);
            List<(Component, Component)> pairs = new List<(Component, Component)>();
            foreach (GameObject src in sources)
            {
                GameObject copy = new GameObject(src.name) { tag = src.tag, activeSelf = src.activeSelf };
                map[src] = copy;
                map[src.transform] = copy.transform;
                copy.transform.localPosition = src.transform.localPosition;
                copy.transform.eulerAngles = src.transform.eulerAngles;
                if (src.transform.parent != null) copy.transform.parent = (Transform)map[src.transform.parent];
                foreach (Component c in src.components.Where(c => !(c is Transform)))
                {
                    Component d = (Component)Activator.CreateInstance(c.GetType(), true);
                    d.gameObject = copy;
                    d.name = copy.name;
                    copy.components.Add(d);
                    map[c] = d;
                    pairs.Add((c, d));
                }
            }
            // Only public or SerializeField fields of primitive, enum, string, Vector3, Color or
            // Object types, and arrays of these, are copied. Unity also copies lists and
            // Serializable classes and structs, which here keep whatever the new component's
            // constructor set.
            foreach ((Component c, Component d) in pairs)
                for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(Any | BindingFlags.DeclaredOnly))
                        if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsInitOnly && Serialized(f.FieldType))
                            f.SetValue(d, Remap(f.GetValue(c), map));
            GameObject root = (GameObject)map[original];
            root.transform.position = position;
            foreach (GameObject src in sources)
                if (((GameObject)map[src]).activeInHierarchy)
                    foreach (Component c in ((GameObject)map[src]).components) Wake(c);
            return root;
        }

        static bool Serialized(Type t)
        {
            if (t.IsArray) return Serialized(t.GetElementType());
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(Vector3) || t == typeof(Color)
                || typeof(Object).IsAssignableFrom(t);
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            return value is Object o && map.ContainsKey(o) ? map[o] : value;
        }

        /// <summary>
        /// Unity raycasts from the camera for mouse events; here the pointer's world x and y are
        /// tested against the bounds of each active, enabled collider, and the object with the
        /// lowest z wins.
        /// </summary>
        static GameObject Hit(Vector3 screen)
        {
            Camera cam = Camera.main;
            if (cam == null) return null;
            Vector3 p = cam.ScreenToWorldPoint(screen);
            GameObject best = null;
            foreach (GameObject go in objects.Where(o => o.activeInHierarchy))
            {
                Collider c3 = go.collider;
                Collider2D c2 = go.collider2D;
                bool hit = (c3 != null && c3.enabled && Under(c3.bounds, p)) || (c2 != null && c2.enabled && Under(c2.bounds, p));
                if (hit && (best == null || go.transform.position.z < best.transform.position.z)) best = go;
            }
            return best;
        }

        static bool Under(Bounds b, Vector3 p) { return b.Contains(new Vector3(p.x, p.y, b.center.z)); }

        /// <summary>
        /// Every overlapping pair of enabled 2D colliders counts, with no isTrigger flag or
        /// Rigidbody2D needed, and only OnTriggerEnter2D is sent. Unity needs a trigger and a
        /// Rigidbody2D in the pair and also sends OnTriggerStay2D and OnTriggerExit2D.
        /// </summary>
        static void Triggers()
        {
            List<Collider2D> live = objects.Where(o => o.activeInHierarchy).Select(o => o.collider2D)
                .Where(c => c != null && c.enabled).ToList();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                    if (live[i].bounds.Overlaps(live[j].bounds)) now.Add((live[i], live[j]));
            foreach ((Collider2D a, Collider2D b) in now.Where(p => !touching.Contains(p)).ToList())
            {
                foreach (MonoBehaviour m in Behaviours(a.gameObject)) Send(m, "OnTriggerEnter2D", b);
                foreach (MonoBehaviour m in Behaviours(b.gameObject)) Send(m, "OnTriggerEnter2D", a);
            }
            touching.Clear();
            touching.UnionWith(now);
        }

        /// <summary>Runs one frame of dt seconds.</summary>
        public static void Frame(float dt)
        {
            Time.deltaTime = dt;
            Time.time += dt;
            if (Input.buttonDown) pressed = Hit(Input.mousePosition);
            if (Input.buttonUp)
            {
                GameObject hit = Hit(Input.mousePosition);
                if (hit != null && hit == pressed)
                    foreach (MonoBehaviour m in Behaviours(hit)) Send(m, "OnMouseUpAsButton");
                pressed = null;
            }
            Triggers();
            foreach (GameObject go in objects.ToList())
                foreach (MonoBehaviour m in Behaviours(go))
                {
                    if (!go.activeInHierarchy || !m.enabled || m.destroyed) continue;
                    if (started.Add(m)) Send(m, "Start");
                    if (go.activeInHierarchy && m.enabled && !m.destroyed) Send(m, "Update");
                }
            foreach (Coroutine r in coroutines.ToList())
                if (coroutines.Contains(r) && Time.time >= r.resumeAt) Step(r);
            foreach (Object o in destroyQueue.ToList()) DestroyNow(o);
            destroyQueue.Clear();
            Input.buttonDown = Input.buttonUp = false;
            Input.keyUp = null;
        }

        static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            GameObject go = o as GameObject;
            if (go == null)
            {
                Component c = (Component)o;
                if (c is MonoBehaviour m && m.enabled && c.gameObject.activeInHierarchy) Send(c, "OnDisable");
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            foreach (GameObject part in Hierarchy(go))
            {
                foreach (MonoBehaviour m in Behaviours(part))
                {
                    if (m.enabled && part.activeInHierarchy) Send(m, "OnDisable");
                    Send(m, "OnDestroy");
                }
                coroutines.RemoveAll(r => r.owner.gameObject == part);
                foreach (Component c in part.components) c.destroyed = true;
                part.destroyed = true;
                objects.Remove(part);
            }
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
        }

        /// <summary>Clears the scene at once, for a new start of the game in the same process.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.Where(o => o.transform.parent == null).ToList()) DestroyNow(go);
            coroutines.Clear();
            destroyQueue.Clear();
            touching.Clear();
            awoken.Clear();
            started.Clear();
            AudioSource.played.Clear();
            Time.time = 0;
            quit = false;
            pressed = null;
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
