// A plain stand-in for the Unity engine: only what src/ calls.
namespace UnityEngine;

public static class Time
{
    public static float time;

    internal static List<(float due, Action run)> invokes = new();

    public static void MoveOn(float seconds)
    {
        time += seconds;
        foreach (var invoke in invokes.Where(i => i.due <= time).ToList())
        {
            invokes.Remove(invoke);
            invoke.run();
        }
    }
}

public class Object
{
    public static void DestroyObject(GameObject obj)
    {
        obj.destroyed = true;
        obj.children.ForEach(DestroyObject);
    }
}

public class GameObject
{
    public List<object> components = new();

    public List<GameObject> children = new();

    public bool destroyed;

    public T AddComponent<T>() where T : new()
    {
        T component = new T();
        (component as MonoBehaviour)?.gameObject = this;
        this.components.Add(component);
        return component;
    }

    public void DetachChildren()
    {
        this.children.Clear();
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;

    public GameObject transform => this.gameObject;

    public T GetComponent<T>()
    {
        // Throws if none is found, unlike Unity, which returns null.
        return this.gameObject.components.OfType<T>().First();
    }

    public void Invoke(string methodName, float time)
    {
        // Finds only public methods, unlike Unity's Invoke, which also calls private ones.
        Time.invokes.Add((Time.time + time, () => this.GetType().GetMethod(methodName).Invoke(this, null)));
    }
}

public record struct Vector2(float x, float y);

public class Material
{
    public Vector2 mainTextureOffset;
}

public class Renderer
{
    public Material material = new();
}

public enum WrapMode
{
    Default,
    Loop
}

public class AnimationState
{
    public WrapMode wrapMode;

    public float speed = 1;
}

public class Animation : Dictionary<string, AnimationState>
{
}
