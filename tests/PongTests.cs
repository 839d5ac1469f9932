/*
 * Checks the game end to end through start: each test builds a scene, feeds it console lines and
 * asserts on scene names, positions, fields or printed state. Some tests place the ball or set
 * scores directly to reach a bounce, goal or win within a few frames. Input, SceneManager and
 * Application hold static state across runs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PongTests
{
    private static start play(string scene, params string[] lines)
    {
        start game = new start(scene);
        foreach (string text in lines)
        {
            game.line(text);
        }
        return game;
    }

    [Fact]
    public void menus_open_their_scenes()
    {
        Assert.Equal("or", play("start", "startscript").scene);
        Assert.Equal("helpscreen", play("start", "helpscript").scene);
        Assert.Equal("start", play("helpscreen", "backscript").scene);
        Assert.Equal("start", play("start", "mscript up").scene);
    }

    [Fact]
    public void quit_logs_bye_and_ends_the_run()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader("quitscript\n100\n"));
        start.Main(new string[0]);
        // quitAsked is static; left true, every later line in other tests would run no frames.
        Application.quitAsked = false;
        Assert.Contains("bye!", output.ToString());
        // Quitting stops Main before the line "100" is read, so the output ends with the state
        // after one frame.
        Assert.EndsWith("animation (0, 0.1)\n", output.ToString());
    }

    [Fact]
    public void title_turns_back_past_5_and_minus_5()
    {
        // 51 frames are meant to carry the title past 5, and the next 102 past -5, each turn
        // flipping the sign of speed.
        start game = play("start", "51");
        animation title = (animation)game.scripts[3];
        Assert.True(title.speed < 0);
        game.line("102");
        Assert.True(title.speed > 0);
    }

    [Theory]
    [InlineData("mscript", "timer", "multiplayer")]
    [InlineData("sscript", "timer2", "singleplayer")]
    public void countdown_shows_digits_then_loads_the_match(string button, string timer, string match)
    {
        start game = play("or", button);
        // dynamic, since time and time2 are different types that both have txt.
        dynamic time = game.scripts[0];
        string digits = "";
        while (game.scene == timer)
        {
            game.line("1");
            // A digit is recorded only when it differs from the last one, so "43210" means each
            // digit appeared in that order.
            digits += digits.EndsWith(time.txt.text) ? "" : time.txt.text;
        }
        Assert.Equal("43210", digits);
        Assert.Equal(match, game.scene);
    }

    [Fact]
    public void two_player_match_ends_with_a_winner()
    {
        start game = play("multiplayer", "w down");
        // One frame holding w and down moves the left paddle up and the right one down together.
        Assert.Equal(new Vector2(-9, 0.4f), game.scripts[1].transform.position);
        Assert.Equal(new Vector2(9, -0.1f), game.scripts[2].transform.position);
        game.line("40000");
        Assert.Equal("win", game.scene);
        // The win scene's winscript reads the static main.winner, so the result outlives the
        // match's scripts.
        Assert.Contains("win: Right Player WON!!", game.show());
    }

    [Fact]
    public void one_player_match_ends_with_a_winner()
    {
        start game = play("singleplayer", "w");
        Assert.Equal(new Vector2(9, 0.1f), game.scripts[2].transform.position);
        game.line("40000");
        Assert.Equal("win", game.scene);
        Assert.Contains("win: Left Player WON!!", game.show());
    }

    [Fact]
    public void paddles_stop_at_their_bounds()
    {
        start game = play("multiplayer", "50 w down");
        Assert.InRange(game.scripts[1].transform.position.y, 3.8, 4.2);
        Assert.InRange(game.scripts[2].transform.position.y, -3.9, -3.8);
    }

    [Fact]
    public void ball_bounces_off_walls_and_paddles()
    {
        start game = play("multiplayer");
        main ball = (main)game.scripts[0];
        ball.transform.position = new Vector2(0, 4.99f);
        game.line("1");
        Assert.True(ball.speedy < 0);
        ball.transform.position = new Vector2(0, -4.99f);
        game.line("1");
        Assert.True(ball.speedy > 0);
        // At x 8.6 the ball overlaps the right paddle at x 9; one ping in five frames shows the
        // trigger fired only on entry.
        ball.transform.position = new Vector2(8.6f, 0);
        game.line("5");
        Assert.True(ball.speedx < 0);
        Assert.Equal(1, ball.ping.plays);
    }

    [Theory]
    [InlineData(10.7f, 0.05f, "Left Player WON!!")]
    [InlineData(-10.7f, -0.05f, "Right Player WON!!")]
    public void goals_score_and_the_tenth_wins(float x, float speedx, string winner)
    {
        start game = play("multiplayer");
        main ball = (main)game.scripts[0];
        ball.transform.position = new Vector2(x, 3);
        ball.speedx = speedx;
        game.line("2");
        Assert.Equal(new Vector2(0, 0), ball.transform.position);
        Assert.Equal("1", x > 0 ? ball.txt1.text : ball.txt2.text);
        // Both scores are set to 9 so the same goal is the tenth for either side.
        ball.s1 = ball.s2 = 9;
        ball.transform.position = new Vector2(x, 3);
        game.line("2");
        Assert.Equal(winner, ball.win.text);
    }

    [Fact]
    public void computer_paddle_follows_the_ball_both_ways()
    {
        start game = play("singleplayer");
        main ball = (main)game.scripts[0];
        ball.transform.position = new Vector2(0, 3);
        game.line("1");
        // The computer paddle steps one unit toward the ball's y per frame, so it reads 1 and then
        // returns to 0.
        Assert.Equal(1, game.scripts[1].transform.position.y);
        ball.transform.position = new Vector2(0, -3);
        game.line("1");
        Assert.Equal(0, game.scripts[1].transform.position.y);
    }
}
