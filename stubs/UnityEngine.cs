// Stand-in for the Unity engine.
using System.Collections;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class SerializeField : Attribute { }
public class Collider { }
public record AudioClip(string name);
public class WaitForSeconds(float seconds) { public float seconds = seconds; }

public class AudioSource : MonoBehaviour
{
    public AudioClip clip;
    public float volume { get; set => field = Math.Clamp(value, 0, 1); }
    /// <summary>
    /// Does nothing here, unlike Unity, which plays the clip.
    /// </summary>
    public void Play() { }
}

public record GameObject(string name)
{
    internal static List<MonoBehaviour> scene = [];
    /// <summary>
    /// Never returns null here, unlike Unity, which returns null when no object has that name.
    /// </summary>
    public static GameObject Find(string name) => new(name);
    public T GetComponent<T>() => (T)(object)scene.Find(m => m is T && m.name == name);
}

public class MonoBehaviour
{
    static List<IEnumerator> routines = [];
    public string name;
    public MonoBehaviour() => GameObject.scene.Add(this);
    public static implicit operator bool(MonoBehaviour m) => m != null;
    public T GetComponent<T>() => GameObject.Find(name).GetComponent<T>();
    public object Send(string method, params object[] args) => GetType().GetMethod(method, NonPublic | Instance).Invoke(this, args);
    public void Set(string field, object value) => GetType().GetField(field, NonPublic | Instance).SetValue(this, value);
    public void StartCoroutine(string method) { if (Send(method) is IEnumerator routine && routine.MoveNext()) routines.Add(routine); }
    public void StopAllCoroutines() => routines.Clear();
    public static void Tick() => routines.RemoveAll(r => --((WaitForSeconds)r.Current).seconds <= 0 && !r.MoveNext());
}
