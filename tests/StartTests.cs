/*
 * Runs scripted sessions through Game.Play and checks the printed screen dumps, both for the
 * startup flow and for stamina kept across two runs that share one prefs file.
 */
using System.Text.RegularExpressions;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartsThroughLogoAndLoadingToTheMainMenu()
    {
        string output = Game.Play("screen; wait 0.7; screen; wait 2; screen");
        Assert.DoesNotContain("Error:", output);
        // Splitting on the logo line puts the text after its first and second occurrences in
        // screens[1] and screens[2].
        string[] screens = output.Split("UILogo\n");
        Assert.Contains("LabelVersionNumber \"v 1.0.0\"", screens[1]);
        Assert.Matches("UILoadingWithBack\n(.*\n)*  lblTips \"..+\"", screens[2]);
        string menu = screens[2].Substring(screens[2].IndexOf("UIMain"));
        Assert.Contains("ntili \"50\"", menu);
        // The timer must read from 04:50 to 04:59.
        Assert.Matches("ntiliTime \"04:5\\d\"", menu);
        Assert.Contains("RedPointTip (hidden)", menu);
        Assert.Single(Regex.Matches(menu, "btnLevelInGList c1=0\n      txtLevelNum \"1\""));
        // levels 2 to 21 are locked
        Assert.Equal(20, Regex.Matches(menu, "btnLevelInGList c1=4\n").Count);
    }

    [Fact]
    public void ASecondStartKeepsWhatTheFirstSaved()
    {
        string prefs = Game.NewPrefs();
        // Entering level 1 spends 5 stamina, so the second run shows 45.
        Game.Play("wait 2.5; click btnStart; click btnStartChapter1; click glistLevels/#0; wait 1", prefs);
        Assert.Contains("ntili \"45\"", Game.Play("wait 2.5; screen", prefs));
    }
}
