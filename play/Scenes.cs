// The host's part of Unity's scene files: what each scene puts in the world when it loads.
using System;
using System.Collections.Generic;
using ETModel;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    public static void Register()
    {
        // Each builder runs when SceneManager loads the scene of that name.
        SceneManager.AddBuilder("AppEnter", BuildAppEnter);
        SceneManager.AddBuilder("Main", () => new GameObject("MainSceneController").AddComponent<MainSceneController>());
        // The level list comes from the LevelScenes text resource, read as JSON.
        var levels = JsonConvert.DeserializeObject<List<LevelScenes>>(Resources.Load<TextAsset>("LevelScenes").text);
        foreach (var level in levels)
        {
            // The class name is "level" plus the part after the first '_' of the scene name,
            // looked up in the Doggame assembly. For example, "Level_3" maps to level3, so every
            // scene name needs at least one '_'.
            Type type = Type.GetType("level" + level.SceneName.Split('_')[1] + ", Doggame");
            // Levels with no matching class get no builder.
            if (type == null) continue;
            // The builder captures this iteration's level and type, and adds the class alongside a
            // LevelController.
            SceneManager.AddBuilder(level.SceneName, () =>
            {
                var go = new GameObject(level.SceneName);
                go.AddComponent<LevelController>();
                go.AddComponent(type);
            });
        }
        // All comics wait 10; only EndScene passes musicend as true.
        SceneManager.AddBuilder("ManHua01", () => BuildComic(10, false));
        SceneManager.AddBuilder("ManHua02", () => BuildComic(10, false));
        SceneManager.AddBuilder("Help", () => BuildComic(10, false));
        SceneManager.AddBuilder("EndScene", () => BuildComic(10, true));
    }

    static void BuildAppEnter()
    {
        // One object carries the game's controllers, sound, and camera.
        var kept = new GameObject("GameController");
        kept.AddComponent<GameController>();
        kept.AddComponent<DataController>();
        var sound = kept.AddComponent<soundController>();
        // The sound controller gets two separate AudioSources for its two music slots.
        sound.bgmSound = kept.AddComponent<AudioSource>();
        sound.bgmSound2 = kept.AddComponent<AudioSource>();
        sound.soundIsOn = true;
        // a clip for every name the game plays
        foreach (string name in SoundNames)
            sound.sound_List.Add(new soundController.SoundGroup { soundName = name, audioClip = new AudioClip(name) });
        kept.AddComponent<platformController>();
        kept.AddComponent<umengController>();
        kept.AddComponent<adController>();
        kept.AddComponent<Camera>();
        new GameObject("AppEnterSceneController").AddComponent<AppEnterSceneController>();
    }

    /// <summary>
    /// These are the names the sound list gets a clip for.
    /// </summary>
    static readonly string[] SoundNames =
    {
        "dage", "effecteat", "end", "fist", "itemClicked", "liefengStone", "over", "ui_skill_touch", "win",
    };

    static void BuildComic(int waitTime, bool musicend)
    {
        var canvas = new GameObject("canvas");
        var board = new GameObject("timeBoard").AddComponent<Text>();
        var skip = new GameObject("btnSkip").AddComponent<Button>();
        board.transform.SetParent(canvas.transform);
        skip.transform.SetParent(canvas.transform);
        // The skip button starts inactive.
        skip.gameObject.SetActive(false);
        var spine = new GameObject("spine");
        var comic = new GameObject("manhuaController").AddComponent<manhuaController>();
        comic.waitTime = waitTime;
        comic.willGoToLevel = 0;
        comic.musicend = musicend;
        comic.timeBoard = board;
        comic.btnSkip = skip;
        comic.canvas = canvas;
        comic.spineOBJ = spine;
        // Clicking skip calls the comic's callback_skip.
        skip.onClick.AddListener(comic.callback_skip);
    }
}
