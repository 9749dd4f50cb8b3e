/*
 * Controls a timed manhua scene. Awake shows UI_OverStory, and Start marks the scene as played in
 * Prefs by scene name, optionally swaps the music for the "end" sound, starts a one-second
 * countdown on timeBoard and shows the skip button after 3 s. When the countdown runs out or
 * callback_skip is called, the view is hidden, the countdown stops through isBreak, and
 * GameController goes to the main scene or to level willGoToLevel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using FairyGUI;
using ETModel;
using ETHotfix;
using UIDoggame;


public class manhuaController : MonoBehaviour
{
    public int willGoToLevel;
    public int waitTime;
    public Text timeBoard;

    public GameObject canvas;
    public bool musicend;
    public Button btnSkip;

    public GameObject spineOBJ;

    private bool isBreak = false;
    void Awake()
    {
        UI_OverStory storyOver = UI_OverStory.CreateInstance();
        storyOver.ShowUI();
        // m_t1 plays once after a 1 s delay, at half speed.
        storyOver.m_t1.SetAutoPlay(true, 1, 1);
        storyOver.m_t1.timeScale = 0.5f;
    }

    // Use this for initialization
    void Start()
    {
        timeBoard.text = waitTime.ToString();
        if (musicend)
        {
            soundController.instance.StopBGM();
            soundController.instance.PlayingSound("end");

        }
        else
        {
        }
        // Only the scenes ManHua01, ManHua02 and Help set a played flag. Any other scene sets
        // none.
        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "ManHua01")
        {
            Prefs.IsStory01Played = true;
        }
        else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "ManHua02")
        {
            Prefs.IsStory02Played = true;
        }
        else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "Help")
        {
            Prefs.IsHelpPlayed = true;
        }
        StopCoroutine(startTime()); 
        StartCoroutine(startTime());
        DOTween.Sequence().AppendInterval(3f).AppendCallback(() =>
        {
            btnSkip.gameObject.SetActive(true);
        }).Play();

    }



    // Update is called once per frame
    void Update()
    {

    }

    public IEnumerator startTime()
    {
        // With waitTime 3, the board shows 2, 1 and then 0, and callback_skip runs after about 3
        // s. A start value of 0 still waits 1 s, drops to -1 and skips.
        while (waitTime >= 0)
        {
            // isBreak is checked both before and after the wait, so a skip during the wait neither
            // decrements the count nor calls callback_skip a second time.
            if (isBreak) break;
            yield return new WaitForSeconds(1f);
            if (isBreak) break;
            waitTime--;
            timeBoard.text = waitTime.ToString();
            if (waitTime <= 0)
            {
                callback_skip();
                break;
            }
        }

    }

    public void callback_skip()
    {
        spineOBJ.SetActive(false);
        canvas.SetActive(false);
        isBreak = true;
        // Coming from the story list always returns to the main scene. Otherwise, a willGoToLevel
        // of 0 means the main scene and any other value is passed as the level id, for example
        // "2".
        if (GameController.inst.isFromStoryList == true)
        {
            GameController.inst.ChangeSceneToMain();
        }
        else
        {
            if (willGoToLevel == 0)
            {
                GameController.inst.ChangeSceneToMain();
            }
            else
            {
                GameController.inst.ChangeSceneToLevel(willGoToLevel.ToString());
            }
        }
    }


}
