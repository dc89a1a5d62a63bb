// Stand-in for the Unity engine's Transform: an object's place in the hierarchy, local position and scale.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        internal Transform()
        {
            localScale = Vector3.one;
        }

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; }

        // Setting moves the object into the new parent's child list (null makes it a scene root).
        public Transform parent
        {
            get { return parentTransform; }
            // Local position and scale stay as they were, unlike Unity, which changes them so that
            // the world position is kept.
            set
            {
                bool wasActive = gameObject.activeInHierarchy;
                SetParentSilently(value);
                if (wasActive != gameObject.activeInHierarchy)
                {
                    Engine.SetEnabledTree(gameObject, !wasActive);
                }
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Transform FindChild(string name)
        {
            foreach (Transform child in children)
            {
                if (child.name == name)
                {
                    return child;
                }
            }
            return null;
        }

        internal void SetParentSilently(Transform value)
        {
            Detach();
            parentTransform = value;
            if (value != null)
            {
                value.children.Add(this);
            }
            else
            {
                Engine.roots.Add(gameObject);
            }
        }

        internal void Detach()
        {
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
            }
            else
            {
                Engine.roots.Remove(gameObject);
            }
            parentTransform = null;
        }
    }
}
