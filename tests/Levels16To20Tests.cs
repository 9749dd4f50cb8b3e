/*
 * Plays levels 16 to 20 through Game.Play along each winning path, on Game.AllLevelsUnlocked's
 * prefs, and checks each win screen with Game.AssertWon. The last test goes on from level 20's win
 * into the comic and then to chapter 2.
 */
using System.IO;
using Xunit;

/// <summary>Levels 16 to 20, each played from the level list along its winning path, and the comic after level 20.</summary>
public class Levels16To20Tests
{
    /// <summary>
    /// Level 20's winning steps, shared by its own test and the comic test so both reach the same
    /// win screen. The slashed paths name nodes under Content, and the seven hovers over
    /// Content/n185 are part of the path.
    /// </summary>
    const string Level20Won = "; click wangyuanjing; wait 0.6; drag BackPack/wangyuanjing n188; wait 0.7; click n186; click Content/n183/n184; click n186; hover Content/n185; hover Content/n185; hover Content/n185; hover Content/n185; hover Content/n185; hover Content/n185; hover Content/n185; click Content/n184/n185; click Content/n182/n183; wait 2";


    [Fact]
    public void Level16WuxiandianWinsByFeedingTheBiscuitFromTheCupboard()
    {
        string screen = Game.Play(Game.Enter(16) + "; click wuxiandian1; wait 0.6; drag BackPack/wuxiandian1 diaoxiangnan; wait 0.7; click dui1; wait 0.7; click dianchi1; wait 0.6; drag BackPack/dianchi1 dui2; wait 0.7; click dianchi2; wait 0.6; drag BackPack/dianchi2 dui3; wait 0.7; click wuxiandian2; wait 0.6; drag BackPack/wuxiandian2 diaoxiangnv1; wait 0.7; click wuxiandian3; wait 0.6; drag BackPack/wuxiandian3 diaoxiangnan1; wait 0.7; click flower; wait 0.6; drag BackPack/flower yaoshinv; wait 0.7; click yaoshi2; wait 0.6; drag BackPack/yaoshi2 guizi1; wait 0.7; click binggan2; wait 0.6; drag BackPack/binggan2 man_huangry3; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "wuxiandian_1", "用钥匙打开柜子拿到饼干，饥饿的人终于吃饱了。");
    }

    [Fact]
    public void Level17PaiqiuWinsByPaintingTheBallWithThePaintedBrushOnceTheBallIsTapped()
    {
        string screen = Game.Play(Game.Enter(17) + "; click shuazi; wait 0.6; drag BackPack/shuazi youqi; wait 0.7; click n82; wait 0.6; drag BackPack/n82 paiqiuxiaoguo; wait 0.5; click paiqiu; drag BackPack/n82 paiqiuxiaoguo; wait 2; screen", Game.AllLevelsUnlocked());
        // This text comes from the error lines Game.Play appends. The first drop, made before
        // paiqiu is tapped, finds paiqiuxiaoguo hidden, so n82 stays in the backpack for the
        // second drag.
        Assert.Contains("cannot drop onto paiqiuxiaoguo: it is hidden", screen);
        Game.AssertWon(screen, "paiqiu_1", "用蘸了油漆的刷子在排球上画了一张脸，孤岛上多了一个新朋友。");
    }

    [Fact]
    public void Level18TuzhizhadanWinsByTheFoundKeyOnTheBoat()
    {
        string screen = Game.Play(Game.Enter(18) + "; click n157; click n167; wait 0.6; drag BackPack/n167 n172; wait 0.7; click n162; click n173; wait 0.6; drag BackPack/n173 n165; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "tuzhizhadan_1", "找到钥匙发动了游艇，成功逃了出去。");
    }

    [Fact]
    public void Level19DazhangyuWinsByCuttingTheTentaclesInOrder()
    {
        string screen = Game.Play(Game.Enter(19) + "; click n174; wait 0.6; drag BackPack/n174 n184; wait 0.7; click n180; click n186; click n187; click n188; wait 0.7; click n179; wait 0.6; drag BackPack/n179 n184; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "dazhangyu_1", "砍断了大章鱼的触手，主角终于吃到了饼干。");
    }

    [Fact]
    public void Level20WangyuanjingWinsWithTheBoardTurnedTo90()
    {
        string screen = Game.Play(Game.Enter(20) + Level20Won + "; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "wangyuanjing_1", "用望远镜瞄准，一枪正中靶心。");
    }

    [Fact]
    public void AfterLevel20NextPlaysTheComicThenChapter2IsComingSoon()
    {
        string prefs = Game.AllLevelsUnlocked();
        string output = Game.Play(Game.Enter(20) + Level20Won + "; click btnNext; wait 0.5; screen; wait 3; screen; click btnSkip; wait 1; click btnStart; click btnStartChapter2; click glistLevels2/#0; wait 0.6; screen", prefs);
        Assert.Contains("OverStory\n", output);
        // 0.5 s after btnNext the board reads 10 and the next line is not btnSkip; 3 s later it
        // reads 7 and btnSkip has appeared.
        Assert.Matches("Text timeBoard \"10\"\n(?!Button btnSkip)", output);
        Assert.Contains("Text timeBoard \"7\"\nButton btnSkip\n", output);
        // Only the last main-menu screen, printed after level 21 was tapped, is checked.
        string menu = output.Substring(output.LastIndexOf("UIMain"));
        Assert.Contains("ntili \"40\"", menu);
        Assert.Contains("lblContent \"第二章即将开放，敬请期待！\"", menu);
        // The stub writes the file indented, with a space after the colon and ints bare, so this
        // matches only when the flag was stored as the number 1.
        Assert.Matches("\"IsStory02Played\": *1", File.ReadAllText(prefs));
    }
}
