/*
 * Checks the main menu by running the whole game through Game.Play and reading the menu screens it
 * prints. Each run first waits Menu's 2.5 s, the same wait Game.Enter uses before btnStart. Tests
 * that need a set stamina, an unlocked chapter or an achievement state build a prefs file with
 * Game.Saved. SetIn edits the maps the game keeps as JSON text inside one prefs string, and
 * MenuScreens cuts the output at each main-menu header.
 */
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>The main menu's jobs, each run from the start with typed commands.</summary>
public class MenuTests
{
    const string Menu = "wait 2.5; ";

    /// <summary>Sets one entry of a map that the game keeps as a JSON string under key.</summary>
    static void SetIn(JsonObject root, string key, string name, int value)
    {
        JsonObject map = JsonNode.Parse((string)root[key]).AsObject();
        map[name] = value;
        root[key] = map.ToJsonString();
    }

    /// <summary>The main-menu screens printed, each with what lies on top of the menu.</summary>
    static string[] MenuScreens(string output)
    {
        // Splitting on the header and skipping element 0 leaves one piece per menu screen, each
        // starting with its c1 value; a screen with another header would stay inside the piece
        // before it.
        return output.Split("UIMain c1=")[1..];
    }

    [Fact]
    public void StartOpensTheTwoChapterLevelLists()
    {
        string[] s = MenuScreens(Game.Play(Menu + "click btnStart; click btnStartChapter2; screen; "
            + "click btnStartChapter1; screen; click btnReturn1; wait 0.6; screen"));
        // level 21 is still locked on a new game
        Assert.Contains("glistLevels (hidden)\n  glistLevels2\n    btnLevelInGList c1=4\n      txtLevelNum \"21\"", s[0]);
        Assert.Contains("  glistLevels\n    btnLevelInGList c1=0\n      txtLevelNum \"1\"", s[1]);
        Assert.Contains("glistLevels2 (hidden)", s[1]);
        // Exactly three pieces: every screen printed was the menu, including the one after
        // btnReturn1.
        Assert.Equal(3, s.Length);
    }

    [Fact]
    public void LevelListCostsFiveShowsTheDayCardAndLoadsTheLevel()
    {
        string prefs = Game.Saved(root =>
        {
            // 9 lets exactly one 5 be taken and leaves 4, under the cost, for the later tap on
            // level 1.
            root["TiLiNum"] = 9;
            SetIn(root, "LevelsState", "Level_chapter2", 1);
        });
        string[] s = MenuScreens(Game.Play(Menu + "click btnStart; click btnStartChapter1; click glistLevels/#1; "
            + "click btnStartChapter2; click glistLevels2/#0; wait 0.2; screen; click btnClose; "
            + "click btnStartChapter1; click glistLevels/#0; wait 0.2; screen", prefs));
        // the locked level 2 took nothing, level 21 took 5 and tells chapter 2 is coming
        Assert.Contains("ntili \"4\"", s[0]);
        Assert.Contains("lblContent \"第二章即将开放，敬请期待！\"", s[0]);
        // under 5: the stamina dialog, nothing spent, no day card
        Assert.Contains("m_UI_UITiLi [UITiLi]", s[1]);
        Assert.Contains("ntili \"4\"", s[1]);
        Assert.DoesNotContain("UIWhichDay", s[1]);

        // a second level tapped while the first is starting takes nothing
        string played = Game.Play(Menu + "click btnStart; click btnStartChapter1; click glistLevels/#0; click glistLevels/#1; "
            + "wait 0.7; screen; wait 2.2; screen", Game.AllLevelsUnlocked());
        // The level's first header splits the output into what was printed before entering and
        // what was printed after.
        int level = played.IndexOf("levelyasuobinggan sceneChange=");
        Assert.True(level > 0, played);
        Assert.Matches("UIWhichDay\n(  .*\n)*  lblTitle \"1\"\n  lblLevelName \"压缩饼干\"", played.Substring(0, level));
        Assert.Contains("ntili \"-5\"", played.Substring(0, level));
        // The day card shows -5 once, and 45 inside the level means only one 5 was taken; a second
        // would have left 40.
        Assert.Contains("ntili \"45\"", played.Substring(level));
        Assert.DoesNotContain("UIWhichDay", played.Substring(level));
    }

