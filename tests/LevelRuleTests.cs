/*
 * Checks the level rules by running the whole game in its own process through Game.Play, typing
 * commands and reading the screens it prints. Level 1 needs only a fresh prefs file, since a new
 * game opens it. Tests on later levels pass a file from Game.AllLevelsUnlocked, and tests that
 * need a set stamina use Game.Saved. Screens cuts the output before each level or main-menu
 * header. Element 0 holds what came before the first printed screen, so the nth screen command's
 * result is at index n.
 */
using System.IO;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>The level's screens and rules (LevelController), played from the start.</summary>
public class LevelRuleTests
{
    static readonly string Level1 = Game.Enter(1);
    /// <summary>
    /// On its own this wins level 1, as the win test below shows, without the branch and axe steps
    /// the guide test runs; the 2.5 s lets the win screen come up.
    /// </summary>
    const string FeedBiscuit = "click yasuobinggan; wait 0.6; drag BackPack/yasuobinggan man_huangry; wait 2.5";

    /// <summary>The printed screens: each starts with the level's view or the main menu.</summary>
    static string[] Screens(string output) => Regex.Split(output, "(?m)^(?=level\\w+ sceneChange=|UIMain c1=)");

    [Fact]
    public void EnteringStartsInTheMiddleWithBothArrowsAndTheStaminaCount()
    {
        string level = Game.Play(Level1 + "; screen");
        // Nothing is printed before the screen command, so the level's header opens the output;
        // sceneChange=1 is the middle of the views 0 to 2 that panning visits.
        Assert.StartsWith("levelyasuobinggan sceneChange=1\n", level);
        Assert.Contains("    BtnLeft button=0\n    BtnRight button=0\n", level);
        // 45 is the count after the 5 that entering from the level list takes.
        Assert.Contains("ntili \"45\"", level);
    }

    [Fact]
    public void PickingMovesItemsIntoTheBackpackUntilAFifthIsRefused()
    {
        string output = Game.Play(Game.Enter(4) + "; click mutiao1; click mutiao2; click mutiao3; click kongshuiping; wait 0.6; click mugan; wait 0.6; screen", Game.AllLevelsUnlocked());
        // The four items sit under BackPack in picking order with comTrash straight after, so
        // nothing else got in and the fifth pick, mugan, stayed out.
        Assert.Contains("    BackPack\n      mutiao1 [mutiao]\n      mutiao2 [mutiao]\n      mutiao3 [mutiao]\n      kongshuiping\n    comTrash", output);
        Assert.Contains("\n    mugan\n", output);
        Assert.Contains("lblContent \"背包最多只能放四件物品。\"", output);
    }

    [Fact]
    public void AnItemNothingTakesFliesBackAndATargetThatTakesItReacts()
    {
        // woodbox does not take the branch and stone does, so one run checks both outcomes; each
        // drag gets 0.7 s before the screen is printed.
        string[] screens = Screens(Game.Play(Level1 + "; click shuzhi; wait 0.6; drag BackPack/shuzhi woodbox; wait 0.7; screen; "
            + "drag BackPack/shuzhi stone; wait 0.7; screen"));
        Assert.Contains("    BackPack\n      shuzhi\n", screens[1]);
        Assert.Contains("    stone (hidden)\n", screens[2]);
        Assert.Contains("    BackPack\n    comTrash", screens[2]);
    }

    [Fact]
    public void TheTrashAsksThenNoPutsTheItemBackAndYesRemovesIt()
    {
        string[] screens = Screens(Game.Play(Level1 + "; click shuzhi; wait 0.6; drag BackPack/shuzhi comTrash; wait 0.2; screen; "
            + "click btnNo; wait 0.7; screen; drag BackPack/shuzhi comTrash; click btnYes; wait 0.7; screen"));
        Assert.Contains("lblContent \"确定要扔掉这件物品吗？\"", screens[1]);
        Assert.Contains("    BackPack\n      shuzhi\n", screens[2]);
        // The second drop is answered with btnYes at once; afterwards the dialog is closed and
        // shuzhi is printed nowhere, neither in the backpack nor in the scene.
        Assert.DoesNotContain("UIYesNo2", screens[3]);
        Assert.DoesNotContain("shuzhi", screens[3]);
    }

    [Fact]
    public void PanningMovesBetweenTheThreeViewsHidingTheArrowAtEachEnd()
    {
        string[] screens = Screens(Game.Play(Level1 + "; click BtnLeft; screen; click BtnRight; screen; click BtnRight; screen"));
        Assert.Contains("sceneChange=0\n", screens[1]);
        Assert.Contains("    BtnLeft button=0 (hidden)\n    BtnRight button=0\n", screens[1]);
        Assert.Contains("sceneChange=1\n", screens[2]);
        Assert.Contains("    BtnLeft button=0\n    BtnRight button=0\n", screens[2]);
        Assert.Contains("sceneChange=2\n", screens[3]);
        Assert.Contains("    BtnLeft button=0\n    BtnRight button=0 (hidden)\n", screens[3]);
    }

    [Fact]
    public void FinishingLevel1sGuideStoresIt()
    {
        string prefs = Game.NewPrefs();
        Game.Play(Level1 + "; click shuzhi; wait 0.6; drag BackPack/shuzhi stone; wait 0.7; click axe; wait 0.6; "
            + "drag BackPack/axe woodbox; wait 0.7; click yasuobinggan; wait 0.6; drag BackPack/yasuobinggan man_huangry; wait 0.6", prefs);
        Assert.Equal(1, (int)JsonNode.Parse(File.ReadAllText(prefs))["Guide"]);
    }

