// Builds objects the way a level's scene holds them, and runs frames, for the tests.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Reset();
        Shoot.GameIsPlaying = true;
        Shoot.AmmoCounter = 25;
        Shoot.Counter = 0;
        Shoot.LiveBulletCounter = 0;
        ButtonPause.GameIsPaused = 0;
        ButtonPause.HoveringOverPauseButton = 0;
        DontDestroy.CurrentLevel = 1;
    }

    /// <summary>A game script by its class name.</summary>
    protected static Type Script(string name) => typeof(Shoot).Assembly.GetType(name, true);

    /// <summary>An active object with a collider, so that it can be hit or pressed, and the given components.</summary>
    protected static GameObject Make(string name, params Type[] components)
    {
        var o = new GameObject(name);
        o.AddComponent<SphereCollider>();
        foreach (Type t in components) o.AddComponent(t);
        return o;
    }

    protected static GameObject Tagged(string name, string tag)
    {
        GameObject o = Make(name);
        o.tag = tag;
        return o;
    }

    protected static T Add<T>(params Type[] more) where T : Component =>
        Make(typeof(T).Name, more).AddComponent<T>();

    /// <summary>An object a script clones, kept out of the way as a prefab is.</summary>
    protected static GameObject Prefab(string name, string tag = "Untagged")
    {
        GameObject o = Tagged(name, tag);
        o.transform.position = new Vector3(1000, 1000, 0);
        return o;
    }

    /// <summary>The newest live clone of a prefab within a unit of a point.</summary>
    protected static GameObject CloneNear(GameObject prefab, Vector3 point) =>
        Physics.OverlapSphere(point, 1f).Select(c => c.gameObject).LastOrDefault(o => o.name == prefab.name + "(Clone)");

    protected static AudioClip Clip(string name) => new AudioClip { name = name };

    protected static void Run(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds * 60); i++) Engine.Step();
    }

    protected static void AssertNear(Vector3 expected, Vector3 actual) =>
        Assert.True((expected - actual).magnitude < 1e-3f, $"expected {expected}, got {actual}");
}
