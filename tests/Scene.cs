// Builds objects the way a level's scene holds them, and runs frames, for the tests.
using System;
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

    /// <summary>An active object with the given components, a collider first so that it can be hit or pressed.</summary>
    protected static GameObject Make(string name, params Type[] components)
    {
        var o = new GameObject(name);
        o.AddComponent<SphereCollider>();
        foreach (Type t in components) o.AddComponent(t);
        return o;
    }

    protected static T Add<T>(params Type[] more) where T : Component =>
        Make(typeof(T).Name, more).AddComponent<T>();

    protected static AudioClip Clip(string name) => new AudioClip { name = name };

    protected static void Run(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds * 60); i++) Engine.Step();
    }
}
