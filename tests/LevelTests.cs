/*
 * Checks Level's scripted behaviour by feeding frame lines and reading back the panel, popups,
 * player position, scene index and quit flag. The tests cover the start panel, event popups,
 * movement, doors, restart and quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets a fresh Level, whose
    /// constructor resets the shared statics.
    /// </summary>
    Level level = new();

    [Fact]
    public void FHidesTheStartPanel()
    {
        level.Frame("D");
        Assert.True(level.panel.activeSelf);
        level.Frame("f");
        Assert.False(level.panel.activeSelf);
    }

    [Fact]
    public void AnEventZoneShowsItsPopupWhileThePlayerStandsInIt()
    {
        Assert.DoesNotContain(level.popups, popup => popup.activeSelf);
        level.Frame("enter Event2");
        Assert.Same(level.popups[1], Assert.Single(level.popups, popup => popup.activeSelf));
        level.Frame("exit Event2");
        Assert.False(level.popups[1].activeSelf);
    }

    [Fact]
    public void WasdMoveThePlayerAndOppositeKeysCancel()
    {
        level.Frame("W D");
        level.Frame("W A S D");
        // The first frame is expected to move 0.03 on both axes. In the second frame all four keys
        // are held, so the position should stay unchanged.
        Assert.Equal(0.03f, level.player.transform.position.x, 5);
        Assert.Equal(0.03f, level.player.transform.position.y, 5);
    }

    [Theory]
    [InlineData("To12", 1)]
    [InlineData("To23", 2)]
    [InlineData("To34", 3)]
    public void ADoorLoadsItsScene(string door, int scene)
    {
        level.Frame("enter " + door);
        Assert.Equal(scene, SceneManager.lastLoaded);
    }

    [Fact]
    public void RRestartsOnlyAfterTheFinish()
    {
        level.Frame("enter To12");
        // Before the finish, R is expected to leave the door's scene 1 in place.
        level.Frame("R");
        Assert.Equal(1, SceneManager.lastLoaded);
        Assert.False(level.finishPanel.activeSelf);
        level.Frame("enter Finish");
        Assert.True(level.finishPanel.activeSelf);
        level.Frame("R");
        Assert.Equal(0, SceneManager.lastLoaded);
    }

    [Fact]
    public void EQuits()
    {
        level.Frame("E");
        Assert.True(Application.quit);
    }
}
