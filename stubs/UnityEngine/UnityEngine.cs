// Stand-in for the Unity engine, written from the calls in src/: not Unity's code. It holds the
// scene's objects and plays the engine's frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The frame loop: each behaviour's Start once before its first Update, then Update once a
    /// frame, then its coroutines are stepped.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();

        public static void Frame()
        {
            List<MonoBehaviour> behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            foreach (MonoBehaviour behaviour in behaviours) behaviour.Call("Update");
            foreach (MonoBehaviour behaviour in behaviours) behaviour.StepCoroutines();
        }

        /// <summary>Unloads the scene, so that the next one starts empty.</summary>
        public static void Clear()
        {
            objects.Clear();
        }
    }

    public class GameObject
    {
        public readonly string name;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        /// <summary>The first object made under that name, or null.</summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        readonly List<IEnumerator> coroutines = new List<IEnumerator>();

        /// <summary>Runs the routine up to its first yield; the frame loop steps it on from there.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) coroutines.Add(routine);
        }

        /// <summary>A routine waiting on an operation that is not done stays where it is.</summary>
        internal void StepCoroutines()
        {
            foreach (IEnumerator routine in coroutines.ToList())
            {
                if (routine.Current is AsyncOperation operation && !operation.isDone) continue;
                if (!routine.MoveNext()) coroutines.Remove(routine);
            }
        }

        internal void Call(string method)
        {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class AsyncOperation
    {
        readonly System.Threading.Tasks.Task task;

        internal AsyncOperation(System.Threading.Tasks.Task task)
        {
            this.task = task;
        }

        public bool isDone => task.IsCompleted;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float sqrMagnitude => x * x + y * y + z * z;
    }

    public static class Random
    {
        /// <summary>An int from min up to max, max left out.</summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    /// <summary>Holds the downloaded bytes as they came; nothing in src/ reads pixels.</summary>
    public class Texture
    {
        public readonly byte[] bytes;

        internal Texture(byte[] bytes)
        {
            this.bytes = bytes;
        }
    }
}
