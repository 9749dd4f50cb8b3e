/*
 * Keeps one persistent sound object across scene loads and plays two background tracks and named
 * one-shot effects through it. Awake makes the first instance the shared static one, and later
 * copies destroy themselves. Effects are looked up by name in a list filled in the inspector, and
 * a failed lookup makes the play call do nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class soundController : MonoBehaviour
{

    [System.Serializable]
    public class SoundGroup
    {
        public AudioClip audioClip;
        public string soundName;
    }

    public AudioSource bgmSound;
    public AudioSource bgmSound2;

    public static soundController instance;

    public bool soundIsOn;
    public bool effectIsOn;

    public List<SoundGroup> sound_List = new List<SoundGroup>();

    // Use this for initialization
    void Awake()
    {


        // The first controller becomes the shared one; a copy in a later scene removes its whole
        // object and returns, so it is never marked persistent.
        if (instance == null)
            instance = this;
        else if (instance != this)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {

    }




    #region 设置音乐

    public void PlayBGM()
    {
        // Checking isPlaying stops a call made while the track is running from restarting it.
        if (bgmSound.isPlaying == false)
        {
            bgmSound.Play();
        }
    }


    public void StopBGM()
    {
        // Pauses rather than stops the track.
        bgmSound.Pause();
    }

    public void PlayBGM2()
    {
        if (bgmSound2.isPlaying == false)
        {
            bgmSound2.Play();
        }
    }


    public void StopBGM2()
    {
        bgmSound2.Pause();
    }

    public void toggleStopBGM()
    {
        bgmSound.Pause();
    }
    public void togglePlayBGM()
    {
        PlayBGM();
    }

    public void PlayingSound(string _soundName)
    {
        // Gated by soundIsOn and a known name. The clip plays at the main camera, so a camera
        // tagged MainCamera must exist.
        int index = FindSound(_soundName);
        // Example: with three entries and no match, FindSound gives 3, and 3 < 3 fails, so nothing
        // plays.
        if (soundIsOn && index < sound_List.Count)
            AudioSource.PlayClipAtPoint(sound_List[index].audioClip, Camera.main.transform.position);
    }

    public int FindSound(string _soundName)
    {
        for (int i = 0; i < sound_List.Count; i++)
        {
            if (sound_List[i].soundName == _soundName)
            {
                return i;
            }
        }
        // Returns the count, one past the last index, as the not-found value; when names repeat,
        // the first match wins.
        return sound_List.Count;
    }

    public void PlayGameOver()
    {
        // Goes through the shared instance, so the singleton's music is paused whichever component
        // this is called on.
        instance.StopBGM();
        instance.PlayingSound("over");
    }

    public void PlayGameWin()
    {
        instance.StopBGM();
        instance.PlayingSound("win");
    }
    #endregion
}
