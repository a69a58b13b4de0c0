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

    protected static void AssertNear(Vector3 expected, Vector3 actual, int precision = 3)
    {
        Assert.Equal(expected.x, actual.x, precision);
        Assert.Equal(expected.y, actual.y, precision);
        Assert.Equal(expected.z, actual.z, precision);
    }

    /// <summary>The same turn: q and -q are one rotation.</summary>
    protected static void AssertNear(Quaternion expected, Quaternion actual)
    {
        var dot = expected.x * actual.x + expected.y * actual.y + expected.z * actual.z + expected.w * actual.w;
        Assert.Equal(1, System.Math.Abs(dot), 4);
    }

    protected static void Press(string key)
    {
        Input.SetKey(key, true);
        Engine.Frame(Step);
        Input.SetKey(key, false);
    }
}
