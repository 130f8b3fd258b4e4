/*
 * Tests how progress is saved for both level packs. Gem pickups write per-level PlayerPrefs flags,
 * gem icons and the bonus button read those flags, and the music and rate settings are stored and
 * applied. A reset clears every flag of both packs. Each pack goes through one shared helper that
 * takes a script name and a key prefix ("" for pack 1, "2" for pack 2), so both packs must keep
 * the same key layout. Scripts are found by name through Script, and their public fields are
 * filled by reflection because the type is only known at run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ProgressTests : SceneTest
{
    /// <summary>A ball saves the gem for the current level, removes it with its sound and leaves a puff for 0.5 s.</summary>
    static void CheckGems(string script, string prefix)
    {
        // Covers gems 1 to 3 on levels 0 to 26, 81 cases in all. Levels 0 and 26 lie outside 1 to
        // 25 and check that nothing is saved there.
        for (int gem = 1; gem <= 3; gem++)
            foreach (int level in Enumerable.Range(0, 27))
            {
                Engine.Reset();
                DontDestroy.CurrentLevel = level;
                // The gem number fills the script name; for example "Gem0{0}Pickup" with gem 2
                // gives "Gem02Pickup".
                Type type = Script(string.Format(script, gem));
                GameObject puff = Prefab("WhitePuff"), ball = Prefab("Ball", "bullet"), rock = Prefab("Rock");
                GameObject pickup = Make(type.Name, type);
                type.GetField("whitePuff").SetValue(pickup.GetComponent(type), puff);
                AudioClip sound = Clip("gem");
                type.GetField("sound").SetValue(pickup.GetComponent(type), sound);

                // The rock is untagged, so its hit must neither remove the pickup nor play a clip,
                // whatever the contact point.
                Engine.Collide(rock, pickup, new Vector3(0, 30, 0));
                Engine.Step();
                Assert.True(pickup);
                Assert.Empty(Engine.PlayedClips);

                // The ball prefab carries the "bullet" tag. Its hit must destroy the pickup, leave
                // the ball alive and play exactly the pickup's own clip once.
                Engine.Collide(ball, pickup, new Vector3(0, 1, 0));
                Engine.Step();
                Assert.False(pickup);
                Assert.True(ball);
                Assert.Same(sound, Engine.PlayedClips.Single());
                // Example: prefix "2", level 7 and gem 3 give "2level07Gem03".
                string key = $"{prefix}level{level:00}Gem0{gem}";
                bool saved = level >= 1 && level <= 25;
                // The key is part of both tuples so that a failing case names the key it checked.
                Assert.Equal((key, saved, saved ? 1 : 0), (key, PlayerPrefs.HasKey(key), PlayerPrefs.GetInt(key)));
                // Counts over all 75 flags of the pack, so the pickup must write its own key and
                // no other. This relies on each case starting with no gem flags after
                // Engine.Reset.
                Assert.Equal(saved ? 1 : 0, GemFlags(prefix).Count(PlayerPrefs.HasKey));
                // The puff is looked for near (0, 0, -12), not near the contact point (0, 1, 0).
                GameObject clone = CloneNear(puff, new Vector3(0, 0, -12));
                Assert.NotNull(clone);
                // Run(0.45f) is 27 frames at 60 per step-second and the puff must survive them.
                // Run(0.1f) adds 6 more, 33 frames or 0.55 s, by which the puff must be gone.
                Run(0.45f);
                Assert.True(clone);
                Run(0.1f);
                Assert.False(clone);
            }
    }

    [Fact]
    public void Pack1GemsAreSavedForTheCurrentLevel() => CheckGems("Gem0{0}", "");

    [Fact]
    public void Pack2GemsAreSavedForTheCurrentLevel() => CheckGems("Gem0{0}Pickup", "2");

    /// <summary>Each level's three icons show for a saved 1 and hide for a 0, read from that level's keys only.</summary>
    static void CheckIcons(Func<int, string> script, string flag)
    {
        for (int n = 1; n <= 25; n++)
        {
            Engine.Reset();
            // Only gems 1 and 3 of level n are saved; gem 2 has no key.
            PlayerPrefs.SetInt(string.Format(flag, n, 1), 1);
            PlayerPrefs.SetInt(string.Format(flag, n, 3), 1);
            Type type = Script(script(n));
            GameObject holder = Make(type.Name, type);
            var icons = new[] { new GameObject("Gem01"), new GameObject("Gem02"), new GameObject("Gem03") };
            // Icons 1 and 3 start hidden and icon 2 starts shown, the opposite of the expected
            // result. A pass therefore proves the script both shows and hides, rather than leaving
            // the starting state.
            icons[0].SetActive(false);
            icons[2].SetActive(false);
            for (int i = 0; i < 3; i++) type.GetField("Gem0" + (i + 1)).SetValue(holder.GetComponent(type), icons[i]);
            Engine.Step();
            Assert.Equal((type.Name, true, false, true), (type.Name, icons[0].activeSelf, icons[1].activeSelf, icons[2].activeSelf));
        }
    }

    [Fact]
    public void Pack1GemIconsShowTheSavedGems() =>
        CheckIcons(n => n == 1 ? "ShowHideStones" : $"ShowHideStones{n:00}", "level{0:00}Gem0{1}");

    [Fact]
    public void Pack2GemIconsShowTheSavedGems() => CheckIcons(n => $"Level{n:00}Gems", "2level{0:00}Gem0{1}");

    /// <summary>
    /// Yields 75 keys with levels outer and gems inner, from "{prefix}level01Gem01" to
    /// "{prefix}level25Gem03".
    /// </summary>
    static IEnumerable<string> GemFlags(string prefix) =>
        from level in Enumerable.Range(1, 25) from gem in Enumerable.Range(1, 3) select $"{prefix}level{level:00}Gem0{gem}";

    /// <summary>The bonus button shows, and both hints hide, only with the bonus flag and all 75 gems.</summary>
    static void CheckBonus(string script, string prefix)
    {
        // 76 flags: the 75 gem keys plus the pack's bonus key.
        string[] flags = GemFlags(prefix).Append(prefix + "levelBonus").ToArray();
        // null means every flag is set. The other cases zero out one flag: the bonus, the first
        // gem, a middle gem or the last gem. The flag is set to 0 rather than deleted, so a stored
        // 0 must count as missing.
        foreach (string missing in new[] { null, prefix + "levelBonus", prefix + "level01Gem01", prefix + "level13Gem02", prefix + "level25Gem03" })
        {
            Engine.Reset();
            foreach (string flag in flags) PlayerPrefs.SetInt(flag, flag == missing ? 0 : 1);
            GameObject holder = Make(script, Script(script));
            GameObject button = new GameObject("Bonus"), hint = new GameObject("Collect3Gems"), label = new GameObject("BonusLabel");
            Component c = holder.GetComponent(Script(script));
            Script(script).GetField("bonusLevelButton").SetValue(c, button);
            Script(script).GetField("collect3Gems").SetValue(c, hint);
            Script(script).GetField("bonusLabel").SetValue(c, label);
            Engine.Step();
            // The button shows only when nothing is missing; the hint and the label must both show
            // whenever anything is missing.
            Assert.Equal((missing, missing == null, missing != null), (missing, button.activeSelf, hint.activeSelf && label.activeSelf));
        }
    }

    [Fact]
    public void Pack1BonusLevelNeedsEveryGemAndTheBonus() => CheckBonus("BonusLevelShowOrHide", "");

    [Fact]
    public void Pack2BonusLevelNeedsEveryGemAndTheBonus() => CheckBonus("BonusLevelUnlock", "2");

    [Fact]
    public void MusicSettingIsSavedShownAndApplied()
    {
        GameObject on = Make("On", typeof(Renderer)), off = Make("Off", typeof(Renderer)), beat = new GameObject("Music");
        var musicOff = Add<MusicOFF>(typeof(AudioSource));
        (musicOff.on, musicOff.off, musicOff.musicBeat) = (on, off, beat);
        var musicOn = Add<MusicON>(typeof(AudioSource));
        (musicOn.on, musicOn.off) = (on, off);
        // With the starting prefs, the On icon shows, the Off icon hides and the music object is
        // active.
        Engine.Step();
        Assert.Equal((true, false, true), (on.renderer.enabled, off.renderer.enabled, beat.activeSelf));

        // OnMouseEnter is sent before OnMouseDown, as a pointer would send them. Pressing Off
        // stores Music = 1 and swaps the icons; the music object is inactive after the frame.
        musicOff.gameObject.SendMessage("OnMouseEnter");
        musicOff.gameObject.SendMessage("OnMouseDown");
        Engine.Step();
        Assert.Equal((1, false, true, false), (PlayerPrefs.GetInt("Music"), on.renderer.enabled, off.renderer.enabled, beat.activeSelf));

        musicOn.gameObject.SendMessage("OnMouseEnter");
        musicOn.gameObject.SendMessage("OnMouseDown");
        // The icon swap and the stored 0 are checked before any frame runs, so MusicON must apply
        // them inside OnMouseDown. Only the music object waits for the next step.
        Assert.Equal((0, true, false), (PlayerPrefs.GetInt("Music"), on.renderer.enabled, off.renderer.enabled));
        Engine.Step();
        Assert.True(beat.activeSelf);

        // For MusicControl a stored 1 means music off and 0 means on. The music object starts in
        // the opposite state, so the script has to change it.
        foreach (int setting in new[] { 1, 0 })
        {
            Engine.Reset();
            PlayerPrefs.SetInt("Music", setting);
            GameObject music = new GameObject("Music");
            music.SetActive(setting == 1);
            Add<MusicControl>().musicBeat = music;
            Engine.Step();
            Assert.Equal(setting == 0, music.activeSelf);
        }
    }

    [Fact]
    public void RatePromptShowsUntilRatedOrClosed()
    {
        // Rate 0 must show the prompt and keep the player inactive, and Rate 1 the reverse. Both
        // objects start opposite to the expected state.
        foreach (int saved in new[] { 0, 1 })
        {
            Engine.Reset();
            PlayerPrefs.SetInt("Rate", saved);
            GameObject rate = new GameObject("RateUs"), player = new GameObject("MainPlayer");
            rate.SetActive(saved == 1);
            player.SetActive(false);
            var control = Add<RateControl>();
            (control.rate, control.mainPlayer) = (rate, player);
            Engine.Step();
            Assert.Equal((saved == 0, saved == 1), (rate.activeSelf, player.activeSelf));
        }

        // Each button must hide the prompt and enable the player. RateButton and RateClose store
        // Rate = 1, while LaterButton stores 0.
        foreach (string script in new[] { "RateButton", "RateClose", "LaterButton" })
        {
            Engine.Reset();
            GameObject rate = new GameObject("RateUs"), player = new GameObject("MainPlayer");
            player.SetActive(false);
            GameObject button = Make(script, typeof(AudioSource), Script(script));
            Script(script).GetField("rate").SetValue(button.GetComponent(Script(script)), rate);
            Script(script).GetField("mainPlayer").SetValue(button.GetComponent(Script(script)), player);
            button.SendMessage("OnMouseEnter");
            button.SendMessage("Selected");
            Assert.Equal((script, script == "LaterButton" ? 0 : 1, false, true), (script, PlayerPrefs.GetInt("Rate"), rate.activeSelf, player.activeSelf));
            // Snapshots the URLs opened by the button, then presses LevelPack2Button and takes the
            // last URL as the one it opened. RateButton must have opened that same URL exactly
            // once; the other buttons must have opened none.
            string[] opened = Engine.OpenedUrls.ToArray();
            Add<LevelPack2Button>().Selected();
            Assert.Equal(script == "RateButton" ? new[] { Engine.OpenedUrls.Last() } : new string[0], opened);
            // Re-shows the prompt and runs a frame; only RateClose is expected to hide it again.
            rate.SetActive(true);
            Engine.Step();
            Assert.Equal(script != "RateClose", rate.activeSelf);
        }
    }

    [Fact]
    public void ResetClearsEveryFlagOfBothPacks()
    {
        // Per pack, 75 gem flags, 24 unlock flags for levels 02 to 25 and the bonus flag make 100
        // flags. Both packs plus "Rate" make 201.
        string[] flags = new[] { "", "2" }.SelectMany(p => GemFlags(p)
            .Concat(Enumerable.Range(2, 24).Select(n => $"{p}level{n:00}Unlocked")).Append(p + "levelBonus")).Append("Rate").ToArray();
        foreach (string flag in flags) PlayerPrefs.SetInt(flag, 1);
        // Music is set to 1 to show that the reset leaves it untouched.
        PlayerPrefs.SetInt("Music", 1);
        Add<ResetAndClear>(typeof(AudioSource)).gameObject.SendMessage("OnMouseDown");
        Assert.All(flags, flag => Assert.Equal((flag, 0), (flag, PlayerPrefs.GetInt(flag))));
        Assert.Equal(1, PlayerPrefs.GetInt("Music"));
        // After clearing, the reset is expected to load the "AlienMenu" level.
        Assert.Equal("AlienMenu", Application.loadedLevelName);
    }
}