    [Fact]
    public void PauseShowsTheLevelClosesRestartsForFiveAndGoesBack()
    {
        string output = Game.Play(Level1 + "; click BtnPause; screen; click btnClose; screen; "
            + "click BtnPause; click btnRestart; wait 3; screen; click BtnPause; click btnBack; wait 1; screen");
        string[] screens = Screens(output);
        Assert.Contains("m_UI_UIPause [UIPause] c1=0\n", screens[1]);
        Assert.Contains("  lblTitle \"1\"\n", screens[1]);
        Assert.DoesNotContain("UIPause", screens[2]);
        // 45 after entry, less 5 for the restart, gives 40.
        Assert.Contains("ntili \"40\"", screens[3]);
        Assert.StartsWith("UIMain c1=0\n", screens[4]);

        // Trace: the saved 5 drops to 0 when the level list takes 5 on entry, so the restart finds
        // less than 5 and shows the stamina dialog instead of reloading.
        string tooLittle = Game.Play(Level1 + "; click BtnPause; click btnRestart; wait 0.3; screen", Game.Saved(root => root["TiLiNum"] = 5));
        Assert.Contains("\nm_UI_UITiLi [UITiLi]\n", tooLittle);
        Assert.StartsWith("levelyasuobinggan", tooLittle);
    }

    [Fact]
    public void HintsOpenInTurnAfterTheVideoWithTheLevelsOwnText()
    {
        // The waits fit the video. 0.5 s after btnTip01 no dialog has opened yet, and 1.5 s in all
        // shows it. Tips 2 and 3 each get 1.5 s before their dialog is closed.
        string output = Game.Play(Level1 + "; click BtnQuestion; screen; click btnTip01; wait 0.5; screen; wait 1; screen; "
            + "click UIYes/btnClose; click btnTip02; wait 1.5; click UIYes/btnClose; click btnTip03; wait 1.5; screen; "
            + "click UIYes/btnClose; click btnTip01; wait 0.1; screen");
        string[] screens = Screens(output);
        Assert.Contains("  btnTip02 [Button] button=0 (grayed) (untouchable)\n", screens[1]);
        Assert.DoesNotContain("UIYes", screens[2]);
        Assert.Contains("  n43 \"已解锁\"\n  btnTip02 [Button] button=0\n  n46\n", screens[3]);
        Assert.Contains("lblContent \"把树枝用在石头上，看看会发生什么。\"", screens[3]);
        Assert.Contains("  n49 \"已解锁\"\n", screens[4]);
        Assert.Contains("lblContent \"把压缩饼干拿给饥饿的人吃。\"", screens[4]);
        // An unlocked hint opens again after only 0.1 s with the same text as screen 3, with no
        // video wait.
        Assert.Contains("lblContent \"把树枝用在石头上，看看会发生什么。\"", screens[5]);
    }

    [Fact]
    public void WinningGivesStaminaUnlocksTheNextLevelAndNextCostsFive()
    {
        // Stamina trace: 45 after entry, 50 after the win, 45 after entering again from the list,
        // 50 after the second win, and 45 after btnNext loads level 2.
        string output = Game.Play(Level1 + "; " + FeedBiscuit + "; screen; click btnReplay; wait 1; screen; "
            + "click glistLevels/#0; wait 3; " + FeedBiscuit + "; screen; click btnNext; wait 3; screen");
        string[] screens = Screens(output);
        Assert.Contains("imgWinContent url=ui://Achievements/yasuobinggan_1", screens[1]);
        Assert.Contains("txtWinContent \"把压缩饼干喂给饥饿的人，他吃饱后又有了力气。\"\n  imgIsNew\n", screens[1]);
        Assert.Contains("ntili \"50\"", screens[1]);
        Assert.StartsWith("UIMain c1=2\n", screens[2]);
        Assert.Contains("RedPointTip\n    lblNum \"1\"", screens[2]);
        // Level 2 now shows c1=0, as open level 1 does on a new game in MenuTests, where locked
        // level 21 shows c1=4.
        Assert.Contains("btnLevelInGList c1=0\n      txtLevelNum \"2\"", screens[2]);
        Assert.Contains("  imgIsNew (hidden)\n", screens[3]);
        Assert.StartsWith("levelgutou sceneChange=1\n", screens[4]);
        Assert.Contains("ntili \"45\"", screens[4]);
    }

    [Fact]
    public void LosingShowsThatLossThenTipsReplayForFiveAndBack()
    {
        string lose = "click diaochuang; wait 2.5";
        string output = Game.Play(Game.Enter(2) + "; " + lose
            + "; screen; click btnShowTips; wait 1.5; screen; click UI_UIQuestion/btnClose; click UILose/btnReplay; wait 3; screen; "
            + lose + "; click UILose/btnBack; wait 1; screen", Game.AllLevelsUnlocked());
        string[] screens = Screens(output);
        Assert.Contains("\nUILose\n", screens[1]);
        Assert.Contains("imgLoseContent url=ui://Achievements/gutou_-1", screens[1]);
        Assert.Contains("txtLoseContent \"恶犬还守在旁边就去碰吊床，结果被狗追着咬。\"", screens[1]);
        Assert.Contains("\nUI_UIQuestion [UIQuestion]\n", screens[2]);
        // 45 after entry, less 5 for the replay from the lose screen, gives 40.
        Assert.Contains("ntili \"40\"", screens[3]);
        Assert.DoesNotContain("UILose", screens[3]);
        Assert.StartsWith("UIMain c1=2\n", screens[4]);
    }
}
