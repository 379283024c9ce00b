// The start: it builds the scenes and turns each typed line into a frame.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// The root object of the current scene; Load replaces it, so frames after a scene change go to
    /// the new one.
    /// </summary>
    static GameObject scene;
    static StartMenu_ButtonFunctions buttons;

    static void Main() => Run(Console.ReadLine);

    public static void Run(Func<string> readLine)
    {
        // Time.time is static and outlives a call, so each run restarts the clock at zero.
        Time.time = 0;
        // Any scene name other than exactly "Game" rebuilds the menu.
        SceneManager.sceneLoading = sceneName => Load(sceneName == "Game" ? Game() : Menu());
        Load(Menu());
        for (string line; (line = readLine()) != null;)
        {
            // Set on every line, so Escape counts as pressed only during the frame of an "Escape"
            // line.
            Input.keyDown = line == "Escape" ? KeyCode.Escape : KeyCode.None;
            // Stage does nothing while no spawner exists; every other line except Escape, an empty
            // one too, is passed on as a button name.
            if (line == "Stage")
                ObstacleSpawner.instance?.SpawnStage();
            else if (line != "Escape")
                buttons.OnClick(line);
            // Long frames show the colour move.
            Time.time += 7.5f;
            // Update comes after the key and clock are set, so it sees this frame's values.
            scene.SendMessage("Update");
        }
    }

    /// <summary>
    /// All Awake calls run before any Start, in the order components were added, so static
    /// instances set in Awake exist when Start runs.
    /// </summary>
    static void Load(GameObject gameObject)
    {
        scene = gameObject;
        scene.SendMessage("Awake");
        scene.SendMessage("Start");
    }

    static GameObject Menu()
    {
        var menu = new GameObject("Menu");
        buttons = menu.AddComponent<StartMenu_ButtonFunctions>();
        buttons.clickSound = new AudioClip { name = "Click" };
        buttons.loadIndicator = new GameObject("LoadIndicator");
        var sound = menu.AddComponent<SoundManager>();
        sound.musicSource = new GameObject("Music").AddComponent<AudioSource>();
        sound.soundEffectSource = new GameObject("Effects").AddComponent<AudioSource>();
        menu.AddComponent<GooglePlayGamesController>();
        menu.AddComponent<Text>();
        menu.AddComponent<TextColorManager>().textColors = new Gradient { colors = new[] { new Color(1, 0, 0), new Color(0, 0, 1) } };
        return menu;
    }

    static GameObject Game()
    {
        var spawner = new GameObject("ObstacleSpawner").AddComponent<ObstacleSpawner>();
        spawner.longObstacle = new GameObject("LongObstacle");
        spawner.shortObstacle = new GameObject("ShortObstacle");
        spawner.distanceYPositionOfLongObstacle = 4;
        spawner.distanceYPositionOfShortObstacle = 2;
        spawner.rangeXPositionOfLongObstacle = 1;
        spawner.rangeXPositionOfShortObstacle = 2;
        return spawner.gameObject;
    }
}
