using UnityEngine;
using Xunit;

// The stand-in's scene and clock are static: tests run one at a time, each on an emptied scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
    protected const float Step = 1 / 60f;

    protected SceneTest() => Engine.Reset();

    /// <summary>An object as a scene holds it, with the given components.</summary>
    protected static GameObject Make(string tag, params System.Type[] components)
    {
        var gameObject = new GameObject(tag) { tag = tag };
        foreach (var type in components) gameObject.AddComponent(type);
        return gameObject;
    }

    protected static void Play(float seconds, float step = Step)
    {
        for (var start = Time.time; Time.time - start < seconds - step / 2;) Engine.Frame(step);
    }

    protected static void Press(string key)
    {
        Input.SetKey(key, true);
        Engine.Frame(Step);
        Input.SetKey(key, false);
    }
}