    [Fact]
    public void StaminaTicksIsAwardedAndTheDialogGivesTenForAVideo()
    {
        // 296 s of saved play time: the award for 300 s comes about 3 s after the start
        string prefs = Game.Saved(root =>
        {
            root["TiLiNum"] = 30;
            root["LifeTime"] = "296";
        });
        string[] s = MenuScreens(Game.Play(Menu + "screen; wait 1; screen; click n155; click btnNo; wait 0.1; screen; "
            + "click n155; wait 0.1; screen; click btnYes; wait 1.3; screen", prefs));
        // Reads the seconds of the countdown shown first, so the next check needs no fixed time.
        Match before = Regex.Match(s[0], "ntiliTime \"04:(\\d\\d)\"");
        Assert.True(before.Success, s[0]);
        Assert.Contains("ntili \"30\"", s[0]);
        // One second later the same minute shows one second less, for example 04:57 then 04:56;
        // the :00 format pads to two digits.
        Assert.Contains($"ntiliTime \"04:{int.Parse(before.Groups[1].Value) - 1:00}\"", s[1]);
        // 30 + 5 = 35, with +5 shown beside it.
        Assert.Contains("ntili \"35\"", s[1]);
        Assert.Contains("ntili \"+5\"", s[1]);
        // btnNo closes the dialog with nothing given.
        Assert.DoesNotContain("m_UI_UITiLi", s[2]);
        Assert.Contains("m_UI_UITiLi [UITiLi]", s[3]);
        // 35 + 10 = 45 after btnYes and 1.3 s, and the dialog has closed.
        Assert.Contains("ntili \"45\"", s[4]);
        Assert.Contains("ntili \"+10\"", s[4]);
        Assert.DoesNotContain("m_UI_UITiLi", s[4]);

        // with ads removed, yes gives the ten at once
        string adsRemoved = Game.Saved(root =>
        {
            root["TiLiNum"] = 3;
            root["IsADRemoved"] = 1;
        });
        string given = MenuScreens(Game.Play(Menu + "click n155; click btnYes; wait 0.1; screen", adsRemoved))[0];
        // 3 + 10 = 13 already 0.1 s after btnYes, with no 1.3 s wait.
        Assert.Contains("ntili \"13\"", given);
        Assert.DoesNotContain("m_UI_UITiLi", given);
    }

