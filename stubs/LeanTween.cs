// Small working replacement for LeanTween: scale, and setDelay on what it returns.
using UnityEngine;

public static class LeanTween
{
    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        var tween = gameObject.AddComponent<LTDescr>();
        (tween.to, tween.end) = (to, Time.time + time);
        return tween;
    }
}

// One tween: the object takes its target scale once the delay and time have passed.
public class LTDescr : MonoBehaviour
{
    internal Vector3 to;
    internal float end;
    public LTDescr setDelay(float delay) { end += delay; return this; }

    void Update()
    {
        if (Time.time < end) return;
        // Snaps at the end; LeanTween interpolates instead.
        transform.localScale = to;
        Engine.Scene.Remove(this);
    }
}
