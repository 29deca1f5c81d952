// Stand-in for the Unity engine, which does not run here: only what the scripts call, in the
// global namespace. Each behaviour is its own game object; Vector3 is System.Numerics.Vector3.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI { }

public enum ForceMode { Impulse }

public struct Quaternion
{
    public static Quaternion identity;
}

public class AudioClip { }

public class Transform
{
    public Vector3 position, up = Vector3.UnitY, forward = Vector3.UnitZ;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class Rigidbody
{
    public void AddForce(Vector3 force, ForceMode mode) { }
}

public class AudioSource
{
    public void PlayOneShot(AudioClip clip) { }
}

public class GameObject
{
    static List<GameObject> scene = new();
    public string tag;
    public List<object> components = new();
    public Transform transform = new();
    public GameObject gameObject => this;

    public GameObject()
    {
        scene.Add(this);
    }

    public T GetComponent<T>() where T : class => components.Find(component => component is T) as T ?? this as T;
    public bool CompareTag(string tag) => this.tag == tag;
    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(found => found.tag == tag);
    public static void Destroy(GameObject target, float delay = 0) { }
    /// <summary>
    /// Returns the original, ignoring position and rotation; Unity returns a new copy.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => original;
}

public class MonoBehaviour : GameObject
{
    public void StartCoroutine(IEnumerator routine)
    {
        // Runs the routine through at once, unlike Unity, which resumes it each frame.
        while (routine.MoveNext()) { }
    }
}

public class Collider : MonoBehaviour { }
