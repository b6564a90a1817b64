/*
 * Xunit facts feed Game.Step scripted lines and compare the score and bird velocity it returns, or
 * look at live objects directly. Each fact loads its scene first, since live and PlayerPrefs are
 * static and carry over between facts.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void MenuShowsHighScoreAndPlayStartsGame()
    {
        PlayerPrefs.SetInt("highscore", 7);
        Game.Load(0);
        Assert.Equal("7 ", Game.Step(""));
        Assert.Equal("0 0", Game.Step("play"));
    }

    [Fact]
    public void BirdFlapsScoresAndCrashes()
    {
        PlayerPrefs.SetInt("highscore", 0);
        Game.Load(1);
        // Velocity changes only through AddForce, so 6 then 12 shows that each click adds 6
        // upward.
        Assert.Equal("0 6", Game.Step("click"));
        Assert.Equal("0 12", Game.Step("click"));
        Assert.Equal("1 12", Game.Step("bird anablock"));
        Assert.Equal("1 12", Game.Step("bird tetik"));
        // The empty velocity means no bird is live after touching block.
        Assert.Equal("1 ", Game.Step("bird block"));
    }

    [Fact]
    public void GapScrollsLoopsAndRespawns()
    {
        Game.Load(1);
        Game.Step("");
        var gap = GameObject.FindWithTag("anablock");
        Assert.Equal(new Vector2(-50, 0), gap.GetComponent<Rigidbody2D>().velocity);
        Game.Step("anablock tetikleyici");
        Assert.Equal(new Vector3(17.07f, 1.69f, 0), gap.transform.position);
        Game.Step("anablock tetik");
        Assert.DoesNotContain(gap, GameObject.live);
        Assert.Equal(3.65f, GameObject.FindWithTag("anablock").transform.position.x);
    }
}
