/*
 * Plays levels 1 to 5 through Game.Play along each winning path and checks the win screen with
 * Game.AssertWon. Level 1 runs on a fresh prefs file, since a new game opens it; the others need
 * Game.AllLevelsUnlocked's file.
 */
using Xunit;

/// <summary>Levels 1 to 5, each played from the level list along its winning path.</summary>
public class Levels1To5Tests
{

    [Fact]
    public void Level1YasuobingganWinsByFeedingTheBiscuit()
    {
        string screen = Game.Play(Game.Enter(1) + "; click shuzhi; wait 0.6; drag BackPack/shuzhi stone; wait 0.7; click axe; wait 0.6; drag BackPack/axe woodbox; wait 0.7; click yasuobinggan; wait 0.6; drag BackPack/yasuobinggan man_huangry; wait 2; screen");
        Game.AssertWon(screen, "yasuobinggan_1", "把压缩饼干喂给饥饿的人，他吃饱后又有了力气。");
    }

    [Fact]
    public void Level2GutouWinsByLeadingTheDogAwayBeforeTheHammock()
    {
        string screen = Game.Play(Game.Enter(2) + "; click gutou1; wait 0.6; drag BackPack/gutou1 equan; wait 0.7; click diaochuang; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "gutou_1", "用骨头引开了恶犬，终于安心地躺上了吊床。");
    }

    [Fact]
    public void Level3ShenghuoWinsByFeedingTheRoastedFishAndTheRawFishLocksTheLevelAsItLoses()
    {
        // Shared start of both runs: woodbox is clicked three times, huochai is dropped on chaidui
        // and siyu is picked, so only where siyu is dropped differs.
        const string Fire = "; click woodbox; click woodbox; click woodbox; wait 0.6; click huochai; wait 0.6; drag BackPack/huochai chaidui; wait 0.7; click siyu; wait 0.6; ";
        string screen = Game.Play(Game.Enter(3) + Fire + "drag BackPack/siyu fireeffect; wait 0.7; click kaoyu; wait 0.6; drag BackPack/kaoyu man_huangry; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "shenghuo_1", "用篝火烤好了鱼，饥饿的人吃得心满意足。");

        string losing = Game.Play(Game.Enter(3) + Fire + "drag BackPack/siyu man_huangry; wait 0.7; screen", Game.AllLevelsUnlocked());
        // Giving siyu straight to man_huangry puts a block node just under a top-level node within
        // 0.7 s, well before the 2 s the wins wait.
        Assert.Contains("\n  block\n", losing);
    }

    [Fact]
    public void Level4YeziWinsByKnockingDownTheCoconutWithTheLongPole()
    {
        // mutiao2 is dropped on mutiao1, which is then picked and dropped on mugan; the changmugan
        // this yields is then picked for the coconut tree.
        string screen = Game.Play(Game.Enter(4) + "; click mutiao2; wait 0.6; drag BackPack/mutiao2 mutiao1; wait 0.7; click mutiao1; wait 0.6; drag BackPack/mutiao1 mugan; wait 0.7; click changmugan; wait 0.6; drag BackPack/changmugan yezishu; wait 0.7; click yezi; wait 0.6; drag BackPack/yezi man_thirsty; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "yezi_1", "用长木杆打下椰子，口渴的人喝到了清甜的椰汁。");
    }

    [Fact]
    public void Level5LeiyutianWinsByTappingTheRightCoconut()
    {
        // xingli is only clicked before shoulijian is picked, and the win comes from clicking
        // yezi3, not from a drop.
        string screen = Game.Play(Game.Enter(5) + "; click xingli; wait 0.6; click shoulijian; wait 0.6; drag BackPack/shoulijian yezishu; wait 0.7; click changmugan; wait 0.6; drag BackPack/changmugan yezi1; wait 0.7; click yezi3; wait 2; screen", Game.AllLevelsUnlocked());
        Game.AssertWon(screen, "leiyutian_1", "选对了椰子，雷雨天里饥饿的伙伴们终于吃上了东西。");
    }
}
