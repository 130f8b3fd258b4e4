using UnityEngine;
using Xunit;

public class LevelSelectTests : SceneTest
{
    [Fact]
    public void Pack1LevelOpensOnlyOnceUnlocked()
    {
        var lockIcon = new GameObject("Level02Lock");
        var level = Add<Level02>(typeof(AudioSource));
        level.Level02Lock = lockIcon;
        Engine.Step();
        Assert.True(lockIcon.activeSelf);
        level.gameObject.SendMessage("OnMouseDown");
        Assert.Null(Application.loadedLevelName);

        Engine.Reset();
        PlayerPrefs.SetInt("level02Unlocked", 1);
        Shoot.AmmoCounter = 3;
        Shoot.Counter = 4;
        lockIcon = new GameObject("Level02Lock");
        level = Add<Level02>(typeof(AudioSource));
        level.Level02Lock = lockIcon;
        Engine.Step();
        Assert.False(lockIcon.activeSelf);
        level.gameObject.SendMessage("OnMouseDown");
        Assert.Equal("AlienLevel2", Application.loadedLevelName);
        Assert.Equal((2, 25, 0), (DontDestroy.CurrentLevel, Shoot.AmmoCounter, Shoot.Counter));
    }
}
