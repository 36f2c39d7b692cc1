/*
 * Plays levels 1 to 5 as command scripts and asserts on the last show's lines. The checks cover
 * each level's win, its losing clicks with their animations, and a winning sequence after a
 * restart. Index 1 is always the win/lose line after the level header.
 */
using Xunit;

public class Levels1To5Tests
{
    [Fact]
    public void Level1TvWinsOnceTheSpeechIsOverAndTheBrokenWireLoses()
    {
        // At 5 seconds the TV click does nothing; at 9 seconds it wins after 1 more second.
        Assert.Equal("win False lose False", Game.Show("level 1;wait 5;click tv")[1]);
        string[] win = Game.Show("level 1;wait 9;click tv;wait 1");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("hero -300 -150 anim win", win);
        Assert.Contains("screen 150 0 anim TurnOffTV", win);
        string[] lose = Game.Show("level 1;wait 9;click brokenWire;wait 4.5");
        Assert.Equal("win False lose True", lose[1]);
        Assert.Contains("hero -300 -150 anim hero_down", lose);
        // After a brokenWire loss and restart, a TV click wins at once without another 9-second
        // wait.
        string[] again = Game.Show("level 1;wait 9;click brokenWire;wait 4.5;click restart;click tv");
        Assert.Equal("win True lose False", again[1]);
    }

    [Fact]
    public void Level2HeroEyeWinsAndEitherCandyLoses()
    {
        // One click decides level 2: heroEye wins, and either candy loses.
        Assert.Equal("win True lose False", Game.Show("level 2;click heroEye")[1]);
        Assert.Equal("win False lose True", Game.Show("level 2;click redCandy")[1]);
        Assert.Equal("win False lose True", Game.Show("level 2;click blueCandy")[1]);
    }

    [Fact]
    public void Level3SignBringsTheSecondDoorOnScreen()
    {
        // Before sign, the second door is off screen and the click is only refused with a message.
        Assert.Contains("womanDoor2 is off screen", Game.Play("level 3;click womanDoor2"));
        string[] win = Game.Show("level 3;click sign;click womanDoor2;wait 0.5");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("hero -350 -150 anim runAway", win);
        // The win also moves womanDoor1 to 984 -62.
        Assert.Contains("womanDoor1 984 -62", win);
    }

    [Fact]
    public void Level3KeyAndPlantLose()
    {
        string[] key = Game.Show("level 3;click key;wait 1.5");
        Assert.Equal("win False lose True", key[1]);
        Assert.Contains("hero -350 -150 anim pick-key-die", key);
        Assert.Contains("hero -350 -150 anim be-eat", Game.Show("level 3;click plant;wait 0.5"));
        // After sign, a plant loss and restart, womanDoor2 clicked without sign reports 950 -216
        // and plays women-door-close.
        string[] again = Game.Show("level 3;click sign;click plant;wait 3.2;click restart;click womanDoor2");
        Assert.Contains("womanDoor2 950 -216 anim women-door-close", again);
    }

    /// <summary>
    /// Seven pipe clicks, with pipe1 and pipe111 twice each, then 0.5 seconds.
    /// </summary>
    const string Pipes = "click pipe1;click pipe1;click pipe11;click pipe111;click pipe111;click pipe3;click pipe33;wait 0.5";

    [Fact]
    public void Level4PipesWinOnlyWithTheGasMask()
    {
        // Five hero clicks before the pipes give the win with GAS; four give glasses, which still
        // lose with down-glasses.
        string[] win = Game.Show("level 4;click hero;click hero;click hero;click hero;click hero;" + Pipes);
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("gas 100 -100 anim GAS", win);
        // With no hero clicks, the pipes lose within another second with down.
        string[] lose = Game.Show("level 4;" + Pipes + ";wait 1");
        Assert.Equal("win False lose True", lose[1]);
        Assert.Contains("hero -300 -150 anim down", lose);
        string[] glasses = Game.Show("level 4;click hero;click hero;click hero;click hero;" + Pipes + ";wait 1");
        Assert.Contains("hero -300 -150 anim down-glasses", glasses);
        // After restart, five hero clicks and the pipes win again.
        string[] again = Game.Show("level 4;" + Pipes + ";wait 3;click restart;click hero;click hero;click hero;click hero;click hero;" + Pipes);
        Assert.Equal("win True lose False", again[1]);
    }

    [Fact]
    public void Level5LeafAfterTheBowIsRaisedWins()
    {
        // all first, then the leaf wins: fire plays fireDown and badMan runs.
        string[] win = Game.Show("level 5;click all;click leaf;wait 1.5");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("fire -100 -150 anim fireDown", win);
        Assert.Contains("badMan 350 -150 anim run", win);
        // cloud loses at once with its lighing animation.
        string[] cloud = Game.Show("level 5;click cloud");
        Assert.Equal("win False lose True", cloud[1]);
        Assert.Contains("cloud -300 230 anim lighing", cloud);
        // all, then bow, loses with the hero's die animation.
        string[] bow = Game.Show("level 5;click all;click bow;wait 0.5");
        Assert.Equal("win False lose True", bow[1]);
        Assert.Contains("hero -350 -150 anim die", bow);
        // After a cloud loss and restart, all and leaf win without waiting.
        Assert.Equal("win True lose False", Game.Show("level 5;click cloud;wait 3.2;click restart;click all;click leaf")[1]);
    }
}
