/*
 * Plays levels 16 to 20 as command scripts and asserts on the last show's lines. The checks cover
 * timed arrivals, click order, timeouts, jumps and tunes, and what restart or retry returns to.
 * Each restart case first loses, then waits 3.2 seconds for the panel.
 */
using Xunit;

public class Levels16To20Tests
{
    /// <summary>
    /// Clicks faces 1 to 9 in order; callers append face10 or put it first to change the result.
    /// </summary>
    const string Faces = ";click face1;click face2;click face3;click face4;click face5;click face6;click face7;click face8;click face9";

    [Fact]
    public void Level16WinButtonArrivesBeforeTheWalls()
    {
        // Before the button arrives, the click is refused with a printed message, so the full
        // output is searched.
        Assert.Contains("winButton is off screen", Game.Play("level 16;click winButton"));
        // After 6 seconds the button can be clicked, and the win pins wallLeft at -1362 -310.
        string[] win = Game.Show("level 16;wait 6;click winButton;wait 1");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("hero 0 -200 anim win", win);
        Assert.Contains("wallLeft -1362 -310", win);
    }

    [Fact]
    public void Level16MedicineOrTheWallsLose()
    {
        // medicine3 plays drink3 and loses within 3 seconds, with wallLeft at -1347 -310.
        string[] drink = Game.Show("level 16;click medicine3;wait 3");
        Assert.Equal("win False lose True", drink[1]);
        Assert.Contains("hero 0 -200 anim drink3", drink);
        Assert.Contains("wallLeft -1347 -310", drink);
        // Left alone for 13 seconds, the walls kill the hero with hit-die.
        string[] walls = Game.Show("level 16;wait 13");
        Assert.Equal("win False lose True", walls[1]);
        Assert.Contains("hero 0 -200 anim hit-die", walls);
        // After a medicine1 loss and restart, the 6-second button still wins.
        Assert.Equal("win True lose False", Game.Show("level 16;click medicine1;wait 3.2;click restart;wait 6;click winButton")[1]);
    }

    [Fact]
    public void Level17AllFacesBeforeTheTimeWin()
    {
        // All ten faces in order win, and face1 no longer reports -400 100.
        string[] win = Game.Show("level 17" + Faces + ";click face10");
        Assert.Equal("win True lose False", win[1]);
        Assert.DoesNotContain("face1 -400 100", win);
        // face10 clicked first spoils the order: no win, face1 is back at -400 100 and the timer
        // reads 10.
        string[] tenthFirst = Game.Show("level 17;click face10" + Faces + ";wait 0.1");
        Assert.Equal("win False lose False", tenthFirst[1]);
        Assert.Contains("face1 -400 100", tenthFirst);
        Assert.Contains("timer 0 250 text \"10\"", tenthFirst);
    }

    [Fact]
    public void Level17TimeOutShowsItsOwnPanelAndRetryRestarts()
    {
        // After 11.5 seconds, a separate panel with retry and lose appears, yet the win/lose line
        // stays false for both.
        string[] panel = Game.Show("level 17;wait 11.5");
        Assert.Contains("retry 0 -72", panel);
        Assert.Contains("lose 0 80", panel);
        Assert.Equal("win False lose False", panel[1]);
        // Retry removes the panel, and after 0.2 seconds the timer reads 10 again.
        string[] retried = Game.Show("level 17;wait 11.5;click retry;wait 0.2");
        Assert.DoesNotContain("retry 0 -72", retried);
        Assert.Contains("timer 0 250 text \"10\"", retried);
        // After retry, the full face sequence wins.
        Assert.Equal("win True lose False", Game.Show("level 17;wait 11.5;click retry" + Faces + ";click face10")[1]);
    }

    /// <summary>
    /// Jumps at 5.9 and 5.9 + 2.1 = 8.0 seconds clear both knives.
    /// </summary>
    const string Jumps = "level 18;wait 5.9;click jump;wait 2.1;click jump";

