// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour, MonoBehaviour.
// Plain objects in one scene kept by Host; Unity's messages are called by name through Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Object
    {
        private static int s_nextId = 1;
        private readonly int m_id = s_nextId++;
        internal bool m_destroyed;

        public virtual string name { get; set; }

        public int GetInstanceID() { return m_id; }

        public override string ToString() { return name; }

        /// <summary>Unity's "alive" test: false for null and for destroyed objects.</summary>
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.m_destroyed; }

        public static void Destroy(Object obj) { Host.Destroy(obj); }

        /// <summary>
        /// This stub does nothing, since there is only one scene, while Unity keeps the object
        /// alive when a new scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T[] FindObjectsOfType<T>() where T : Component
        {
            return Host.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<T>()).ToArray();
        }
    }

    public partial class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        private bool m_active = true;

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = new Transform();
            transform.m_gameObject = this;
            m_components.Add(transform);
            Host.Objects.Add(this);
            foreach (Type t in components)
            {
                AddComponent(t);
            }
        }

        public Transform transform { get; private set; }
        public int layer { get; set; }
        public bool activeInHierarchy
        {
            get { return m_active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (value == m_active) return;
            List<Behaviour> live = GetComponentsInChildren<Behaviour>().Where(b => b.enabled && b.gameObject.activeInHierarchy).ToList();
            m_active = value;
            if (value) live = GetComponentsInChildren<Behaviour>().Where(b => b.enabled && b.gameObject.activeInHierarchy).ToList();
            foreach (Behaviour b in live)
            {
                if (value) { Host.Awake(b); Host.Call(b, "OnEnable"); }
                else Host.Call(b, "OnDisable");
            }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            // This stub only adds the first required type of each attribute, while Unity also adds
            // the second and third types that a RequireComponent can name.
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_gameObject = this;
            m_components.Add(c);
            if (activeInHierarchy)
            {
                Host.Awake(c);
                if (c is Behaviour b && b.enabled) Host.Call(c, "OnEnable");
            }
            return c;
        }

        public T GetComponent<T>() { return m_components.OfType<T>().FirstOrDefault(); }

        public Component GetComponent(Type type) { return m_components.FirstOrDefault(type.IsInstanceOfType); }

        public T[] GetComponents<T>() { return m_components.OfType<T>().ToArray(); }

        public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>().FirstOrDefault(); }

        public T[] GetComponentsInChildren<T>()
        {
            // This stub includes components on inactive children, while Unity's parameterless
            // GetComponentsInChildren skips inactive objects unless includeInactive is true.
            return m_components.OfType<T>().Concat(transform.m_children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray();
        }

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component c in m_components.ToList())
            {
                received |= Host.Call(c, methodName, value == null ? new object[0] : new[] { value });
            }
            if (!received)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        public static GameObject Find(string name) { return Host.Objects.FirstOrDefault(g => g.activeInHierarchy && g.name == name); }
    }

    public partial class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject { get { return m_gameObject; } }
        public Transform transform { get { return m_gameObject.transform; } }
        public override string name { get { return m_gameObject.name; } set { m_gameObject.name = value; } }

        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return m_gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
        public void SendMessage(string methodName) { m_gameObject.SendMessage(methodName, null); }
        public void SendMessage(string methodName, object value) { m_gameObject.SendMessage(methodName, value); }
    }

    public partial class Behaviour : Component
    {
        private bool m_enabled = true;

        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (value == m_enabled) return;
                m_enabled = value;
                if (m_gameObject != null && m_gameObject.activeInHierarchy)
                {
                    if (value) { Host.Awake(this); Host.Call(this, "OnEnable"); }
                    else Host.Call(this, "OnDisable");
                }
            }
        }
    }

    public partial class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Host.StartCoroutine(this, routine); }
    }
}
