/*
 * Drives Hole and LevelTrigger through the UnityEngine classes, checking when the win screen
 * appears and which level loads. Engine state is static, so the loaded level and the saved keys
 * carry over between calls.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void HoleShowsWinScreenAfterPlayerLeaves()
    {
        Hole hole = new() { WinScreen = new() };
        Time.deltaTime = 5;
        foreach (string name in new[] { "Player", "Player_" })
        {
            hole.OnTriggerExit(new() { name = name });
            // With 5 s frames, the screen must stay hidden through all eight Updates and show only
            // after the last one.
            for (int frame = 0; frame < 4; frame++)
            {
                Assert.False(hole.WinScreen.activeSelf);
                hole.Update();
            }
        }
        Assert.True(hole.WinScreen.activeSelf);
    }

    [Fact]
    public void LevelTriggerLoadsLevelByNameAndKeys()
    {
        // Passes only while no earlier call has loaded a level, since loadedLevel is static.
        Assert.Null(Enter("Eden"));
        Assert.Equal(4, Enter("Player"));
        Assert.Equal(1, PlayerPrefs.values["FromLabyrinth"]);
        Assert.Equal(90f, PlayerPrefs.values["PlayerRY"]);
        PlayerPrefs.SetInt("Labyrinth1", 1);
        Assert.Equal(2, Enter("Eden"));
        PlayerPrefs.SetInt("Labyrinth2", 1);
        Assert.Equal(3, Enter("Eden"));
    }

    static int? Enter(string name)
    {
        LevelTrigger levelTrigger = new() { LoadingScreen = new() };
        Collider collider = new() { name = name };
        collider.transform.rotation.eulerAngles.y = 90;
        levelTrigger.OnTriggerEnter(collider);
        Assert.True(levelTrigger.LoadingScreen.activeSelf);
        return Application.loadedLevel;
    }
}
