/*
 * Checks the menu and screen-button scripts by building each on a GameObject (found by name
 * through Script, mostly beside an AudioSource), sending it the Unity messages a player would
 * trigger, such as OnMouseEnter, OnMouseDown or Selected, and reading the effects from shared
 * static state. That state is the loaded level name, DontDestroy.CurrentLevel, the Shoot counters,
 * ButtonPause.GameIsPaused, Time.timeScale, the button's scale, played clips and opened addresses.
 * Because these statics outlive one press, several loops call Engine.Reset and then set the
 * statics themselves before each case. Assertions wrap values with the script name so a failure
 * names its row.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    /// <summary>
    /// Each row lists what must hold after the press: the level name, then CurrentLevel,
    /// AmmoCounter, Counter, LiveBulletCounter, GameIsPaused and timeScale. So Back2MainMenu must
    /// give 1, 25, 0, 2, 1, 0.5 (level, ammo and count reset, the rest left), ButtonMap 7, 25, 0,
    /// 0, 0, 1 (all but the level reset), and LevelPack1Button must change none of them.
    /// </summary>
    [Fact]
    public void MenuButtonsLoadTheirScreenAndResetWhatTheyReset()
    {
        // Before each press: level 7, ammo 3, counter 4, 2 live balls, paused at half time (ButtonMap: time stopped, as the pause leaves it).
        var rows = new (string script, string message, string level, int current, int ammo, int counter, int live, int paused, float scale)[]
        {
            ("Back2MainMenu", "OnMouseDown", "AlienMenu", 1, 25, 0, 2, 1, 0.5f),
            ("Back2Map", "OnMouseDown", "Map", 1, 25, 0, 2, 1, 0.5f),
            ("ButtonMap", "OnMouseDown", "Map", 7, 25, 0, 0, 0, 1f),
            ("ButtonMap", "Selected", "Map", 7, 25, 0, 0, 0, 1f),
            ("ButtonMenu", "OnMouseDown", "AlienMenuSelect", 7, 25, 0, 0, 0, 1f),
            ("ButtonLevelSelect", "OnMouseDown", "AlienMenuSelect", 7, 25, 0, 0, 0, 1f),
            ("ButtonMenu2", "Selected", "2AlienMenuSelect", 7, 25, 0, 0, 0, 1f),
            ("ButtonLevelSelect2", "Selected", "2AlienMenuSelect", 7, 25, 0, 0, 0, 1f),
            ("LevelPack1Button", "OnMouseDown", "AlienMenuSelect", 7, 3, 4, 2, 1, 0.5f),
            ("LevelPack1Button", "Selected", "AlienMenuSelect", 7, 3, 4, 2, 1, 0.5f),
            ("Credits", "OnMouseDown", "AlienCredits", 7, 3, 4, 2, 1, 0.5f),
            ("Credits", "Selected", "AlienCredits", 7, 3, 4, 2, 1, 0.5f),
            ("Options", "OnMouseDown", "AlienOptions", 7, 3, 4, 2, 1, 0.5f),
            ("OurStory", "OnMouseDown", "AlienStory", 1, 25, 0, 2, 1, 0.5f),
            ("OurStory", "Selected", "AlienStory", 1, 25, 0, 2, 1, 0.5f),
            ("BonusLevelPack1", "Selected", "AlienBonusLevel", 1, 25, 0, 2, 1, 0.5f),
            ("BonusLevelPack2", "Selected", "2AlienBonusLevel", 1, 25, 0, 2, 1, 0.5f),
        };
        foreach (var row in rows)
        {
            Engine.Reset();
            (DontDestroy.CurrentLevel, Shoot.AmmoCounter, Shoot.Counter, Shoot.LiveBulletCounter, ButtonPause.GameIsPaused, Time.timeScale) =
                (7, 3, 4, 2, 1, row.script == "ButtonMap" ? 0f : 0.5f);
            GameObject button = Make(row.script, typeof(AudioSource), Script(row.script));
            button.SendMessage(row.message);
            // ButtonMap loads with a delay: nothing is loaded 0.35 s after the press, the map is
            // by 0.45 s, even though timeScale starts at 0.
            if (row.script == "ButtonMap")
            {
                Run(0.35f);
                Assert.Null(Application.loadedLevelName);
                Run(0.1f);
            }
            // Pairing the expected level with the script name makes a failing row show which
            // button it was.
            Assert.Equal((row.script, row.level), (row.script, Application.loadedLevelName));
            // Comparing the whole row, with the fields the press does not touch echoed back,
            // checks all six statics at once.
            Assert.Equal(row, (row.script, row.message, row.level, DontDestroy.CurrentLevel, Shoot.AmmoCounter, Shoot.Counter,
                Shoot.LiveBulletCounter, ButtonPause.GameIsPaused, Time.timeScale));
        }
    }

    [Fact]
    public void ButtonsGrowAndSoundOnHoverAndGetTheirExactScaleBack()
    {
        // A button must grow by its fraction while hovered: scale (2, 3, 1) with 0.2 becomes (2.4,
        // 3.6, 1.2), and with 0.1 it becomes (2.2, 3.3, 1.1).
        var fractions = new (float fraction, string[] scripts)[]
        {
            (0.3f, new[] { "Back2MainMenu", "Back2Map", "BonusLevelPack1", "BonusLevelPack2", "Level01", "Level01Button",
                "ButtonWinScreen", "ButtonWinScreen2", "OurStory" }),
            (0.2f, new[] { "ButtonMap", "ButtonMenu", "ButtonMenu2", "ButtonLevelSelect", "ButtonLevelSelect2", "ButtonPlayGame",
                "ButtonPlayGame2", "ButtonReset", "Credits", "HoverScaleButton", "MoreGames", "Options", "OpenAddToYourSite",
                "openAppStoreABB", "openFacebook", "ResetAndClear", "Resume" }),
            (0.1f, new[] { "LevelPack1Button", "LevelPack2Button", "LevelPack3Button", "MusicOFF", "MusicON", "RateButton",
                "RateClose", "LaterButton", "ButtonPause" }),
        };
        foreach (var (fraction, scripts) in fractions)
            foreach (string script in scripts)
            {
                var scale = new Vector3(2, 3, 1);
                GameObject button = Make(script, typeof(AudioSource), Script(script));
                // A non-unit scale shows that the growth multiplies the current scale and that the
                // exit restores it, not (1, 1, 1).
                button.transform.localScale = scale;
                AudioClip clip = Clip(script);
                // The clip goes into a public field named myClip when the script declares one; the
                // null-conditional skips scripts without it.
                Script(script).GetField("myClip")?.SetValue(button.GetComponent(Script(script)), clip);
                button.SendMessage("OnMouseEnter");
                AssertNear(scale * (1 + fraction), button.transform.localScale);
                // ButtonPause and Resume are left out of the sound check; every other script must
                // have played this clip last.
                if (script != "ButtonPause" && script != "Resume") Assert.Same(clip, Engine.PlayedClips.Last());
                button.SendMessage("OnMouseExit");
                // Checked with exact equality, unlike the hover, so any rounding left after the
                // exit fails the test.
                Assert.Equal(scale, button.transform.localScale);
            }
    }

    /// <summary>Each level button of a pack: locked, silent and dead to a press until its flag is 1.</summary>
    static void CheckLevelSelect(string script, string flag, string press, string scene)
    {
        // Covers every level number 1 to 25 both before and after its flag is set; level 1 counts
        // as open even when its flag is unset.
        for (int n = 1; n <= 25; n++)
            foreach (bool unlocked in new[] { false, true })
            {
                Engine.Reset();
                (DontDestroy.CurrentLevel, Shoot.AmmoCounter, Shoot.Counter) = (9, 3, 4);
                // With flag level{0:00}Unlocked and n = 7 the key is level07Unlocked; only the
                // value 1 is written here.
                if (unlocked) PlayerPrefs.SetInt(string.Format(flag, n), 1);
                Type type = Script(string.Format(script, n));
                GameObject button = Make(type.Name, typeof(AudioSource), type);
                var lockIcon = new GameObject("Lock");
                // For n = 1 the field may be absent, as the icon is not checked there; for any
                // other level the unlocked case needs it, since an icon no script touches stays
                // active.
                type.GetField(string.Format("Level{0:00}Lock", n))?.SetValue(button.GetComponent(type), lockIcon);
                AudioClip clip = Clip("hover");
                type.GetField("myClip").SetValue(button.GetComponent(type), clip);
                // One engine step lets the button settle its lock before the icon is checked.
                Engine.Step();
                bool open = unlocked || n == 1;
                // Open means the icon was hidden; for level 1 its state is not looked at.
                Assert.Equal((type.Name, open), (type.Name, !lockIcon.activeSelf || n == 1));
                button.SendMessage("OnMouseEnter");
                // A locked button must not even play its hover clip.
                Assert.Equal((type.Name, open), (type.Name, Engine.PlayedClips.Contains(clip)));
                button.SendMessage(press);
                // Opening loads the scene built from the pattern, AlienLevel7 for n = 7 in pack 1,
                // with no zero padding; a locked press loads nothing.
                Assert.Equal((type.Name, open ? string.Format(scene, n) : null), (type.Name, Application.loadedLevelName));
                // Opening also starts level n with 25 balls and a zero count; a locked press
                // leaves the 9, 3, 4 set above.
                Assert.Equal(open ? (n, 25, 0) : (9, 3, 4), (DontDestroy.CurrentLevel, Shoot.AmmoCounter, Shoot.Counter));
            }
    }

    /// <summary>
    /// Pack 1: script Level07, flag level07Unlocked, scene AlienLevel7, pressed by mouse.
    /// </summary>
    [Fact]
    public void Pack1LevelOpensOnlyOnceUnlocked() =>
        CheckLevelSelect("Level{0:00}", "level{0:00}Unlocked", "OnMouseDown", "AlienLevel{0}");

    /// <summary>
    /// Pack 2 adds the 2 prefix to flag and scene and a Button suffix to the script, and is pressed
    /// through Selected: Level07Button, 2level07Unlocked, 2AlienLevel7.
    /// </summary>
    [Fact]
    public void Pack2LevelOpensOnlyOnceUnlocked() =>
        CheckLevelSelect("Level{0:00}Button", "2level{0:00}Unlocked", "Selected", "2AlienLevel{0}");

    [Fact]
    public void WinScreenSavesTheBonusAndLoadsTheWinScreen()
    {
        // From the last level, 25, each win button writes its pack's bonus flag as 1, loads the
        // win scene and puts the run back at level 1 with 25 balls and a zero count.
        foreach (var (script, press, flag, scene) in new[] { ("ButtonWinScreen", "OnMouseDown", "levelBonus", "AlienWin"),
            ("ButtonWinScreen2", "Selected", "2levelBonus", "2AlienWin") })
        {
            Engine.Reset();
            (DontDestroy.CurrentLevel, Shoot.AmmoCounter, Shoot.Counter) = (25, 0, 6);
            Make(script, Script(script)).SendMessage(press);
            Assert.Equal((1, scene, 1, 25, 0), (PlayerPrefs.GetInt(flag), Application.loadedLevelName, DontDestroy.CurrentLevel,
                Shoot.AmmoCounter, Shoot.Counter));
        }
    }

    [Fact]
    public void NextLevelUnlocksAndLoadsItOnceAfterADelay()
    {
        foreach (var (script, press, prefix) in new[] { ("ButtonPlayGame", "OnMouseDown", ""), ("ButtonPlayGame2", "Selected", "2") })
        {
            Engine.Reset();
            // Loaded outside a frame, so per Application.LoadLevel it takes effect at once and
            // level 7 is the loaded level before the button exists.
            Application.LoadLevel(prefix + "AlienLevel7");
            (DontDestroy.CurrentLevel, Shoot.AmmoCounter, Shoot.Counter, Shoot.LiveBulletCounter) = (7, 4, 5, 2);
            GameObject next = Make(script, Script(script));
            Engine.Step();
            next.SendMessage(press);
            Run(0.2f);
            // A second press 0.2 s later must not add another advance: the level still reads 7 at
            // 0.7 s and 8 by 0.9 s, and a further second later CurrentLevel stays 8 and the level
            // 9 flag stays unset.
            next.SendMessage(press);
            Run(0.5f);
            Assert.Equal(prefix + "AlienLevel7", Application.loadedLevelName);
            Run(0.2f);
            Assert.Equal((prefix + "AlienLevel8", 1, 8, 25, 0, 0), (Application.loadedLevelName, PlayerPrefs.GetInt(prefix + "level08Unlocked"),
                DontDestroy.CurrentLevel, Shoot.AmmoCounter, Shoot.Counter, Shoot.LiveBulletCounter));
            Run(1f);
            Assert.Equal((8, 0), (DontDestroy.CurrentLevel, PlayerPrefs.GetInt(prefix + "level09Unlocked")));
        }
    }

    [Fact]
    public void ReplayReloadsTheLoadedLevelWithTheCountersResetAndThePauseOff()
    {
        // Both loads run outside a frame, so AlienLevel3 is the loaded level when the reset button
        // is pressed.
        Application.LoadLevel("AlienMenu");
        Application.LoadLevel("AlienLevel3");
        (Shoot.AmmoCounter, Shoot.Counter, Shoot.LiveBulletCounter, ButtonPause.GameIsPaused, Time.timeScale) = (2, 3, 1, 1, 0f);
        var reset = Add<ButtonReset>();
        reset.gameObject.SendMessage("OnMouseDown");
        // The component tests false after the press, so the button itself is gone.
        Assert.False(reset);
        // The reload keeps the level name and brings back 25 balls, zero counts, no pause and time
        // at full speed.
        Assert.Equal(("AlienLevel3", 25, 0, 0, 0, 1f), (Application.loadedLevelName, Shoot.AmmoCounter, Shoot.Counter,
            Shoot.LiveBulletCounter, ButtonPause.GameIsPaused, Time.timeScale));
    }

    [Fact]
    public void LinkButtonsOpenTheirAddressAndGetTheirScaleBack()
    {
        // LevelPack2Button opens a different address for a mouse press than for Selected.
        var rows = new (string script, string press, string url)[]
        {
            ("LevelPack2Button", "OnMouseDown", "http://www.game-site.example/pages/ios/appStore-abb.html"),
            ("LevelPack2Button", "Selected", "itms-apps://itunes.com/apps/"),
            ("LevelPack3Button", "OnMouseDown", "http://www.game-site.example/pages/ios/info-abb.html"),
            ("MoreGames", "OnMouseDown", "http://www.games-portal.example/pages/ios/more-games.html"),
            ("OpenAddToYourSite", "OnMouseDown", "http://www.games.example/pages/ios/webmasters-abb.html"),
            ("openAppStoreABB", "OnMouseDown", "http://www.game-studio.example/pages/ios/appStore-abb.html"),
            ("openFacebook", "OnMouseDown", "http://www.game-studio.example/pages/ios/facebook-abb.html"),
            ("HoverScaleButton", "Selected", "itms-apps://itunes.com/apps/SampleArcadeGame"),
        };
        // No Engine.Reset inside the loop: the opened addresses pile up, which the count check
        // after it relies on.
        foreach (var (script, press, url) in rows)
        {
            GameObject button = Make(script, typeof(AudioSource), Script(script));
            button.SendMessage("OnMouseEnter");
            button.SendMessage(press);
            // After hover and press the scale must be back at (1, 1, 1), except for MoreGames and
            // the Selected press of LevelPack2Button, which are not checked.
            if (script != "MoreGames" && (script, press) != ("LevelPack2Button", "Selected"))
                Assert.Equal((script, new Vector3(1, 1, 1)), (script, button.transform.localScale));
            // An address ending in / is only a prefix: the opened one may go on after it, so just
            // its first url.Length characters are compared.
            Assert.Equal(url, url.EndsWith("/") ? Engine.OpenedUrls.Last()[..url.Length] : Engine.OpenedUrls.Last());
        }
        // Exactly one address per row, so neither a hover nor a press opened anything extra.
        Assert.Equal(rows.Length, Engine.OpenedUrls.Count);
    }
}
