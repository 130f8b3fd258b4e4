// The start: does the Unity player's part for three screens of pack 1. Scenes are not written, so
// it builds each screen's objects as its scene would hold them, with the game's own components,
// and then acts as the player: presses, Fire1, and each ball's hit on its target.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
    static GameObject Make(string name, GameObject parent = null)
    {
        var o = new GameObject(name);
        o.AddComponent<SphereCollider>();
        if (parent != null) o.transform.parent = parent.transform;
        return o;
    }

    static GameObject[] Icons(string level) =>
        new[] { Make(level + "Gem01"), Make(level + "Gem02"), Make(level + "Gem03") };

    static string Shown(params GameObject[] objects) =>
        string.Join(", ", objects.Select(o => o.name + (o.activeInHierarchy ? " shown" : " hidden")));

    /// <summary>AlienMenuSelect: the first two level buttons, level 2's lock and both levels' gem icons.</summary>
    static GameObject LevelSelect()
    {
        var level01 = Make("Level01");
        level01.AddComponent<AudioSource>();
        level01.AddComponent<Level01>();
        var level02 = Make("Level02");
        level02.AddComponent<AudioSource>();
        var lock02 = Make("Level02Lock", level02);
        level02.AddComponent<Level02>().Level02Lock = lock02;
        GameObject[] icons01 = Icons("level01"), icons02 = Icons("level02");
        var stones = level01.AddComponent<ShowHideStones>();
        (stones.Gem01, stones.Gem02, stones.Gem03) = (icons01[0], icons01[1], icons01[2]);
        var stones02 = level02.AddComponent<ShowHideStones02>();
        (stones02.Gem01, stones02.Gem02, stones02.Gem03) = (icons02[0], icons02[1], icons02[2]);
        Engine.Step();
        Console.WriteLine($"Loaded {Application.loadedLevelName}: {Shown(lock02)}; {Shown(icons01)}; {Shown(icons02)}");
        return level01;
    }

    static void Main()
    {
        Application.LoadLevel("AlienMenuSelect");
        LevelSelect().SendMessage("OnMouseDown");
        Console.WriteLine($"Pressed Level01: loaded {Application.loadedLevelName}, current level {DontDestroy.CurrentLevel}");

        // AlienLevel1: the shooter and its gun, the end screens, the music, the HUD, a gem and five bottles.
        var puff = Make("WhitePuff");
        puff.transform.position = new Vector3(100, 100, 0);
        var ball = Make("Ball");
        ball.tag = "bullet";
        ball.transform.position = new Vector3(100, 100, 0);
        var shooter = Make("Player");
        var shoot = shooter.AddComponent<Shoot>();
        shoot.projectile = ball.AddComponent<Rigidbody>();
        shoot.WeaponFiring = puff;
        shoot.gun = Make("Gun", shooter);
        shoot.gun.AddComponent<Renderer>();
        shoot.gunDummy = Make("GunDummy", shooter);
        shoot.gunDummy.AddComponent<Renderer>().enabled = false;
        shoot.player = shooter;
        shoot.followTarget = Make("MainCamera");
        shoot.Music = Make("Music");
        shoot.Failed = Make("Failed");
        shoot.Failed.AddComponent<LevelCleared>();
        shoot.Cleared = Make("Cleared");
        shoot.Cleared.AddComponent<LevelCleared>();
        var next = Make("ButtonPlayGame", shoot.Cleared);
        next.AddComponent<ButtonPlayGame>();
        var hud = Make("HUD");
        GUIText balls = Make("Balls", hud).AddComponent<GUIText>(), level = Make("Level", hud).AddComponent<GUIText>();
        balls.gameObject.AddComponent<ammo>();
        level.gameObject.AddComponent<showLevel>();
        var gem = Make("Gem01");
        gem.AddComponent<Gem01>().whitePuff = puff;
        var targets = new[] { gem }.Concat(Enumerable.Range(1, 5).Select(i =>
        {
            var bottle = Make("Bottle" + i);
            bottle.AddComponent<BottleWhitePuff>().whitePuff = puff;
            return bottle;
        })).ToArray();
        Engine.Step();
        Console.WriteLine($"{level.text}, {balls.text}, bottles counted {Shoot.Counter}; {Shown(shoot.Cleared, shoot.Failed)}");

        foreach (GameObject target in targets)
        {
            Engine.PressButton("Fire1");
            Engine.Step();
            GameObject shot = Physics.OverlapSphere(shooter.transform.position, 5f).Last(c => c.gameObject.tag == "bullet").gameObject;
            Engine.Collide(shot, target, shot.rigidbody.velocity);
            Engine.Step();
            Console.WriteLine($"Fired at {target.name}: {balls.text}, bottles counted {Shoot.Counter}, " +
                $"level01Gem01 = {PlayerPrefs.GetInt("level01Gem01")}, {target.name} {(target ? "still there" : "gone")}");
        }
        while (!shoot.Cleared.activeSelf) Engine.Step();
        Console.WriteLine($"At {Time.time:0.0} s: {Shown(shoot.Cleared, shoot.Music)}, still playing: {Shoot.GameIsPlaying}");

        next.SendMessage("OnMouseDown");
        while (Application.loadedLevelName == "AlienLevel1") Engine.Step();
        Console.WriteLine($"Pressed ButtonPlayGame: level02Unlocked = {PlayerPrefs.GetInt("level02Unlocked")}, " +
            $"loaded {Application.loadedLevelName}, current level {DontDestroy.CurrentLevel}, ammo {Shoot.AmmoCounter}, counter {Shoot.Counter}");

        var menu = Make("ButtonMenu");
        menu.AddComponent<ButtonMenu>();
        menu.SendMessage("OnMouseDown");
        LevelSelect();
    }
}
