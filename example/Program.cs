// Plays the engine's part for src/.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        // Arguments are the collider name, its y rotation, then any number of keys, each stored as
        // 1; with fewer than two arguments this range throws.
        foreach (string key in args[2..])
            PlayerPrefs.SetInt(key, 1);
        Collider collider = new() { name = args[0] };
        collider.transform.rotation.eulerAngles.y = float.Parse(args[1]);
        LevelTrigger levelTrigger = new() { LoadingScreen = new() };
        Hole hole = new() { WinScreen = new() };
        levelTrigger.OnTriggerEnter(collider);
        hole.OnTriggerExit(collider);
        Time.deltaTime = 0.25f;
        float seconds;
        // Runs at most 80 frames of 0.25 s, and seconds counts the Updates done, so a win screen
        // shown by the third Update reports 0.75 s.
        for (seconds = 0; seconds < 20 && !hole.WinScreen.activeSelf; seconds += Time.deltaTime)
            hole.Update();
        Console.WriteLine("PlayerPrefs: " + string.Join(", ", PlayerPrefs.values));
        Console.WriteLine("loading screen: " + levelTrigger.LoadingScreen.activeSelf);
        Console.WriteLine("level: " + (Application.loadedLevel?.ToString() ?? "none"));
        Console.WriteLine(hole.WinScreen.activeSelf ? $"win screen shown at {seconds} s" : "win screen not shown");
    }
}
