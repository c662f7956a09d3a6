// Stand-in for the Unity engine: only what chicken_AI calls; prints what it would play or show.
global using Vector3 = System.Numerics.Vector3;
using System;

namespace UnityEngine
{
    public class GameObject : System.Collections.Generic.List<object>
    {
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>() => (T)gameObject.Find(c => c is T);

        /// <summary>
        /// Unlike Unity, which removes the object after t seconds, this only prints the delay.
        /// </summary>
        public static void Destroy(GameObject obj, float t) => Console.WriteLine($"destroy in {t}s");
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Animation
    {
        public void Play(string name) => Console.WriteLine("animation " + name);
    }

    public class AudioSource
    {
        public void Play() => Console.WriteLine("sound");
    }
}

namespace UnityEngine.AI
{
    public class NavMeshAgent
    {
        public bool isStopped, pathPending;
        public Vector3 position;

        public Vector3 destination { get; set { field = value; pathPending = true; Console.WriteLine("walk to " + value); } }

        public float remainingDistance => pathPending ? 0 : Vector3.Distance(position, destination);

        public void SetDestination(Vector3 point) => destination = point;
    }
}
