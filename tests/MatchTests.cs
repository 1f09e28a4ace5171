/*
 * Drives one freshly built Match through the Host frame loop and checks ball flight, scoring and
 * restart, racket and wall bounces, keyboard and computer racket control, and the colour picks
 * read from PlayerPrefs. The constructor resets the Host, calls Match.PickSettings, builds the
 * match and runs one frame, so every test starts with the ball already served from the origin.
 * Tests then set positions and velocities directly on the Rigidbody2D handles and read the result
 * after Host.Frame or Host.Run, each frame advancing 0.02 s as the first test shows.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Jobs 1, 2, 3 and 7 on the match that the example builds.
/// </summary>
public class MatchTests
{
    private readonly Match match;
    private readonly Rigidbody2D ball;
    private readonly Rigidbody2D player;
    private readonly Rigidbody2D computer;

    public MatchTests()
    {
        Host.Reset();
        Match.PickSettings();
        match = new Match();
        ball = match.Ball.GetComponent<Rigidbody2D>();
        player = match.PlayerRacket.GetComponent<Rigidbody2D>();
        computer = match.ComputerRacket.GetComponent<Rigidbody2D>();
        // This first frame sets the serve, so tests read ball.velocity as the serve without
        // running a frame of their own.
        Host.Frame();
    }

    private static float Length(Vector2 v) => MathF.Sqrt(v.x * v.x + v.y * v.y);

    [Fact]
    public void Match_BallFliesScoresAndRestartsTheRound()
    {
        Assert.Equal(new Vector2(0f, 0f), ball.position);
        Vector2 serve = ball.velocity;
        Assert.InRange(serve.x, -6f, -3f);
        Host.Frame();
        // After one frame the ball has moved velocity times 0.02; for example, a serve of (-4, 1)
        // puts it at (-0.08, 0.02).
        Assert.Equal(serve.x * 0.02f, ball.position.x, 4);
        Assert.Equal(serve.y * 0.02f, ball.position.y, 4);

        // Lifting the player racket at x -8 to y 3 makes the restart's reset of y to 0 visible;
        // the ball at x -9.4 lies beyond the racket, and one frame later it is hidden.
        player.position = new Vector2(-8f, 3f);
        ball.position = new Vector2(-9.4f, 0f);
        Host.Frame();
        Assert.False(match.Ball.activeSelf);

        float hidden = Time.time;
        // Frames run until the ball reappears, with a 2 s cap so the loop still ends if it never
        // does, and the pause must come to about one second.
        while (!match.Ball.activeSelf && Time.time < hidden + 2f)
            Host.Frame();
        Assert.InRange(Time.time - hidden, 0.99f, 1.03f);
        Assert.Equal(new Vector2(0f, 0f), ball.position);
        Assert.Equal(0f, player.position.y);
        Host.Frame();
        // The new serve repeats the first serve's x speed, and the goal past the player counts for
        // red.
        Assert.Equal(serve.x, ball.velocity.x, 4);
        Assert.Equal("1", match.RedScore.text);
        Assert.Equal("0", match.BlueScore.text);

        ball.position = new Vector2(9.4f, 0f);
        // The 1.1 s run covers the hide and the one-second pause, and this goal goes to blue.
        Host.Run(1.1f);
        Assert.Equal("1", match.BlueScore.text);
    }

    [Fact]
    public void Ball_FlipsXOnARacketAndYOnAWallAndSpeedsUp()
    {
        Vector2 serve = ball.velocity;
        ball.position = new Vector2(-7.9f, 0f);
        Host.Frame();
        Assert.Equal(Math.Sign(-serve.x), Math.Sign(ball.velocity.x));
        Assert.Equal(Math.Sign(serve.y), Math.Sign(ball.velocity.y));
        // The racket bounce multiplies the speed by between 6.2/6 and 6.5/6, about 1.033 to 1.083,
        // with a 1e-4 margin.
        Assert.InRange(Length(ball.velocity) / Length(serve), 6.2f / 6f - 1e-4f, 6.5f / 6f + 1e-4f);

        Vector2 afterRacket = ball.velocity;
        // The sign of the serve's y picks the wall the ball is heading for, so the next frame
        // meets it.
        ball.position = new Vector2(0f, serve.y > 0 ? 4.8f : -4.8f);
        Host.Frame();
        Assert.Equal(Math.Sign(afterRacket.x), Math.Sign(ball.velocity.x));
        Assert.Equal(Math.Sign(-afterRacket.y), Math.Sign(ball.velocity.y));
        // A wall hit must raise the speed by more than 0.2/6.5, about 3.1 percent, of the speed
        // after the racket.
        Assert.True(Length(ball.velocity) / Length(afterRacket) > 1f + 0.2f / 6.5f - 1e-4f);
    }

    [Fact]
    public void PlayerRacket_WPushesUpSDownAndWWinsOverS()
    {
        Host.HoldKey(KeyCode.W, true);
        Host.Run(0.2f);
        Assert.True(player.velocity.y > 0f);
        Assert.True(player.position.y > 0f);

        Host.HoldKey(KeyCode.W, false);
        Host.HoldKey(KeyCode.S, true);
        Host.Run(1f);
        Assert.True(player.velocity.y < 0f);

        // With S still held, pressing W again sends the racket up, so W wins when both keys are
        // down.
        Host.HoldKey(KeyCode.W, true);
        Host.Run(1f);
        Assert.True(player.velocity.y > 0f);
    }

    [Fact]
    public void ComputerRacket_FollowsTheBallComingAtItAndDriftsBackOtherwise()
    {
        computer.position = new Vector2(8f, 2f);
        Host.Run(0.1f);
        // While the ball moves away, the computer racket placed at y 2 moves downward.
        Assert.True(computer.velocity.y < 0f);

        // Meeting the racket at its own height turns the serve's negative x positive, so the ball
        // now travels toward the computer; when it is moved to y 4, the racket goes up.
        ball.position = new Vector2(7.9f, computer.position.y);
        Host.Frame();
        Assert.True(ball.velocity.x > 0f);
        ball.position = new Vector2(0f, 4f);
        Host.Run(0.2f);
        Assert.True(computer.velocity.y > 0f);
    }

    [Theory]
    [InlineData(1, 20f)]
    [InlineData(2, 26f)]
    [InlineData(3, 32f)]
    public void ComputerRacket_PushesWithTheForceOfTheDifficulty(int complexity, float force)
    {
        PlayerPrefs.SetInt("Complexity", complexity);
        computer.position = new Vector2(8f, 2f);
        Host.Frame();
        Host.Frame();
        // After two frames the speed must equal one 0.02 s step of the force divided by 1 +
        // 2·0.02; for difficulty 1 that is -20·0.02/1.04 ≈ -0.3846.
        Assert.Equal(-force * 0.02f / (1f + 2f * 0.02f), computer.velocity.y, 4);
    }

    [Fact]
    public void ComputerRacket_ArrowsMoveItInPvpAndOtherModesLeaveItStill()
    {
        PlayerPrefs.SetInt("Mods", 2);
        Host.HoldKey(KeyCode.UpArrow, true);
        Host.Run(0.1f);
        Assert.True(computer.velocity.y > 0f);
        Host.HoldKey(KeyCode.UpArrow, false);
        Host.HoldKey(KeyCode.DownArrow, true);
        Host.Run(0.5f);
        Assert.True(computer.velocity.y < 0f);

        PlayerPrefs.SetInt("Mods", 3);
        // A frame runs with mode 3 saved before the racket is zeroed and placed, so any later
        // movement would come from mode 3.
        Host.Frame();
        computer.velocity = Vector2.zero;
        computer.position = new Vector2(8f, 2f);
        Host.Run(0.5f);
        Assert.Equal(new Vector2(8f, 2f), computer.position);
    }

    private static string Shown(GameObject go) => go.GetComponent<Image>().sprite.name;

    [Fact]
    public void Colours_ShowTheSavedPicksAndDarkTextOnlyOnWhite()
    {
        Assert.Equal("MyBlueRacket", Shown(match.PlayerRacket));
        Assert.Equal("EnemyWhiteRacket", Shown(match.ComputerRacket));
        Assert.Equal("MyBlueTablo", Shown(match.MyTablo));
        Assert.Equal("EnemyWhiteTablo", Shown(match.EnemyTablo));
        Assert.Equal("MyBlueWall", Shown(match.RedGoal));
        Assert.Equal("EnemyWhiteWall", Shown(match.BlueGoal));
        // With the enemy pick white, RedScore's text turns black while BlueScore's stays white.
        Assert.Equal(new Color(255, 255, 255), match.BlueScore.color);
        Assert.Equal(new Color(0, 0, 0), match.RedScore.color);
    }

    [Fact]
    public void Colours_NumberOutsideTheRangeKeepsTheSpritesAndLightText()
    {
        // 25 lies above the 24 colour numbers and 0 lies below them, so neither pick changes a
        // sprite, and RedScore's text is white again.
        PlayerPrefs.SetInt("NumberColor", 25);
        PlayerPrefs.SetInt("EnemyNumberColor", 0);
        Host.Frame();
        Assert.Equal("MyBlueRacket", Shown(match.PlayerRacket));
        Assert.Equal("EnemyWhiteTablo", Shown(match.EnemyTablo));
        Assert.Equal("MyBlueWall", Shown(match.RedGoal));
        Assert.Equal(new Color(255, 255, 255), match.RedScore.color);
    }
}
