// Stand-in for Unity's UnityEngine.Object, GameObject, Component, Behaviour and MonoBehaviour:
// the members the game calls, with Unity's lifecycle and its "== null" for destroyed objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        public static bool operator ==(Object x, Object y) { return Alive(x) ? ReferenceEquals(x, y) : !Alive(y); }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object o) { return Alive(o); }
        public override bool Equals(object o) { return o is Object u ? this == u : false; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        /// <summary>
        /// The rotation argument is ignored and the original must be a GameObject, unlike Unity,
        /// which applies the rotation and can also clone a component together with its GameObject.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Clone((GameObject)original, position);
        }

        public static void Destroy(Object obj)
        {
            if (obj == null) return;
            Engine.destroyQueue.Add(obj);
        }

        /// <summary>
        /// Does nothing in this stub; Unity keeps the target object when another scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in Engine.objects)
                if (go.activeInHierarchy && go.GetComponent(type) != null) return go.GetComponent(type);
            return null;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool inScene;
        public string tag = "Untagged";
        public bool activeSelf = true;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            inScene = !Engine.building;
            if (inScene) Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform == null || transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(need.type) == null) AddComponent(need.type);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            if (inScene && activeInHierarchy) Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }

        public void SetActive(bool value) { Engine.SetActive(this, value); }

        /// <summary>
        /// A tag that is not defined gives null here, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in Engine.objects)
                if (go.tag == tag && go.activeInHierarchy) return go;
            return null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Collider collider { get { return gameObject.collider; } }
        public Collider2D collider2D { get { return gameObject.collider2D; } }
        public Camera camera { get { return gameObject.camera; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Setting this field sends no OnEnable or OnDisable here, unlike Unity, which sends them
        /// when the object is active.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(string methodName) { Engine.StartCoroutine(this, methodName); }
        public void StopCoroutine(string methodName) { Engine.StopCoroutine(this, methodName); }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type type;
        public RequireComponent(Type requiredComponent) { type = requiredComponent; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class ContextMenu : Attribute
    {
        public ContextMenu(string itemName) { }
    }
}
