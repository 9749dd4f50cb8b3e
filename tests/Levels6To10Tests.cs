/*
 * Plays levels 6 to 10 along their winning paths on Game.AllLevelsUnlocked's prefs and checks each
 * win screen with Game.AssertWon. Levels 6 to 8 are pure pick-and-drop paths built by Win. Levels
 * 9 and 10 also need bare clicks, so their commands are written out.
 */
using System.Linq;
using Xunit;

/// <summary>Levels 6 to 10 won from the level list by typed commands, each on its own win screen.</summary>
public class Levels6To10Tests
{
    /// <summary>Enters level N, then for each "item target" pair picks the item and drops it on the target.</summary>
    static string Win(int level, params string[] drops)
    {
        // Each pair is split on its one space into d[0], the item, and d[1], the target; "axe
        // pangxie" becomes "; click axe; wait 0.6; drag BackPack/axe pangxie; wait 0.7".
        string steps = string.Concat(drops.Select(d => d.Split(' ')).Select(d =>
            "; click " + d[0] + "; wait 0.6; drag BackPack/" + d[0] + " " + d[1] + "; wait 0.7"));
        // The last pair's 0.7 s plus 1.8 s makes the same 2.5 s that levels 9 and 10 wait after
        // their final drop.
        return Game.Play(Game.Enter(level) + steps + "; wait 1.8; screen", Game.AllLevelsUnlocked());
    }

    [Fact]
    public void Level6PangxieIsWonByGivingTheRoastedCrab()
    {
        string screen = Win(6, "laohuajing ximiedegouhuo", "mutiao pangxie", "axe liekaidemuxiang",
            "pangxieyundao fireeffect", "kaoshudepangxie man_huangry");
        Game.AssertWon(screen, "pangxie_1", "把螃蟹烤得香喷喷的，饥饿的人吃得津津有味。");
    }

    [Fact]
    public void Level7BengdaiIsWonByBandagingBeforeSpearing()
    {
        string screen = Win(7, "jiandao yifu", "butiao futejia", "bengdai man_huangry1", "mutiao1 shitou",
            "yucha yuqun", "yu n169", "n171 zhujuebang1");
        Game.AssertWon(screen, "bengdai_1", "给伤员包扎好伤口，叉到的鱼烤熟后，主角美美地吃了一顿。");
    }

    [Fact]
    public void Level8BuyuIsWonWithTheHomemadeSpear()
    {
        string screen = Win(8, "haicao2 haicao1", "axe pangxie", "shengzi mutiao1", "bangshengmutiao shitou",
            "yucha yuqun", "yu fireeffect", "kaoyu man_huangry");
        Game.AssertWon(screen, "buyu_1", "用自制的鱼叉捕到了鱼，烤熟后饥饿的人吃饱了。");
    }

    [Fact]
    public void Level9Fish2IsWonByCuttingTheListOnItsThirdPage()
    {
        // book is clicked and fengshenbang clicked twice before the scissors are dropped on it;
        // Win's pairs cannot express these bare clicks.
        string screen = Game.Play(Game.Enter(9) + "; click book; wait 0.7; click fengshenbang; click fengshenbang; "
            + "click jiandao1; wait 0.6; drag BackPack/jiandao1 fengshenbang; wait 0.7; "
            + "click yugan1; wait 0.6; drag BackPack/yugan1 jiangziya; wait 0.7; "
            + "click jiangziyadiaoyu; wait 0.6; drag BackPack/jiangziyadiaoyu yuqun; wait 0.7; "
            + "click yu3; wait 0.6; drag BackPack/yu3 fireeffect2; wait 0.7; "
            + "click kaoyu3; wait 0.6; drag BackPack/kaoyu3 man_huangry2; wait 2.5; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "fish2_1", "姜子牙钓上了鱼，烤熟后饥饿的人吃得很开心。");
    }

    [Fact]
    public void Level10UfoIsWonByOrderingAMeal()
    {
        // nokia is clicked once wifi2 is on it, a bare click Win cannot make.
        string screen = Game.Play(Game.Enter(10) + "; click mutiao1; wait 0.6; drag BackPack/mutiao1 snake1; wait 0.7; "
            + "click chanzi; wait 0.6; drag BackPack/chanzi tukeng; wait 0.7; "
            + "click wifi2; wait 0.6; drag BackPack/wifi2 nokia; wait 0.7; click nokia; wait 0.7; "
            + "click waimai; wait 0.6; drag BackPack/waimai man_huangry; wait 2.5; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "ufo_1", "用手机叫来了外卖，饥饿的人终于吃上了饭。");
    }
}
