/*
 * Starts the game in this process on fresh prefs, runs it until the Main scene is active, then
 * checks setTiLi against the saved stamina value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Rules the jobs rest on, through the game's own classes in this process.</summary>
public class RuleTests
{
    [Fact]
    public void StaminaIsCappedAt50AndAChangeBelowZeroIsRefused()
    {
        PlayerPrefs.path = Game.NewPrefs();
        Engine.Init();
        Scenes.Register();
        SceneManager.LoadScene("AppEnter");
        Engine.RunFor(2.5);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);

        // From 50, -5 gives 45, +10 is capped back at 50, and -51 is refused, so 50 stays saved.
        Assert.True(DataController.inst.setTiLi(-5));
        Assert.Equal(45, DataController.inst.getTiLi());
        Assert.True(DataController.inst.setTiLi(10));
        Assert.Equal(50, DataController.inst.getTiLi());
        Assert.False(DataController.inst.setTiLi(-51));
        Assert.Equal(50, PlayerPrefs.GetInt("TiLiNum"));
    }
}
