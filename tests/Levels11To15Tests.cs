/*
 * Plays levels 11 to 15 as command scripts and checks the last show's lines. The checks cover
 * which clicks, drags and waits win or lose, and the position and animation each object reports.
 * They also cover whether a restart lets a winning sequence work again. Index 1 is always the
 * win/lose line that follows the level header. Restart cases wait 3.2 seconds after a loss first,
 * which is when the lose panel is up.
 */
using Xunit;

public class Levels11To15Tests
{
    [Fact]
    public void Level11UpperImageTwiceThenTheWinSign()
    {
        // Uses Play, not Show, because the refusal for an off-screen object is printed by the
        // click itself, not by a show.
        Assert.Contains("winSign is off screen", Game.Play("level 11;click winSign"));
        string[] once = Game.Show("level 11;click upperImage");
        // One upperImage click brings stop to 250 50 but does not yet put lowImage at 0 80; it
        // takes the second click.
        Assert.Contains("stop 250 50", once);
        Assert.DoesNotContain("lowImage 0 80", once);
        string[] win = Game.Show("level 11;click upperImage;click upperImage;click winSign;wait 1.2");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("pole 150 -100 anim win", win);
        Assert.Contains("hero -350 -150 anim gameWin", win);
    }

    [Fact]
    public void Level11TimePhoneStoneAndStopLose()
    {
        Assert.Contains("hero -350 -150 anim clickTime", Game.Show("level 11;click time"));
        Assert.Contains("pole 150 -100 anim die", Game.Show("level 11;click phone;wait 1.5"));
        Assert.Contains("hero -350 -150 anim clickStone", Game.Show("level 11;click stone"));
        string[] stop = Game.Show("level 11;click upperImage;click stop");
        Assert.Equal("win False lose True", stop[1]);
        // After a stone loss and restart, the same two upperImage clicks and winSign still win.
        string[] again = Game.Show("level 11;click stone;wait 3.2;click restart;click upperImage;click upperImage;click winSign");
        Assert.Equal("win True lose False", again[1]);
    }

    /// <summary>
    /// Presses on the candy at its start, 119 -257, then drags it right, up and back left with
    /// waits between moves. The drag ends over the face at 119 200 before release.
    /// </summary>
    const string ToTheFace = "level 12;move 119 -257;press;move 430 -257;wait 1;move 430 200;wait 1.5;move 119 200;wait 1;release";

    [Fact]
    public void Level12CandyLedRoundTheLinesToTheFace()
    {
        string[] face = Game.Show(ToTheFace);
        Assert.Contains("candy 119 200", face);
        Assert.Contains("nextWord 119 280", face);
        // Reaching the face alone decides nothing. The win comes from clicking nextWord, which
        // shows at 119 280.
        Assert.Equal("win False lose False", face[1]);
        Assert.Equal("win True lose False", Game.Show(ToTheFace + ";click nextWord")[1]);
        // Dragging straight up to 119 0 instead loses and plays bumpRedLine at volume 0.5.
        string[] line = Game.Show("level 12;move 119 -257;press;move 119 0;wait 1");
        Assert.Equal("win False lose True", line[1]);
        Assert.Contains("sound bumpRedLine volume 0.5", line);
        string[] again = Game.Show("level 12;move 119 -257;press;move 119 0;wait 1;release;wait 3.2;click restart");
        // Restart puts the candy back at its start, 119 -257.
        Assert.Contains("candy 119 -257", again);
    }

    [Fact]
    public void Level13DodgeTwoObstaclesThenClickOne()
    {
        // Clicking an obstacle after 2 idle seconds neither wins nor loses.
        string[] early = Game.Show("level 13;wait 2;click obstacle1");
        Assert.Equal("win False lose False", early[1]);
        // Two arrow clicks 5 seconds apart, then obstacle3 after 4 more seconds, win and bring
        // redButton to 206 -151.
        string[] win = Game.Show("level 13;click arrow;wait 5;click arrow;wait 4;click obstacle3");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("redButton 206 -151", win);
        // Four idle seconds are enough for the crash.
        string[] crash = Game.Show("level 13;wait 4");
        Assert.Equal("win False lose True", crash[1]);
        Assert.Contains("car -355 6 anim carExplosion", crash);
        // After restart, obstacle4 with the same timing wins too.
        string[] again = Game.Show("level 13;wait 4;wait 3.2;click restart;click arrow;wait 5;click arrow;wait 4;click obstacle4");
        Assert.Equal("win True lose False", again[1]);
    }

    [Fact]
    public void Level14BallClickedNearTheHeroWins()
    {
        Assert.Equal("win False lose False", Game.Show("level 14;wait 2;click ball")[1]);
        // btn1, then the ball 3.2 seconds later, wins once 0.5 more seconds pass. btn1 alone
        // breaks pole1 within 2 seconds.
        string[] win = Game.Show("level 14;click btn1;wait 3.2;click ball;wait 0.5");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("hero 300 -71 anim win", win);
        Assert.Contains("pole1 -400 -20 anim break", Game.Show("level 14;click btn1;wait 2"));
        string[] hit = Game.Show("level 14;wait 4");
        Assert.Equal("win False lose True", hit[1]);
        Assert.Contains("hero 300 -71 anim hit-die", hit);
        // After a hit loss and restart, waiting 3.2 seconds and clicking the ball wins without any
        // btn1 click.
        Assert.Equal("win True lose False", Game.Show("level 14;wait 4;wait 3.2;click restart;wait 3.2;click ball")[1]);
    }

    [Fact]
    public void Level15HundredGreenClicksWinAndRedLoses()
    {
        // Repeat prefixes each command with a semicolon, so this yields level 15 followed by 99
        // green clicks.
        string hundred = "level 15" + Game.Repeat("click green", 99);
        string[] swapped = Game.Show(hundred);
        Assert.Contains("green 200 -100", swapped);
        // The counter counts down from 100: 99 clicks leave 1, and the hundredth wins.
        Assert.Contains("counter 0 150 text \"1\"", swapped);
        Assert.Equal("win True lose False", Game.Show(hundred + ";click green")[1]);
        string[] red = Game.Show("level 15;click green;click red");
        Assert.Equal("win False lose True", red[1]);
        string[] again = Game.Show("level 15;click red;wait 3.2;click restart;click green");
        // One green click after restart shows 99, so the count starts again from 100.
        Assert.Contains("counter 0 150 text \"99\"", again);
    }
}
