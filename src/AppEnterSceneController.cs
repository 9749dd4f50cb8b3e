/*
 * Shows a full-screen logo with the app version at startup; half a second later it switches to the
 * main scene through GameController, then removes and disposes the logo after another half second,
 * while DataController starts game initialisation immediately.
 */
using FairyGUI;
using UIDoggame;
using UnityEngine;
using DG.Tweening;


public class AppEnterSceneController : MonoBehaviour
{
    private UI_UILogo m_UI_UILogo;

    private void Awake()
    {
        // Packages are added in Awake so they are available before Start creates UI_UILogo from
        // them.
        UIPackage.AddPackage("UIDoggame");
        UIPackage.AddPackage("Achievements");
        //初始化全部组件
        UIDoggameBinder.BindAll();
    }

    // Start is called before the first frame update
    void Start()
    {
        Input.multiTouchEnabled = false;
        Application.targetFrameRate = 60;
        UIConfig.defaultFont = "站酷快乐体2016修订版" ;

        m_UI_UILogo = UI_UILogo.CreateInstance();
        m_UI_UILogo.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UILogo.x = ((GRoot.inst.width - m_UI_UILogo.width) / 2);
        GRoot.inst.AddChild(m_UI_UILogo.asCom);
        m_UI_UILogo.m_LabelVersionNumber.text = "v " + Application.version;

        // The logo stays on top while the main scene loads and is removed about one second after
        // Start.
        DOTween.Sequence().AppendInterval(.5f).AppendCallback(delegate()
            {
                GameController.inst.ChangeSceneToMain();
            }
        ).AppendInterval(.5f).AppendCallback(delegate ()
        {
            GRoot.inst.RemoveChild(m_UI_UILogo);
            m_UI_UILogo.Dispose();
        }).Play();

        // This runs right away in Start, before either timed callback fires.
        DataController.inst.InitGame(Prefs.InitState);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