    [Fact]
    public void AchievementsShowCountsNewMarksDetailsAndRevealForAVideo()
    {
        string prefs = Game.Saved(root =>
        {
            SetIn(root, "AchievementsState", "yasuobinggan_1", 1);
            SetIn(root, "AchievementsIsNew", "yasuobinggan_1", 1);
            SetIn(root, "AchievementsState", "gutou_-1", 1);
            // gutou_-1 is marked new with -1, yet the red point below counts 2, so both entries
            // count as new.
            SetIn(root, "AchievementsIsNew", "gutou_-1", -1);
        });
        string[] s = MenuScreens(Game.Play(Menu + "screen; click btnAchieve; wait 0.1; screen; click n68/#0; wait 0.1; screen; "
            + "click btnClose; click n100/#1; wait 0.1; screen; click btnYes; wait 1.3; screen; click btnReturn; wait 0.1; screen", prefs));
        Assert.Contains("RedPointTip\n    lblNum \"2\"", s[0]);
        // Each side's tip counts one of the two new entries.
        Assert.Contains("comRedPointTipRight [RedPointTip]\n    lblNum \"1\"", s[1]);
        Assert.Contains("comRedPointTipLeft [RedPointTip]\n    lblNum \"1\"", s[1]);
        Assert.Contains("achieveitem url=ui://Achievements/yasuobinggan_1\n      n54 [imgIsNew]\n      n56 \"1\"", s[1]);
        Assert.Contains("achieveitem url=ui://Achievements/gutou_-1\n      n54 [imgIsNew]\n      n56 \"1\"", s[1]);
        Assert.Contains("n101 \"1-20\"", s[1]);
        Assert.Contains("n83 \"1-28\"", s[1]);
        // the lose entry's detail, and its new mark gone from the list
        Assert.Matches("UIAchievementDetail\n(  .*\n)*  lblTitle \"引开恶犬\"\n  achieveitem url=ui://Achievements/gutou_-1\n(  .*\n)*  txtWinContent \"..+\"", s[2]);
        // n68/#0 was the lose entry, so opening it clears the right tip's only count.
        Assert.Contains("comRedPointTipRight [RedPointTip] (hidden)", s[2]);
        Assert.Contains("achieveitem url=ui://Achievements/gutou_-1\n      n54 [imgIsNew] (hidden)", s[2]);
        // not obtained: asks for a video, which reveals the picture greyed
        Assert.Contains("lblContent \"观看一段视频就能查看这个成就，要看吗？\"", s[3]);
        // n100/#1 is gutou_1, which is not obtained, so it stays hidden and greyed while the
        // dialog asks.
        Assert.Contains("achieveitem url=ui://Achievements/gutou_1 (hidden) (grayed)", s[3]);
        // After btnYes and 1.3 s it is shown, still greyed.
        Assert.Contains("achieveitem url=ui://Achievements/gutou_1 (grayed)\n", s[4]);
        Assert.DoesNotContain("UI_UIAchievement", s[5]);
        // The red point falls from 2 to 1: only yasuobinggan_1 is still new.
        Assert.Contains("RedPointTip\n    lblNum \"1\"", s[5]);
    }

    [Fact]
    public void SettingsSetTheMusicVolumeAndOpenThePrivacyPanel()
    {
        string[] s = MenuScreens(Game.Play(Menu + "click btnSetting; wait 0.1; screen; slide sliderYinLiang 35; click btnClose; "
            + "click btnSetting; click btnYinsi; wait 0.1; screen; click btnClose; wait 0.1; screen; click btnClose; wait 0.1; screen"));
        // A new game's volume slider starts at 100.
        Assert.Contains("sliderYinLiang [Slider1] value=100\n", s[0]);
        // opened again, the slider shows the volume the slide set
        Assert.Contains("sliderYinLiang [Slider1] value=35\n", s[1]);
        Assert.Contains("\nUIYinSi\n", s[1]);
        Assert.DoesNotContain("UIYinSi", s[2]);
        // btnClose on the privacy panel closes only that panel and leaves the settings panel open.
        Assert.Contains("\nUISeting", s[2]);
        Assert.DoesNotContain("UISeting", s[3]);
    }

    [Fact]
    public void AboutAndHowToPlayOpenAndClose()
    {
        string[] s = MenuScreens(Game.Play(Menu + "click btnAbout; wait 0.1; screen; click btnNo; click btnHowToPlay; wait 0.1; screen; "
            + "click n78; wait 0.1; screen"));
        Assert.Contains("\nUIAbout\n", s[0]);
        Assert.DoesNotContain("UIAbout", s[1]);
        Assert.Contains("\nstory c1=0\n", s[1]);
        // n78 closes the how-to-play story.
        Assert.DoesNotContain("\nstory", s[2]);
    }

    [Fact]
    public void OnAndroidTheShopButtonIsHidden()
    {
        string menu = MenuScreens(Game.Play(Menu + "screen"))[0];
        Assert.Contains("btnShop [Button] button=0 (hidden)", menu);
        // The pattern also fixes the order settings, how-to-play, about, with each button ending
        // its line with no (hidden).
        Assert.Matches("btnSetting \\[Button\\] button=0\n(.*\n)*  btnHowToPlay \\[Button\\] button=0\n(.*\n)*  btnAbout \\[Button\\] button=0\n", menu);
    }
}
