// Stand-in for the sound engine: it prints each event.
using UnityEngine;

public static class Sounds
{
    public static void PostEvent(string eventName, GameObject gameObject)
    {
        Console.WriteLine("Sound: " + eventName);
    }
}
