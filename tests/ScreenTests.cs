/*
 * Tests the scripts that face the screen: touch routing on overlay screens, HUD texts, weapon
 * animation and aiming, movers, texture effects, screen-size setup, sounds and death triggers.
 * Each test builds objects with the SceneTest helpers and sets input through Engine (touches,
 * axes, mouse position, resolution) or through static game fields. It then runs frames with
 * Engine.Step or Run and checks component state or what Engine recorded: clips, drawn textures,
 * loaded levels and icons. Engine and the statics are shared, so a test that starts over mid-way
 * calls Engine.Reset and sets the statics it needs again.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreenTests : SceneTest
{
    /// <summary>
    /// Scripts that convert the pointer need a camera tagged "MainCamera". With its default
    /// orientation, this one at z -20 faces the objects placed at z 0.
    /// </summary>
    static GameObject MainCamera()
    {
        GameObject camera = Make("Camera", typeof(Camera));
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -20);
        return camera;
    }

    [Fact]
    public void EndedTouchesOnShownScreensReachTheTouchedButton()
    {
        // Seven screen states times two phases give 14 cases. "hover" activates no screen and only
        // sets HoveringOverPauseButton. "rate hidden" uses the rate-panel script with its panel
        // inactive.
        foreach (string shown in new[] { "nothing", "Cleared", "Failed", "Paused", "hover", "RateUs", "rate hidden" })
            foreach (TouchPhase phase in new[] { TouchPhase.Began, TouchPhase.Ended })
            {
                Engine.Reset();
                ButtonPause.HoveringOverPauseButton = shown == "hover" ? 1 : 0;
                GameObject camera = MainCamera();
                GameObject cleared = new GameObject("Cleared"), failed = new GameObject("Failed"), paused = new GameObject("Paused"), rate = new GameObject("RateUs");
                foreach (GameObject screen in new[] { cleared, failed, paused, rate }) screen.SetActive(screen.name == shown);
                if (shown.StartsWith("Rate") || shown.StartsWith("rate"))
                    camera.AddComponent<TouchScreen4RatePanel>().RateUs = rate;
                else
                {
                    var router = camera.AddComponent<OnMouseDownInGame>();
                    (router.Cleared, router.Failed, router.Paused) = (cleared, failed, paused);
                }
                // Loading "2AlienMenuSelect" is the sign that this button received the touch.
                Make("ButtonMenu2", typeof(ButtonMenu2)).transform.position = new Vector3(2, 1, 0);
                Engine.Touches.Add(new Touch { phase = phase, position = new Vector2(608, 384) });
                // A second, always-ended touch at another point is added. The assertion expects it
                // never to cause a level load, so the result depends only on the first touch's
                // phase.
                Engine.Touches.Add(new Touch { phase = TouchPhase.Ended, position = new Vector2(100, 100) });
                Engine.Step();
                // A touch is routed only when it has ended and a screen is shown or the pause
                // button is hovered.
                bool routed = phase == TouchPhase.Ended && shown != "nothing" && shown != "rate hidden";
                Assert.Equal((shown, phase, routed ? "2AlienMenuSelect" : null), (shown, phase, Application.loadedLevelName));
            }
    }

    [Fact]
    public void HudShowsBallsAndLevelSizedToTheScreen()
    {
        GUIText balls = Add<GUIText>(typeof(ammo)), level = Add<GUIText>(typeof(showLevel));
        (Shoot.AmmoCounter, DontDestroy.CurrentLevel) = (17, 12);
        Engine.Step();
        // The default resolution gives font size 35. After switching to 1136 by 1200, both texts
        // use 45, and an ammo count of 0 still prints "Balls:0".
        Assert.Equal(("Balls:17", 35, "Level:12", 35), (balls.text, balls.fontSize, level.text, level.fontSize));
        Screen.SetResolution(1136, 1200, true);
        Shoot.AmmoCounter = 0;
        Engine.Step();
        Assert.Equal(("Balls:0", 45, 45), (balls.text, balls.fontSize, level.fontSize));

        Add<FontScale>();
        TextWriter console = Console.Out;
        var printed = new StringWriter();
        // Console output is captured to read what FontScale prints. It is restored in finally so
        // that a failing step does not leave later tests writing to the buffer.
        Console.SetOut(printed);
        try { Engine.Step(); }
        finally { Console.SetOut(console); }
        Assert.Equal("width: 1136         height: 1200", printed.ToString().Trim());
    }

    [Fact]
    public void WeaponBreathesFiresAndAimsAtThePointer()
    {
        var gun = Add<GunAnimation>();
        gun.Weapon = Make("Weapon", typeof(Animation));
        gun.GunShotEmpty = Clip("empty");
        Animation animation = gun.Weapon.animation;
        // Each row gives phase, ammo and paused, then whether the fire animation plays and whether
        // the empty click sounds. Began or Stationary with ammo fires, and Began without ammo
        // clicks. Stationary without ammo stays silent, pausing blocks both, and breathing plays
        // whenever the gun is not firing.
        foreach (var (phase, ammo, paused, fires, clicks) in new[] { (TouchPhase.Moved, 5, 0, false, false), (TouchPhase.Began, 5, 0, true, false),
            (TouchPhase.Began, 0, 0, false, true), (TouchPhase.Stationary, 5, 0, true, false), (TouchPhase.Stationary, 0, 0, false, false),
            (TouchPhase.Began, 5, 1, false, false), (TouchPhase.Began, 0, 1, false, false) })
        {
            (Shoot.AmmoCounter, ButtonPause.GameIsPaused) = (ammo, paused);
            // Clips and touches are cleared each row, so only that row's single frame is judged.
            Engine.PlayedClips.Clear();
            Engine.Touches.Clear();
            Engine.Touches.Add(new Touch { phase = phase });
            Engine.Step();
            Assert.Equal((phase, ammo, paused, fires, !fires), (phase, ammo, paused, animation.IsPlaying("WeaponFireAnimation"), animation.IsPlaying("WeaponBreathingAnimation")));
            Assert.Equal(clicks, Engine.PlayedClips.Contains(gun.GunShotEmpty));
        }

        Engine.Reset();
        (Shoot.AmmoCounter, ButtonPause.GameIsPaused) = (25, 0);
        MainCamera();
        var welcome = Add<GunAnimationWelcomeScreen>();
        welcome.Weapon = Make("Weapon", typeof(Animation), typeof(RotateWeapon));
        welcome.Head = Make("Head", typeof(RotateWeapon));
        // Both RotateWeapon parts start disabled. A Moved touch must leave them off, while a Began
        // touch enables both and starts the fire animation.
        foreach (GameObject part in new[] { welcome.Weapon, welcome.Head })
        {
            var aim = part.GetComponent<RotateWeapon>();
            (aim.enabled, aim.target, aim.TextureFlipObject) = (false, part.transform, Make("Texture", typeof(Renderer)));
        }
        Engine.Touches.Add(new Touch { phase = TouchPhase.Moved });
        Engine.Step();
        Assert.False(welcome.Weapon.GetComponent<RotateWeapon>().enabled || welcome.Head.GetComponent<RotateWeapon>().enabled);
        // The phase of the same touch is changed in place rather than adding a second touch.
        Engine.Touches[0].phase = TouchPhase.Began;
        Engine.Step();
        Assert.True(welcome.Weapon.GetComponent<RotateWeapon>().enabled && welcome.Head.GetComponent<RotateWeapon>().enabled);
        Assert.True(welcome.Weapon.animation.IsPlaying("WeaponFireAnimation"));

        var jerk = Add<GunJerk>();
        (jerk.gun, jerk.gunDummy) = (Make("Gun", typeof(Renderer)), Make("Dummy", typeof(Renderer)));
        jerk.gun.renderer.enabled = false;
        // Run(0.04f) rounds to 2 frames, after which the gun is hidden and the dummy shown.
        // Run(0.03f) rounds to 2 more, 4 in all, after which the two are swapped back.
        Run(0.04f);
        Assert.Equal((false, true), (jerk.gun.renderer.enabled, jerk.gunDummy.renderer.enabled));
        Run(0.03f);
        Assert.Equal((true, false), (jerk.gun.renderer.enabled, jerk.gunDummy.renderer.enabled));
    }

    [Fact]
    public void WeaponTurnsToThePointerAndPlayerTurnsAround()
    {
        MainCamera();
        var weapon = Add<RotateWeapon>();
        weapon.target = weapon.transform;
        weapon.TextureFlipObject = Make("Texture", typeof(Renderer));
        Material texture = weapon.TextureFlipObject.renderer.material;
        // A pointer at (580, 420) must turn the local x axis onto the 45-degree diagonal with the
        // texture unflipped. At (380, 320) the axis points along -x and the texture's y scale
        // flips to -1.
        Input.mousePosition = new Vector3(580, 420, 0);
        Engine.Step();
        AssertNear(new Vector3(0.7071f, 0.7071f, 0), weapon.transform.rotation * new Vector3(1, 0, 0));
        Assert.Equal(new Vector2(1, 1), texture.mainTextureScale);
        Input.mousePosition = new Vector3(380, 320, 0);
        Engine.Step();
        AssertNear(new Vector3(-1, 0, 0), weapon.transform.rotation * new Vector3(1, 0, 0));
        Assert.Equal(new Vector2(1, -1), texture.mainTextureScale);
        // While paused, a new pointer position must leave the rotation where it was.
        ButtonPause.GameIsPaused = 1;
        Input.mousePosition = new Vector3(580, 420, 0);
        Engine.Step();
        AssertNear(new Vector3(-1, 0, 0), weapon.transform.rotation * new Vector3(1, 0, 0));

        var player = Add<FlipPlayerTest>();
        player.target = player.transform;
        Input.mousePosition = new Vector3(580, 330, 0);
        Engine.Step();
        AssertNear(new Vector3(0, 0, 1), player.transform.forward);
        Input.mousePosition = new Vector3(480, 420, 0);
        Engine.Step();
        AssertNear(new Vector3(0, 0, -1), player.transform.forward);
        // A further frame with the same pointer keeps facing -z, so the flip does not toggle every
        // frame.
        Engine.Step();
        AssertNear(new Vector3(0, 0, -1), player.transform.forward);
    }

    [Fact]
    public void MoversFollowTheirRules()
    {
        var slider = Add<LimitXSlider>();
        GameObject[] characters = { new GameObject("Right"), new GameObject("Left"), new GameObject("Inside") };
        float[] xs = { 300, -300, 100 };
        for (int i = 0; i < 3; i++) characters[i].transform.position = new Vector3(xs[i], 7, 1);
        // One slider is reused, with thisCharacter swapped between frames. x is clamped to ±225
        // while y and z are kept, and the object at 100 is unchanged.
        foreach (GameObject character in characters)
        {
            slider.thisCharacter = character;
            Engine.Step();
        }
        Assert.Equal(new[] { new Vector3(225, 7, 1), new Vector3(-225, 7, 1), new Vector3(100, 7, 1) }, characters.Select(c => c.transform.position));

        var dragged = Add<MovesObjectBasedOnTouch>();
        Engine.Touches.Add(new Touch { phase = TouchPhase.Began, deltaPosition = new Vector2(10, -5) });
        Engine.Step();
        Engine.Touches[0].phase = TouchPhase.Moved;
        Engine.Step();
        // The expected (-1, 0.5, 0) is the touch delta (10, -5) times -0.1.
        AssertNear(new Vector3(-1, 0.5f, 0), dragged.transform.position);

        var backAndForth = Add<MovingBackAndForth>();
        backAndForth.pointB = new GameObject("B").transform;
        backAndForth.pointB.position = new Vector3(4, 0, 0);
        backAndForth.transform.position = new Vector3(0, 2, 0);
        var pingPong = Add<PingPongMover>();
        pingPong.pointB2 = backAndForth.pointB;
        var platform = new GameObject("Platform");
        var riderX = Add<MovingWithObject>();
        var riderY = Add<MovingWithObjectY>();
        riderX.movingPlatform = riderY.movingPlatform = platform;
        riderX.transform.position = riderY.transform.position = new Vector3(1, 1, 1);
        platform.transform.position = new Vector3(5, 6, 7);
        float start = Time.time;
        // After 30 frames, each rider copies only one axis of the platform (x or y) and keeps its
        // own other coordinates. Both movers follow t = PingPong(time, 1): one goes from its start
        // (0, 2, 0) toward B, the other from the origin toward B along x.
        Run(0.5f);
        Assert.Equal(new Vector3(5, 1, 1), riderX.transform.position);
        Assert.Equal(new Vector3(1, 6, 1), riderY.transform.position);
        float t = Mathf.PingPong(Time.time, 1);
        AssertNear(new Vector3(0, 2, 0) + (new Vector3(4, -2, 0) * t), backAndForth.transform.position);
        AssertNear(new Vector3(4 * t, 0, 0), pingPong.transform.position);
        // Runs until 1.5 s after the start and checks that the ping-pong mover still matches its
        // formula.
        Run(1.5f - (Time.time - start));
        t = Mathf.PingPong(Time.time, 1);
        Assert.True(t < 0.9f);
        AssertNear(new Vector3(4 * t, 0, 0), pingPong.transform.position);

        var spinner = Add<ObjectSpin>();
        spinner.transform.rotation = Quaternion.Euler(30, 0, 0);
        spinner.DegreesZ = 90;
        Run(1f);
        // The expected up (-1, 0, 0) fits a 90-degree turn about the object's own z axis. Rz(90)
        // maps up to -x, and the 30-degree x tilt leaves -x unchanged; a turn about world z would
        // not give this result.
        AssertNear(new Vector3(-1, 0, 0), spinner.transform.up);

        var turned = Add<RotateBasedOnMouse>();
        Engine.Axes["Mouse X"] = 60;
        Run(1f);
        // A Mouse X axis of 60 held for one second must turn forward to (0.866, 0, 0.5), that is
        // (sin 60°, 0, cos 60°).
        AssertNear(new Vector3(0.866f, 0, 0.5f), turned.transform.forward);

        var shark = Add<SharkExample>();
        shark.transform.position = new Vector3(-29.95f, 1.5f, 0);
        Run(0.05f);
        // After 3 frames from x -29.95, the shark must sit between -21 and -19 at y -4, -3 or -2,
        // with a speed from 6 to 10. The test accepts any of these random results.
        Assert.True(shark.transform.position.x > -21 && shark.transform.position.x < -19);
        Assert.Contains(shark.transform.position.y, new[] { -4f, -3f, -2f });
        Assert.InRange(shark.speed, 6, 10);
        float x = shark.transform.position.x;
        Run(0.5f);
        // 30 frames at a speed of at least 6 cover 3 units, hence the 2.9 margin.
        Assert.True(shark.transform.position.x > x + 2.9f);
    }

    [Fact]
    public void TextureEffectsAnimateTheirMaterial()
    {
        var red = Add<AnimatedColorTexture>(typeof(Renderer));
        var wave = Add<AnimatedColorTexture>(typeof(Renderer));
        (red.gray, red.width, red.height, wave.width, wave.height) = (false, 4, 4, 4, 4);
        Engine.Step();
        var redPixels = (Texture2D)red.renderer.material.mainTexture;
        var wavePixels = (Texture2D)wave.renderer.material.mainTexture;
        Assert.Equal(new Color(1, 0, 0, 1), redPixels.GetPixel(3, 3));
        Color first = wavePixels.GetPixel(2, 1);
        Assert.Equal((0f, 1f), (first.r, first.a));
        Assert.InRange(first.g, 0.29f, 0.71f);
        Assert.InRange(first.b, 0.29f, 0.71f);
        Engine.Step();
        // The wave pixel must change between consecutive frames.
        Assert.NotEqual(first, wavePixels.GetPixel(2, 1));

        Engine.Reset();
        var sequence = Add<SequenceAnimation>(typeof(Renderer));
        var swap = Add<swapAnimator>(typeof(Renderer));
        swap.frames = new[] { new Texture2D(1, 1, TextureFormat.RGB24, false), new Texture2D(1, 1, TextureFormat.RGB24, false), new Texture2D(1, 1, TextureFormat.RGB24, false) };
        var emitter = Add<StopEmittingAfterDelay>(typeof(ParticleEmitter));
        // The emitter still emits after 3 frames and has stopped by 9.
        Run(0.05f);
        Assert.True(emitter.particleEmitter.emit);
        Run(0.1f);
        Assert.False(emitter.particleEmitter.emit);
        Run(0.2f);
        Material material = sequence.renderer.material;
        // At 21 frames, the strip shows frame 3 of 24 with each frame 1/24 wide, and the swapper
        // still shows its first texture.
        Assert.Equal((new Vector2(3f / 24, 0), new Vector2(1f / 24, 1)), (material.GetTextureOffset("_MainTex"), material.GetTextureScale("_MainTex")));
        Assert.Same(swap.frames[0], swap.renderer.material.mainTexture);
        // After 147 frames the strip is back at offset 0 with the first texture. Six frames later
        // (153), both advance by one frame.
        Run(2.1f);
        Assert.Equal(new Vector2(0, 0), material.GetTextureOffset("_MainTex"));
        Assert.Same(swap.frames[0], swap.renderer.material.mainTexture);
        Run(0.1f);
        Assert.Equal(new Vector2(1f / 24, 0), material.GetTextureOffset("_MainTex"));
        Assert.Same(swap.frames[1], swap.renderer.material.mainTexture);
    }

    [Fact]
    public void ScreenIsSetUpForItsSize()
    {
        // Checked at two resolutions. The cursor is drawn 100 by 100, centred on the mouse at
        // (400, 300) with y flipped: x = 400 - 50 = 350, y = height - 300 - 50.
        foreach (var (width, height, crosshair, inset) in new[] { (960, 640, new Rect(325, 265, 150, 150), new Rect(10, 590, 65, 55)),
            (1600, 1200, new Rect(275, 775, 250, 250), new Rect(30, 510, 120, 110)) })
        {
            Engine.Reset();
            Screen.SetResolution(width, height, true);
            Input.mousePosition = new Vector3(400, 300, 0);
            var cross = Add<BasicCrosshair>();
            cross.cursorImage = new Texture2D(1, 1, TextureFormat.RGB24, false);
            var pointer = Add<Cursor>();
            pointer.yourCursor = new Texture2D(1, 1, TextureFormat.RGB24, false);
            var button = Add<GUITexture>(typeof(PauseGUITextureButton));
            button.pixelInset = new Rect(10, 600, 50, 40);
            Engine.Step();
            Assert.False(Screen.showCursor);
            Assert.Equal(new[] { (crosshair, (Texture)cross.cursorImage), (new Rect(350, height - 350, 100, 100), pointer.yourCursor) }, Engine.DrawnTextures);
            Assert.Equal(inset, button.pixelInset);
        }

        // No reset happens here, so the first adjuster remains; only the newly added one is
        // checked. Width 1136 moves x from 5 to 2, and width 960 leaves it at 5.
        foreach (int width in new[] { 1136, 960 })
        {
            Screen.SetResolution(width, 640, true);
            var adjusted = Add<ScreenWidthAdjuster>();
            adjusted.transform.position = new Vector3(5, 1, 0);
            Engine.Step();
            Assert.Equal(width == 1136 ? 2 : 5, adjusted.transform.position.x);
        }

        Add<FrameRateSet>();
        Engine.Step();
        Assert.Equal(60, Application.targetFrameRate);
        // Both frame-rate scripts exist for this step, and the result must be 300.
        Add<maxFrameRate>();
        Engine.Step();
        Assert.Equal(300, Application.targetFrameRate);

        GameObject globals = new GameObject("GlobalVariables"), other = new GameObject("Other");
        Add<DontDestroy>().myGlobalVariables = globals;
        Engine.Step();
        Application.LoadLevel("AlienLevel1");
        // The DontDestroy object's globals survive the level load, while an unrelated object is
        // destroyed.
        Assert.Equal((true, false), ((bool)globals, (bool)other));
    }

    [Fact]
    public void SoundsPlayForWhatTouchesThem()
    {
        var music = Add<RandomSound>(typeof(AudioSource));
        music.myMusic = new[] { Clip("a"), Clip("b"), Clip("c") };
        Engine.Step();
        Engine.Step();
        Assert.True(music.audio.isPlaying);
        Assert.Equal(new[] { music.audio.clip }, Engine.PlayedClips);
        // Stopping the source 60 times must make the script start new random clips until every one
        // of the three has been played.
        for (int i = 0; i < 60; i++)
        {
            music.audio.Stop();
            Engine.Step();
        }
        Assert.Equal(music.myMusic.OrderBy(c => c.name), Engine.PlayedClips.Distinct().OrderBy(c => c.name));

        Engine.Reset();
        GameObject ball = Tagged("Ball", "bullet"), rock = Make("Rock");
        var wall = Add<BulletSoundPlayer>();
        wall.sound = Clip("thud");
        var bouncy = Add<BulletBounceSound>(typeof(AudioSource));
        bouncy.blips = new[] { Clip("a"), Clip("b"), Clip("c") };
        Engine.Collide(rock, wall.gameObject, new Vector3(0, 9, 0));
        Engine.Collide(rock, bouncy.gameObject, new Vector3(0, 9, 0));
        // The rock is untagged, so neither wall plays a sound when it hits.
        Assert.Empty(Engine.PlayedClips);
        Engine.Collide(ball, wall.gameObject, new Vector3(0, 1, 0));
        Assert.Equal(new[] { wall.sound }, Engine.PlayedClips);
        Engine.PlayedClips.Clear();
        // Every ball hit plays exactly one blip, and across 60 hits all three blips occur.
        for (int i = 0; i < 60; i++) Engine.Collide(ball, bouncy.gameObject, new Vector3(0, 1, 0));
        Assert.Equal(60, Engine.PlayedClips.Count);
        Assert.Equal(bouncy.blips, Engine.PlayedClips.Distinct().OrderBy(c => c.name));

        Engine.PlayedClips.Clear();
        var foot = Make("Foot").AddComponent<Foot>();
        // The Reset message must leave the foot with a kinematic rigidbody and a trigger collider.
        foot.gameObject.SendMessage("Reset");
        Assert.Equal((true, true), (foot.rigidbody.isKinematic, foot.collider.isTrigger));
        GameObject dust = Prefab("Dust"), grass = Make("Grass", typeof(CollisionSoundEffect), typeof(CollisionParticleEffect));
        grass.GetComponent<CollisionParticleEffect>().effect = dust;
        var effect = grass.GetComponent<CollisionSoundEffect>();
        (effect.audioClip, effect.volumeModifier) = (Clip("grass"), 0.5f);
        foot.transform.position = new Vector3(3, 0, 0);
        // A plain stone must produce neither sound nor dust. Grass must play its clip on the
        // foot's source at volume 0.1, with pitch within 5 percent of 1, and leave a dust clone at
        // the foot.
        Engine.Trigger(Make("Stone"), foot.gameObject);
        Assert.Equal((false, null), (foot.audio.isPlaying, CloneNear(dust, new Vector3(3, 0, 0))));
        Engine.Trigger(grass, foot.gameObject);
        Assert.Equal((effect.audioClip, 0.1f, true), (foot.audio.clip, foot.audio.volume, foot.audio.isPlaying));
        Assert.InRange(foot.audio.pitch, 0.95f, 1.05f);
        Assert.Equal(new[] { effect.audioClip }, Engine.PlayedClips);
        Assert.NotNull(CloneNear(dust, new Vector3(3, 0, 0)));
    }

    /// <summary>
    /// Counts the OnDeath messages it receives, so that a kill can be observed.
    /// </summary>
    class Mortal : MonoBehaviour
    {
        public int deaths;
        void OnDeath() => deaths++;
    }

    [Fact]
    public void DeathTriggerKillsWhatEntersAndAidsAreMarked()
    {
        var trigger = Add<DeathTrigger>();
        trigger.transform.position = new Vector3(1, 2, 3);
        var spawn = Add<SpawnPoint>();
        spawn.transform.position = new Vector3(4, 5, 6);
        var mortal = Add<Mortal>();
        Engine.Trigger(mortal.gameObject, trigger.gameObject);
        // The second call has a plain rock as the object receiving the trigger, and it must not
        // add a death.
        Engine.Trigger(trigger.gameObject, Make("Rock"));
        Assert.Equal(1, mortal.deaths);
        Engine.Step();
        // After a frame, the icons are recorded at the trigger's and the spawn point's positions,
        // in that order.
        Assert.Equal(new[] { (new Vector3(1, 2, 3), "Skull And Crossbones Icon.tif"), (new Vector3(4, 5, 6), "Player Icon.tif") }, Engine.Icons);
    }
}
