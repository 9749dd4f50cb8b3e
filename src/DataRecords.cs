/*
 * Records that Newtonsoft.Json fills from the level and achievement JSON; DataController matches
 * their Index values against level numbers and stored dictionary keys.
 */
using Newtonsoft.Json;
using UnityEngine;

[System.Serializable]
public class LevelScenes
{
    public string Index { get; set; }

    public string SceneName { get; set; }

    public string Name { get; set; }
}

[System.Serializable]
public class Achievements
{
    public string Index { get; set; }

    public string Type { get; set; }

    public string TipURL { get; set; }

    public string Content { get; set; }

    public bool isNew { get; set; }
}
