// Stand-in for the Unity engine's Component and MonoBehaviour: parts attached to a GameObject; scripts with coroutines.
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject owner;
        internal bool started;
        internal bool destroyed;

        public GameObject gameObject
        {
            get { return owner; }
        }

        public Transform transform
        {
            get { return owner.transform; }
        }

        public override string name
        {
            get { return owner.name; }
            set { owner.name = value; }
        }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return owner.GetComponentInChildren<T>();
        }

        // Memberwise copy attached to another object (used by Instantiate).
        internal Component CloneInto(GameObject go)
        {
            // Fields are copied shallowly, whereas Unity re-points references to objects inside
            // the cloned hierarchy at their copies.
            Component copy = (Component)MemberwiseClone();
            copy.owner = go;
            copy.started = false;
            copy.destroyed = false;
            go.components.Add(copy);
            return copy;
        }
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            Engine.StopAllCoroutines(this);
        }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal object waitFor;
        internal int yieldFrame;
        internal bool stopped;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }
    }

    public sealed class WaitForEndOfFrame
    {
    }
}
