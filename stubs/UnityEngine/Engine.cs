// Stand-in for the Unity engine's player loop: the host runs frames (Starts, Updates, coroutines) and resets the scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static int frame;

        // One frame: pending Starts, Update on the components of active objects, then the due coroutines.
        public static void RunFrame()
        {
            frame++;
            List<Component> live = new List<Component>();
            foreach (GameObject root in roots.ToArray())
            {
                CollectActive(root, live);
            }
            foreach (Component component in live)
            {
                if (!component.started && IsLive(component))
                {
                    component.started = true;
                    Call(component, "Start");
                }
            }
            foreach (Component component in live)
            {
                if (component.started && IsLive(component))
                {
                    Call(component, "Update");
                }
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.done)
                {
                    continue;
                }
                // Only destruction ends a coroutine here, whereas Unity also stops an object's
                // coroutines when it is deactivated.
                if (coroutine.owner.destroyed || coroutine.owner.gameObject.destroyed)
                {
                    End(coroutine);
                }
                else if (IsDue(coroutine))
                {
                    Step(coroutine);
                }
            }
        }

        // Unloads the scene (OnDisable on what is active), then forgets every object, component and
        // coroutine, and Application's scenes and quit flag.
        public static void Reset()
        {
            foreach (GameObject root in roots.ToArray())
            {
                if (root.activeSelf)
                {
                    SetEnabledTree(root, false);
                }
            }
            roots.Clear();
            foreach (Coroutine coroutine in coroutines)
            {
                coroutine.done = true;
            }
            coroutines.Clear();
            Application.Reset();
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(owner, routine);
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        // The one that is running (if any) ends after its current step.
        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.owner == owner)
                {
                    coroutine.stopped = true;
                    End(coroutine);
                }
            }
        }

        // Calls OnEnable or OnDisable on the components of go and of its active children.
        internal static void SetEnabledTree(GameObject go, bool enable)
        {
            foreach (Component component in go.components.ToArray())
            {
                Call(component, enable ? "OnEnable" : "OnDisable");
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                {
                    SetEnabledTree(child.gameObject, enable);
                }
            }
        }

        // Calls a parameterless lifecycle method (private or not) if the script declares one; exceptions are logged.
        internal static void Call(Component component, string methodName)
        {
            MethodInfo method = FindMethod(component.GetType(), methodName);
            if (method == null)
            {
                return;
            }
            try
            {
                method.Invoke(component, null);
            }
            catch (TargetInvocationException e)
            {
                Exception inner = e.InnerException ?? e;
                Debug.LogError(inner.Message + "\n" + inner.StackTrace);
            }
        }

        private static MethodInfo FindMethod(Type type, string methodName)
        {
            MethodInfo method;
            if (methods.TryGetValue((type, methodName), out method))
            {
                return method;
            }
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
            {
                method = t.GetMethod(methodName, flags, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    break;
                }
            }
            methods[(type, methodName)] = method;
            return method;
        }

        private static void CollectActive(GameObject go, List<Component> into)
        {
            if (!go.activeSelf)
            {
                return;
            }
            into.AddRange(go.components);
            foreach (Transform child in go.transform.children)
            {
                CollectActive(child.gameObject, into);
            }
        }

        private static bool IsLive(Component component)
        {
            return !component.destroyed && component.gameObject.activeInHierarchy;
        }

        private static bool IsDue(Coroutine coroutine)
        {
            WWW www = coroutine.waitFor as WWW;
            if (www != null)
            {
                return www.isDone;
            }
            Coroutine other = coroutine.waitFor as Coroutine;
            if (other != null)
            {
                return other.done;
            }
            // Any other yielded value, WaitForEndOfFrame included, resumes next frame, whereas
            // Unity resumes WaitForEndOfFrame at the end of the same frame.
            return coroutine.yieldFrame < frame;
        }

        // Runs the routine to its next yield; an exception is logged and ends that coroutine only.
        private static void Step(Coroutine coroutine)
        {
            bool more;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogError(e.Message + "\n" + e.StackTrace);
                more = false;
            }
            if (!more || coroutine.stopped)
            {
                End(coroutine);
                return;
            }
            coroutine.waitFor = coroutine.routine.Current;
            coroutine.yieldFrame = frame;
        }

        private static void End(Coroutine coroutine)
        {
            coroutine.done = true;
            coroutines.Remove(coroutine);
        }
    }
}