    [Fact]
    public void Level18JumpOverBothKnivesToTheGoal()
    {
        string[] win = Game.Show(Jumps + ";wait 6");
        Assert.Equal("win True lose False", win[1]);
        // With no jump, knife1 kills within 7 seconds.
        string[] knife = Game.Show("level 18;wait 7");
        Assert.Equal("win False lose True", knife[1]);
        Assert.Contains("knife1 -300 -222 anim Knife", knife);
        // A third jump 3 seconds later lands on the saw.
        string[] saw = Game.Show(Jumps + ";wait 3;click jump;wait 1.5");
        Assert.Equal("win False lose True", saw[1]);
        Assert.Contains("saw 150 -150 anim animation", saw);
        // After a saw loss and restart, idling 7 seconds loses, so earlier jumps are not kept.
        string[] sawAgain = Game.Show(Jumps + ";wait 3;click jump;wait 1.5;wait 3.2;click restart;wait 7");
        Assert.Equal("win False lose True", sawAgain[1]);
        // After restart, jumps 0.1 seconds earlier than in Jumps, at 5.8 and 7.9, still win.
        Assert.Equal("win True lose False", Game.Show("level 18;wait 7;wait 3.2;click restart;wait 5.8;click jump;wait 2.1;click jump;wait 6")[1]);
    }

    /// <summary>
    /// From 3.5 seconds on, signs 3, 1, 4, 2 follow the tune's order.
    /// </summary>
    const string Tune = "level 19;wait 3.5;click sign3;click sign1;click sign4;click sign2";

    [Fact]
    public void Level19SignsInTheTunesOrderThenTheHero()
    {
        // At 2.5 seconds a sign click neither wins nor loses.
        Assert.Equal("win False lose False", Game.Show("level 19;wait 2.5;click sign6")[1]);
        string[] win = Game.Show(Tune + ";click hero");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("hero 0 -150 anim rora", win);
        // sign4 out of turn after sign3 loses, with the javelin thrown.
        string[] wrong = Game.Show("level 19;wait 3.5;click sign3;click sign4");
        Assert.Equal("win False lose True", wrong[1]);
        Assert.Contains("javelin -400 0 anim animation", wrong);
        // sign7, which is outside the order, also loses.
        Assert.Equal("win False lose True", Game.Show("level 19;wait 3.5;click sign7")[1]);
        // After a sign5 loss and restart, the whole sequence works again after a new 3.5-second
        // wait.
        Assert.Equal("win True lose False", Game.Show("level 19;wait 3.5;click sign5;wait 3.2;click restart;wait 3.5;click sign3;click sign1;click sign4;click sign2;click hero")[1]);
    }

    [Fact]
    public void Level19ASignClickedAgainLosesWithoutItsTune()
    {
        // For each prefix of the order, clicking its last sign a second time loses.
        string[] order = { "sign3", "sign1", "sign4", "sign2" };
        string played = "level 19;wait 3.5";
        for (int i = 0; i < order.Length; i++)
        {
            played += ";click " + order[i];
            // The extra show makes Last read only what followed the repeat click. Tunes are named
            // by position in the order: for i = 2, sign4 must not play music3.
            string[] again = Game.Show(played + ";show;click " + order[i]);
            Assert.Equal("win False lose True", again[1]);
            Assert.Contains("sound level19Error volume 0.5", again);
            Assert.DoesNotContain("sound music" + (i + 1) + " volume 0.5", again);
        }
    }

    [Fact]
    public void Level20FixedWireThenTheTv()
    {
        // The TV clicked without wire1 neither wins nor loses after 5 seconds.
        Assert.Equal("win False lose False", Game.Show("level 20;click tv;wait 5")[1]);
        // wire1, then the TV 1.1 seconds later, wins after 6 seconds, with runTV, speak2 at 100
        // 220 and roar.
        string[] win = Game.Show("level 20;click wire1;wait 1.1;click tv;wait 6");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("screen 150 0 anim runTV", win);
        Assert.Contains("speak2 100 220", win);
        Assert.Contains("hero -350 -150 anim roar", win);
    }
}
