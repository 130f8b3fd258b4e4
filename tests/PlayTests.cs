/*
 * Drives the gameplay scripts through Engine: Shooter builds a level's player rig, and each test
 * moves time with Run and Step, presses Fire1, or reports collisions and triggers through
 * Engine.Collide and Engine.Trigger. Results are read from the shared statics on Shoot
 * (AmmoCounter, Counter, LiveBulletCounter, GameIsPlaying), from whether objects still exist (a
 * destroyed object converts to false), from velocities and scales, and from clones of prefabs that
 * CloneNear finds near a given position. Because the statics are shared, cases set the counters
 * they depend on before each collision or press.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests : SceneTest
{
    /// <summary>A level's player with its gun, the end screens and the music, as AlienLevelN holds them.</summary>
    static Shoot Shooter()
    {
        // The ball prefab carries the bullet tag; its Rigidbody becomes the projectile whose
        // clones the tests look for as fired balls.
        GameObject ball = Prefab("Ball", "bullet");
        var shoot = Add<Shoot>();
        shoot.projectile = ball.AddComponent<Rigidbody>();
        shoot.WeaponFiring = Prefab("WeaponFiring");
        shoot.handGunShot = Clip("shot");
        shoot.gun = Make("Gun", typeof(Renderer));
        shoot.gunDummy = Make("GunDummy", typeof(Renderer));
        // The dummy gun starts hidden so the firing test can see it turned on.
        shoot.gunDummy.renderer.enabled = false;
        // Cleared and Failed are the end screens whose activation the clear and fail test waits
        // for.
        shoot.Cleared = Make("Cleared", typeof(LevelCleared));
        shoot.Failed = Make("Failed", typeof(LevelCleared));
        shoot.Music = new GameObject("Music");
        // 2 is neither of the values 1 and 0 whose camera moves CameraFollowsThePlayer checks, and
        // no follow target is set here.
        shoot.camControl = 2;
        // One step before returning lets the script run its first frame with all fields set.
        Engine.Step();
        return shoot;
    }

    /// <summary>
    /// The fired ball is looked for as a clone of the projectile's object at the shooter's x and y
    /// and depth -10.
    /// </summary>
    static GameObject Ball(Shoot shoot) =>
        CloneNear(shoot.projectile.gameObject, new Vector3(shoot.transform.position.x, shoot.transform.position.y, -10));

    [Fact]
    public void Fire1ShootsABallAlongTheAimWhileAmmoIsLeft()
    {
        Shoot shoot = Shooter();
        shoot.transform.position = new Vector3(1, 2, 0);
        // Turned 90° about z, the rig's right axis points along +y and its up axis along -x, so
        // the expected (-35, 35, 0) is 35 along each.
        shoot.transform.rotation = Quaternion.Euler(0, 0, 90);
        Engine.PressButton("Fire1");
        Engine.Step();
        GameObject ball = Ball(shoot);
        AssertNear(new Vector3(-35, 35, 0), ball.rigidbody.velocity);
        // One shot: 25 balls become 24, one ball is live, and the real gun is hidden while the
        // dummy shows.
        Assert.Equal((24, 1, false, true), (Shoot.AmmoCounter, Shoot.LiveBulletCounter, shoot.gun.renderer.enabled, shoot.gunDummy.renderer.enabled));
        Assert.Equal("shot", Engine.PlayedClips.Single().name);
        // The muzzle flash is a clone of WeaponFiring at the shooter's x and y, depth -14, and is
        // gone 0.1 s later.
        GameObject firing = CloneNear(shoot.WeaponFiring, new Vector3(1, 2, -14));
        Assert.NotNull(firing);
        Run(0.1f);
        Assert.False(firing);

        // Fire1 must do nothing while paused, while the cursor is over the pause button, with no
        // balls left, or once Counter is 5: each case keeps its ammo and no live ball appears.
        foreach (var (paused, hovering, ammo, counter) in new[] { (1, 0, 5, 0), (0, 1, 5, 0), (0, 0, 0, 0), (0, 0, 5, 5) })
        {
            (ButtonPause.GameIsPaused, ButtonPause.HoveringOverPauseButton, Shoot.AmmoCounter, Shoot.Counter, Shoot.LiveBulletCounter) = (paused, hovering, ammo, counter, 0);
            Engine.PressButton("Fire1");
            Engine.Step();
            Assert.Equal((ammo, 0), (Shoot.AmmoCounter, Shoot.LiveBulletCounter));
        }
    }

    [Fact]
    public void CameraFollowsThePlayer()
    {
        Shoot shoot = Shooter();
        shoot.followTarget = new GameObject("Camera");
        shoot.player = new GameObject("Body");
        shoot.transform.position = new Vector3(4, 0, 0);
        // Mode 1: after one step the camera takes the shooter's x, 4.
        shoot.camControl = 1;
        Engine.Step();
        Assert.Equal(4, shoot.followTarget.transform.position.x);

        // Mode 0: with shooter at 0, body at -3 and camera at 2, one step must put the camera at x
        // = 8.
        shoot.camControl = 0;
        shoot.transform.position = new Vector3(0, 0, 0);
        shoot.player.transform.position = new Vector3(-3, 0, 0);
        shoot.followTarget.transform.position = new Vector3(2, 0, 0);
        Engine.Step();
        Assert.Equal(8, shoot.followTarget.transform.position.x);
    }

    [Fact]
    public void LevelIsClearedOrFailedAfterItsWait()
    {
        Shoot shoot = Shooter();
        Assert.False(shoot.Cleared.activeSelf);
        // Five counted means cleared: the screen appears between 1.9 and 2.1 s later, and the
        // music and GameIsPlaying go off.
        Shoot.Counter = 5;
        Run(1.9f);
        Assert.False(shoot.Cleared.activeSelf);
        Run(0.2f);
        Assert.Equal((true, false, false, false), (shoot.Cleared.activeSelf, shoot.Failed.activeSelf, shoot.Music.activeSelf, Shoot.GameIsPlaying));

        // Out of balls with 4 counted: failed 5 s later, unless balls came back or the level was cleared meanwhile.
        foreach (string meanwhile in new[] { "nothing", "refill", "clear", "late clear" })
        {
            Engine.Reset();
            shoot = Shooter();
            (Shoot.AmmoCounter, Shoot.Counter) = (0, 4);
            // Timeline from no balls at t = 0: refill or clear at t = 1, late clear at t = 4, no
            // fail screen at 4.9 s, the fail screen only for nothing by 5.5 s. At 6.9 s both
            // clears show the cleared screen, which fits the 2 s wait above (t = 3 and t = 6), and
            // play goes on only after the refill.
            Run(1f);
            if (meanwhile == "refill") Shoot.AmmoCounter = 3;
            if (meanwhile == "clear") Shoot.Counter = 5;
            Run(3f);
            if (meanwhile == "late clear") Shoot.Counter = 5;
            Run(0.9f);
            Assert.False(shoot.Failed.activeSelf);
            Run(0.6f);
            Assert.Equal((meanwhile, meanwhile == "nothing"), (meanwhile, shoot.Failed.activeSelf));
            Run(1.4f);
            Assert.Equal((meanwhile, meanwhile == "nothing", meanwhile.EndsWith("clear"), meanwhile == "refill"),
                (meanwhile, shoot.Failed.activeSelf, shoot.Cleared.activeSelf, Shoot.GameIsPlaying));
        }
    }

    [Fact]
    public void BottlesBreakOnceAndOnlyBallsAreConsumed()
    {
        GameObject puff = Prefab("WhitePuff"), ball = Prefab("Ball", "bullet"), rock = Prefab("Rock"), spikes = Prefab("Spikes", "spiky");
        // Rows: a ball and spikes break the bottle at speed 1, a rock breaks it at 8 but not at 5.
        foreach (var (hitter, speed, breaks) in new[] { (ball, 1f, true), (rock, 5f, false), (rock, 8f, true), (spikes, 1f, true) })
        {
            (Shoot.Counter, Shoot.LiveBulletCounter) = (0, 1);
            var bottle = Add<BottleWhitePuff>();
            bottle.whitePuff = puff;
            Engine.Collide(hitter, bottle.gameObject, new Vector3(0, speed, 0));
            // The second, identical hit must add nothing: Counter goes up by one at most.
            Engine.Collide(hitter, bottle.gameObject, new Vector3(0, speed, 0));
            Engine.Step();
            Assert.Equal((hitter.name, speed, breaks ? 1 : 0), (hitter.name, speed, Shoot.Counter));
            Assert.Equal(breaks, !bottle);
            // Only a ball is used up: it is destroyed and takes the live count from 1 to 0, while
            // rocks and spikes remain.
            Assert.Equal(hitter == ball ? 0 : 1, Shoot.LiveBulletCounter);
            Assert.Equal(hitter != ball, (bool)hitter);
            // A breaking bottle leaves a white puff at depth -12; an unbroken one leaves none.
            Assert.Equal(breaks, CloneNear(puff, new Vector3(0, 0, -12)) != null);
            Run(0.5f);
        }

        // A ParticleBoom touching an object tagged bottle destroys both; with any other tag both
        // stay.
        foreach (string tag in new[] { "bottle", "Untagged" })
        {
            GameObject bottle = Make("Bottle");
            bottle.tag = tag;
            var boom = Add<ParticleBoom>();
            boom.whitePuff = puff;
            Engine.Collide(boom.gameObject, bottle, new Vector3(0, 1, 0));
            Engine.Step();
            Assert.Equal(tag != "bottle", bottle && boom);
            Assert.Equal(tag == "bottle", !bottle && !boom);
        }
    }

    [Fact]
    public void ObstaclesGiveWayToWhatTheyAreMadeFor()
    {
        GameObject puff = Prefab("WhitePuff"), rock = Prefab("Rock");
        GameObject NewBall() => Tagged("Ball", "bullet");

        // After the rock hit at speed 20 and a ball hit, the black puff and the ball are both gone
        // and the live ball is used up.
        var black = Add<BlackPuff>();
        black.blackPuff = puff;
        Engine.Collide(rock, black.gameObject, new Vector3(0, 20, 0));
        GameObject ball = NewBall();
        Shoot.LiveBulletCounter = 1;
        Engine.Collide(ball, black.gameObject, new Vector3(0, 1, 0));
        Engine.Step();
        Assert.Equal((false, false, 0), ((bool)black, (bool)ball, Shoot.LiveBulletCounter));
        GameObject blackCloud = CloneNear(puff, new Vector3(0, 0, 0));
        Run(0.5f);
        Assert.False(blackCloud);

        // Both a ball and spikes remove a block, but only the ball is destroyed and counted off.
        var blocks = new[] { Add<RemoveBlocks>(), Add<RemoveBlocks>() };
        GameObject spikes = Tagged("Spikes", "spiky");
        ball = NewBall();
        Shoot.LiveBulletCounter = 1;
        blocks[0].whitePuff = blocks[1].whitePuff = puff;
        Engine.Collide(ball, blocks[0].gameObject, new Vector3(0, 1, 0));
        Engine.Collide(spikes, blocks[1].gameObject, new Vector3(0, 1, 0));
        Engine.Step();
        Assert.Equal((false, false, 0, true, false), ((bool)ball, (bool)blocks[0], Shoot.LiveBulletCounter, (bool)spikes, (bool)blocks[1]));

        // A ball leaves this remover in place; an object tagged fallingBlock removes it and
        // survives.
        var remover = Add<RemoveWhateverTouchesMe>();
        remover.whitePuff = puff;
        Engine.Collide(NewBall(), remover.gameObject, new Vector3(0, 1, 0));
        Engine.Step();
        Assert.True(remover);
        GameObject falling = Tagged("Falling", "fallingBlock");
        Engine.Collide(falling, remover.gameObject, new Vector3(0, 1, 0));
        Engine.Step();
        Assert.Equal((false, true), ((bool)remover, (bool)falling));

        // Gravity off and position and z rotation frozen, so the test can see the ball hit turn
        // gravity on and clear all constraints.
        var mover = Add<MoveUponBulletCollision>(typeof(Rigidbody));
        mover.whitePuff = puff;
        mover.rigidbody.useGravity = false;
        mover.rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotationZ;
        ball = NewBall();
        Shoot.LiveBulletCounter = 2;
        Engine.Collide(ball, mover.gameObject, new Vector3(0, 1, 0));
        GameObject second = NewBall();
        // A second ball in the same frame stays: only one of the two live balls is consumed.
        Engine.Collide(second, mover.gameObject, new Vector3(0, 1, 0));
        Engine.Step();
        Assert.Equal((true, default(RigidbodyConstraints), false, true, 1), (mover.rigidbody.useGravity, mover.rigidbody.constraints, (bool)ball, (bool)second, Shoot.LiveBulletCounter));

        // Each shrinking block must end, after a rock hit at speed 20 and nine ball hits, at the
        // second scale: (3, 2, 1) to (1.2, 1.1, 1), or (8, 1, 1) to (0.8, 0.37, 1). A tenth ball
        // leaves that scale but turns gravity on.
        foreach (var (shrinking, from, to) in new[] { ((Component)Add<ScaleOnBulletCollision>(typeof(Rigidbody)), new Vector3(3, 2, 1), new Vector3(1.2f, 1.1f, 1)),
            (Add<ScaleOnBulletCollisionSticks>(typeof(Rigidbody)), new Vector3(8, 1, 1), new Vector3(0.8f, 0.37f, 1)) })
        {
            shrinking.transform.localScale = from;
            shrinking.rigidbody.useGravity = false;
            Engine.Collide(rock, shrinking.gameObject, new Vector3(0, 20, 0));
            for (int hit = 1; hit <= 9; hit++) Engine.Collide(NewBall(), shrinking.gameObject, new Vector3(0, 1, 0));
            AssertNear(to, shrinking.transform.localScale);
            Assert.False(shrinking.rigidbody.useGravity);
            Engine.Collide(NewBall(), shrinking.gameObject, new Vector3(0, 1, 0));
            AssertNear(to, shrinking.transform.localScale);
            Assert.True(shrinking.rigidbody.useGravity);
        }

        var bouncer = Add<PerfectBallBounce>(typeof(Rigidbody));
        // The position follows this velocity field, (3, -4, 0), not the Rigidbody's (1, 2, 0): one
        // Step of 1/60 s takes it to about (0.05, -0.067, 0).
        bouncer.velocity = new Vector3(3, -4, 0);
        bouncer.rigidbody.velocity = new Vector3(1, 2, 0);
        Engine.Step();
        AssertNear(new Vector3(3, -4, 0) * (1f / 60), bouncer.transform.position);
        GameObject wall = Make("Wall");
        // A wall turned 90° about y flips the field's y part, (3, -4, 0) to (3, 4, 0), and leaves
        // the Rigidbody velocity as it was.
        wall.transform.rotation = Quaternion.Euler(0, 90, 0);
        Engine.Trigger(bouncer.gameObject, wall);
        AssertNear(new Vector3(3, 4, 0), bouncer.velocity);
        AssertNear(new Vector3(1, 2, 0), bouncer.rigidbody.velocity);
        // Touching a ball instead takes the Rigidbody velocity from (1, 2, 0) to (2, 4, 0).
        Engine.Trigger(bouncer.gameObject, NewBall());
        AssertNear(new Vector3(2, 4, 0), bouncer.rigidbody.velocity);
    }

    [Fact]
    public void ExplosivesPushWhatIsNearAway()
    {
        GameObject puff = Prefab("WhitePuff"), blast = Prefab("Blast"), rock = Prefab("Rock");
        // A bullet or spikes set the bomb off at speed 1; a rock only at 16, not at 10.
        foreach (var (hitter, speed, explodes) in new[] { ("bullet", 1f, true), ("spiky", 1f, true), ("rock", 10f, false), ("rock", 16f, true) })
        {
            // Near is 3 along x and Far 8, both at depth -10; only Near must be pushed, to (4, 0,
            // 0).
            GameObject near = Make("Near", typeof(Rigidbody)), far = Make("Far", typeof(Rigidbody));
            near.transform.position = new Vector3(3, 0, -10);
            far.transform.position = new Vector3(8, 0, -10);
            var bomb = Add<BombBlackPuff>();
            (bomb.whitePuff, bomb.BoomAreaPrefab) = (puff, blast);
            GameObject other = Tagged(hitter, hitter);
            Shoot.LiveBulletCounter = 1;
            Engine.Collide(other, bomb.gameObject, new Vector3(0, speed, 0));
            Engine.Step();
            Assert.Equal((hitter, speed, explodes), (hitter, speed, !bomb));
            Assert.Equal(hitter == "bullet" ? 0 : 1, Shoot.LiveBulletCounter);
            Assert.Equal(hitter != "bullet", (bool)other);
            AssertNear(explodes ? new Vector3(4, 0, 0) : new Vector3(0, 0, 0), near.rigidbody.velocity);
            AssertNear(new Vector3(0, 0, 0), far.rigidbody.velocity);
            // The blast is a clone of BoomAreaPrefab at depth -10 and is gone 0.5 s later.
            GameObject boom = CloneNear(blast, new Vector3(0, 0, -10));
            Assert.Equal(explodes, boom != null);
            Run(0.5f);
            Assert.False(boom);
            // Near and Far are destroyed, with a step to carry it out, so each row starts with
            // only its own pair.
            Object.Destroy(near);
            Object.Destroy(far);
            Engine.Step();
        }

        var box = Add<NukeBox>(typeof(Rigidbody), typeof(Renderer));
        (box.whitePuff, box.BoomAreaPrefab, box.newTexture) = (puff, blast, new Texture());
        GameObject bystander = Make("Bystander", typeof(Rigidbody));
        bystander.transform.position = new Vector3(0, 2, -10);
        // A rock at speed 20 leaves the texture unset; the first ball swaps in newTexture.
        Engine.Collide(rock, box.gameObject, new Vector3(0, 20, 0));
        Assert.Null(box.renderer.material.mainTexture);
        Engine.Collide(Tagged("Ball", "bullet"), box.gameObject, new Vector3(0, 1, 0));
        Assert.Same(box.newTexture, box.renderer.material.mainTexture);
        Run(0.5f);
        // Timeline from the first ball: second ball at 0.5 s, box still at rest at 1.9 s, moving
        // at (0, 1800, 0) by 2.1 s, still there at 2.9 s, gone by 3.1 s, when the bystander at y =
        // 2 has been pushed to (0, 6, 0).
        Engine.Collide(Tagged("Ball", "bullet"), box.gameObject, new Vector3(0, 1, 0));
        Run(1.4f);
        AssertNear(new Vector3(0, 0, 0), box.rigidbody.velocity);
        Run(0.2f);
        AssertNear(new Vector3(0, 1800, 0), box.rigidbody.velocity);
        Run(0.8f);
        Assert.True(box);
        AssertNear(new Vector3(0, 1800, 0), box.rigidbody.velocity);
        Run(0.2f);
        Assert.False(box);
        AssertNear(new Vector3(0, 6, 0), bystander.rigidbody.velocity);
    }

    [Fact]
    public void BallsSpeedUpFallAndGo()
    {
        GameObject puff = Prefab("BlackPuff");
        var ball = Add<DestroyMySelf>(typeof(Rigidbody));
        ball.blackPuff = puff;
        ball.rigidbody.useGravity = false;
        // Just under 35 along z: after 0.5 s it must have gained 5/60 in total, not 5/60 on every
        // step in that time.
        ball.rigidbody.velocity = new Vector3(0, 0, 34.95f);
        Shoot.LiveBulletCounter = 1;
        Run(0.5f);
        AssertNear(new Vector3(0, 0, 34.95f + 5f / 60), ball.rigidbody.velocity);
        // Gravity comes on between 1.95 and 2.05 s; the ball, still counted at 3.98 s, is gone by
        // 4.03 s, taking the live count to 0 and leaving a black puff at depth -12.
        Run(1.45f);
        Assert.False(ball.rigidbody.useGravity);
        Run(0.1f);
        Assert.True(ball.rigidbody.useGravity);
        Run(1.93f);
        Assert.Equal((true, 1), ((bool)ball, Shoot.LiveBulletCounter));
        Run(0.05f);
        Assert.Equal((false, 0), ((bool)ball, Shoot.LiveBulletCounter));
        Assert.NotNull(CloneNear(puff, new Vector3(0, 0, -12)));

        // A second ball with no velocity set and gravity left as created is gone within 0.1 s,
        // taking 4 live balls to 3.
        ball = Add<DestroyMySelf>(typeof(Rigidbody));
        ball.blackPuff = puff;
        Shoot.LiveBulletCounter = 4;
        Run(0.1f);
        Assert.Equal((false, 3), ((bool)ball, Shoot.LiveBulletCounter));

        // InfiniteBullets tops 22 up to 25 within 0.05 s and keeps it there.
        Shoot.AmmoCounter = 22;
        Add<InfiniteBullets>();
        Run(0.05f);
        Assert.Equal(25, Shoot.AmmoCounter);
        Run(0.05f);
        Assert.Equal(25, Shoot.AmmoCounter);
    }

    [Fact]
    public void CoinsAreCountedAndTheirSoundGoes()
    {
        // Counter is static, so it is zeroed first. A coin counts whichever object comes first in
        // the collision, and both coins are removed while the untagged rock stays.
        PickUpCollision.Counter = 0;
        var player = Add<PickUpCollision>();
        GameObject coin = Tagged("Coin", "coin"), coin2 = Tagged("Coin", "coin"), rock = Make("Rock");
        Engine.Collide(coin, player.gameObject, new Vector3(0, 1, 0));
        Engine.Collide(player.gameObject, coin2, new Vector3(0, 1, 0));
        Engine.Collide(player.gameObject, rock, new Vector3(0, 1, 0));
        Engine.Step();
        Assert.Equal((2, false, false, true), (PickUpCollision.Counter, (bool)coin, (bool)coin2, (bool)rock));

        // PickUpSound is gone between 4.9 and 5.1 s after it is added.
        var sound = Add<PickUpSound>();
        Run(4.9f);
        Assert.True(sound);
        Run(0.2f);
        Assert.False(sound);
    }

    [Fact]
    public void PauseStopsPlayOnlyWhileTheButtonIsHovered()
    {
        Shoot shoot = Shooter();
        GameObject paused = new GameObject("Paused"), resumeIcon = new GameObject("ResumeIcon");
        var pause = Add<ButtonPause>();
        (pause.Music, pause.Paused, pause.resumeIcon) = (shoot.Music, paused, resumeIcon);
        var resume = Add<Resume>();
        (resume.Music, resume.Paused) = (shoot.Music, paused);

        // A Selected on Resume before any pause must leave GameIsPaused at 1 with time running.
        resume.gameObject.SendMessage("Selected");
        Engine.Step();
        Assert.Equal((1, 1f), (ButtonPause.GameIsPaused, Time.timeScale));
        resume.gameObject.SendMessage("Selected");

        // Hovering then clicking pause stops time, turns the music off, shows the paused screen
        // and resume icon, and Fire1 keeps all 25 balls.
        pause.gameObject.SendMessage("OnMouseEnter");
        pause.gameObject.SendMessage("OnMouseDown");
        Engine.PressButton("Fire1");
        Engine.Step();
        Assert.Equal((0f, false, true, true, 25), (Time.timeScale, shoot.Music.activeSelf, paused.activeSelf, resumeIcon.activeSelf, Shoot.AmmoCounter));

        // Resume, hovered then selected, unpauses: time back to 1, music on, both screens hidden.
        resume.gameObject.SendMessage("OnMouseEnter");
        resume.gameObject.SendMessage("Selected");
        Engine.Step();
        Assert.Equal((0, 1f, true, false, false), (ButtonPause.GameIsPaused, Time.timeScale, shoot.Music.activeSelf, paused.activeSelf, resumeIcon.activeSelf));

        // A further Selected on Resume pauses again: time stops, the paused screen shows and Fire1
        // still fires nothing; a pause click then restarts time and hides the screen.
        resume.gameObject.SendMessage("Selected");
        Engine.PressButton("Fire1");
        Engine.Step();
        Assert.Equal((0f, true, 25), (Time.timeScale, paused.activeSelf, Shoot.AmmoCounter));
        pause.gameObject.SendMessage("OnMouseDown");
        Engine.Step();
        Assert.Equal((1f, false), (Time.timeScale, paused.activeSelf));

        // With GameIsPlaying false, a pause click followed by Selected on Resume must leave
        // GameIsPaused at 0.
        Shoot.GameIsPlaying = false;
        pause.gameObject.SendMessage("OnMouseDown");
        resume.gameObject.SendMessage("Selected");
        Assert.Equal(0, ButtonPause.GameIsPaused);
    }
}
