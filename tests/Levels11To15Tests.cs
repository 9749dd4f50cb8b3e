/*
 * Plays levels 11 to 15 through Game.Play along each winning path and checks the win screen with
 * Game.AssertWon. Every test passes Game.AllLevelsUnlocked's prefs file, because a new game opens
 * only level 1; Game.Enter reaches level N as item N-1 of the level list.
 */
using Xunit;

/// <summary>Levels 11 to 15, each played from the level list along its winning path.</summary>
public class Levels11To15Tests
{

    [Fact]
    public void Level11KaoyudarenWinsWithTheWellRoastedFish()
    {
        // The closing wait of 2 s, longer than the 0.7 s between steps, gives the win screen time
        // to come up before screen prints.
        string screen = Game.Play(Game.Enter(11) + "; click paiqiu; wait 0.6; drag BackPack/paiqiu shizijia; wait 0.7; click zangyifu; wait 0.6; drag BackPack/zangyifu shizijia; wait 0.7; click caomao; wait 0.6; drag BackPack/caomao shizijia; wait 0.7; click yurou3; wait 0.7; click n84; wait 0.7; click yu4; wait 0.6; drag BackPack/yu4 n105; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "kaoyudaren_1", "鱼烤得恰到好处，大家吃得津津有味。");
    }

    [Fact]
    public void Level12HaidaoWinsByCuttingTheRopeWithTheKnife()
    {
        string screen = Game.Play(Game.Enter(12) + "; click yezishu1; wait 0.7; click chongzi; wait 0.6; drag BackPack/chongzi ciniao1; wait 0.7; click xiongniao1; wait 0.6; drag BackPack/xiongniao1 ciniao1; wait 0.7; click xiaodao; wait 0.6; drag BackPack/xiaodao man_bang1; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "haidao_1", "用小刀割断绳子，被绑的人终于重获自由。");
    }

    [Fact]
    public void Level13YerenWinsWithTheBananaPeelTrapBeforeRoasting()
    {
        // The order follows the title: the banana peel goes on caodui2 before the chicken is
        // roasted at fireeffect and handed to man_meet2.
        string screen = Game.Play(Game.Enter(13) + "; click xiangjiaoshu; wait 0.7; click xiangjiao; wait 0.6; drag BackPack/xiangjiao man_huangry; wait 0.7; click xiangjiaopi; wait 0.6; drag BackPack/xiangjiaopi caodui2; wait 0.7; click yejishiti; wait 0.6; drag BackPack/yejishiti fireeffect; wait 0.7; click kaoji; wait 0.6; drag BackPack/kaoji man_meet2; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "yeren_1", "野人踩到香蕉皮滑倒跑了，烤鸡送到了伙伴手里，大家饱餐一顿。");
    }

    [Fact]
    public void Level14SecondyeWinsWithThePhoneChargedBeforeTheBush()
    {
        // chongdianqi goes onto shouji before caocong is clicked, the order the title names.
        string screen = Game.Play(Game.Enter(14) + "; click chongdianqi; wait 0.6; drag BackPack/chongdianqi shouji; wait 0.7; click caocong; wait 0.7; click jiao; wait 0.6; drag BackPack/jiao houzi; wait 0.7; click yaoshi; wait 0.6; drag BackPack/yaoshi guizi; wait 0.7; click binggan; wait 0.6; drag BackPack/binggan man_huangry2; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "secondye_1", "吃到了饼干，平安熬过了第二夜。");
    }

    [Fact]
    public void Level15MayaWinsByTurningTheLeftPillarOnceAndTheMiddleTwice()
    {
        // Each pillar click gets 3.1 s before the next, and zhongzhu1 is clicked twice, matching
        // the left-once, middle-twice turns in the title.
        string screen = Game.Play(Game.Enter(15) + "; click chanzi3; wait 0.6; drag BackPack/chanzi3 tudui3; wait 0.7; click yuanhuan1; wait 0.6; drag BackPack/yuanhuan1 zuoshizhu; wait 0.7; click yuanhuan2; wait 0.6; drag BackPack/yuanhuan2 zhongshizhu; wait 0.7; click haibao; wait 0.7; click zuozhu1; wait 3.1; click zhongzhu1; wait 3.1; click zhongzhu1; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "maya_1", "按海报上的提示转好石柱，玛雅遗迹的机关打开了。");
    }
}
