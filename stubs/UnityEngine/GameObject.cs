// Stand-in for the Unity engine's GameObject: a named, activatable holder of components with one Transform.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool destroyed;
        private readonly Transform ownTransform;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        // inScene false makes an object outside the scene (a prefab from Resources, a clone being built).
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            ownTransform = new Transform();
            ownTransform.owner = this;
            components.Add(ownTransform);
            if (inScene)
            {
                Engine.roots.Add(this);
            }
        }

        public Transform transform
        {
            get { return ownTransform; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get
            {
                GameObject go = this;
                while (true)
                {
                    if (!go.active)
                    {
                        return false;
                    }
                    Transform parent = go.transform.parent;
                    if (parent == null)
                    {
                        return Engine.roots.Contains(go);
                    }
                    go = parent.gameObject;
                }
            }
        }

        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            active = value;
            if (wasActive != activeInHierarchy)
            {
                Engine.SetEnabledTree(this, !wasActive);
            }
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.owner = this;
            components.Add(component);
            // Awake runs even on an inactive object, whereas Unity defers Awake until the object
            // is first active.
            Engine.Call(component, "Awake");
            if (activeInHierarchy)
            {
                Engine.Call(component, "OnEnable");
            }
            return component;
        }

        // Looks on this object first, then through the children depth-first.
        public T GetComponentInChildren<T>()
        {
            // Inactive objects are searched too, whereas Unity's overload without includeInactive
            // skips them.
            T found = GetComponent<T>();
            if (found != null)
            {
                return found;
            }
            foreach (Transform child in ownTransform.children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default(T);
        }
    }
}
