// Stand-in for the Unity engine's Object: the base of engine objects, with Instantiate and Destroy.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        // Clones a GameObject with its children and components; the copy gets the original's parent.
        public static Object Instantiate(Object original)
        {
            GameObject source = (GameObject)original;
            List<Component> created = new List<Component>();
            GameObject copy = CloneTree(source, created);
            copy.name = source.name + "(Clone)";
            // Unity's one-argument Instantiate leaves the clone without a parent, but this stub
            // gives it the original's.
            copy.transform.SetParentSilently(source.transform.parent);
            foreach (Component component in created)
            {
                Engine.Call(component, "Awake");
                if (component.gameObject.activeInHierarchy)
                {
                    Engine.Call(component, "OnEnable");
                }
            }
            return copy;
        }

        // Removes a GameObject from the scene; it gets no more frames or coroutine steps.
        public static void Destroy(Object obj)
        {
            GameObject go = (GameObject)obj;
            if (go.destroyed)
            {
                return;
            }
            if (go.activeInHierarchy)
            {
                Engine.SetEnabledTree(go, false);
            }
            // This is done at once, whereas Unity defers Destroy to the end of the frame.
            go.transform.Detach();
            MarkDestroyed(go);
        }

        private static GameObject CloneTree(GameObject source, List<Component> created)
        {
            GameObject copy = new GameObject(source.name, false);
            copy.active = source.activeSelf;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component component in source.components)
            {
                if (component is Transform)
                {
                    continue;
                }
                created.Add(component.CloneInto(copy));
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CloneTree(child.gameObject, created);
                childCopy.transform.SetParentSilently(copy.transform);
            }
            return copy;
        }

        private static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (Component component in go.components)
            {
                component.destroyed = true;
            }
            foreach (Transform child in go.transform.children)
            {
                MarkDestroyed(child.gameObject);
            }
        }
    }
}
