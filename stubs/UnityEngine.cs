// Stand-in for the Unity engine; its animator prints each state it plays.
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    internal List<MonoBehaviour> components = new List<MonoBehaviour>();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        foreach (MonoBehaviour component in components)
        {
            // Only non-public methods are found here, and a missing one is skipped silently,
            // unlike Unity, which also calls public methods and reports a missing receiver.
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public bool enabled = true;

    public T GetComponent<T>()
    {
        return gameObject.components.OfType<T>().FirstOrDefault();
    }

    public void Invoke(string methodName, float time)
    {
        Task.Delay((int)(time * 1000)).ContinueWith(task => gameObject.SendMessage(methodName));
    }
}

public class Animator : MonoBehaviour
{
    public float speed;

    public void Play(string stateName, int layer, float normalizedTime)
    {
        Console.WriteLine("Animator: " + stateName);
    }
}
