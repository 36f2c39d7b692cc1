/*
 * Checks the start screen, the win and lose panels, the wrap after the last level, the sound
 * switch, share and Android exit, and camera scaling. These tests add show to Play by hand and
 * read the result with Lines. The sound test deletes stored prefs before and after, because the
 * off state carries into the next run.
 */
using System.IO;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartScreenLeadsToLevelOne()
    {
        // With no level command, play starts at level 0, which shows start and music.
        string[] start = Game.Lines(Game.Play("show"));
        Assert.Equal("level 0", start[0]);
        Assert.Contains("start 0 -150", start);
        Assert.Contains("music -510 270", start);
        // Clicking start loads level 1 with tv and share at 510 270.
        string[] level1 = Game.Lines(Game.Play("click start;show"));
        Assert.Equal("level 1", level1[0]);
        Assert.Contains("tv 150 0", level1);
        Assert.Contains("share 510 270", level1);
    }

    [Fact]
    public void HeldStartButtonShowsItsDownSprite()
    {
        // A press held over start at 0 -150 swaps it for startDown; a press at 300 200 leaves
        // start as it is.
        string[] held = Game.Lines(Game.Play("move 0 -150;press;show"));
        Assert.Contains("startDown 0 -150", held);
        Assert.DoesNotContain("start 0 -150", held);
        string[] elsewhere = Game.Lines(Game.Play("move 300 200;press;show"));
        Assert.Contains("start 0 -150", elsewhere);
        Assert.DoesNotContain("startDown 0 -150", elsewhere);
    }

    [Fact]
    public void WinPanelComesAfterTheFloatGuiAndNextLoadsTheNextLevel()
    {
        // At 1.9 seconds after the win, the float GUI has not played yet.
        string[] early = Game.Lines(Game.Play("level 2;click heroEye;wait 1.9;show"));
        Assert.DoesNotContain("floatGUI 0 0 anim floatGUI", early);
        // Cutting the output before the last level 2 header lets Lines read the first show, taken
        // at 2.2 seconds. The whole output gives the panel 1 second later.
        string played = Game.Play("level 2;click heroEye;wait 2.2;show;wait 1;show");
        Assert.Contains("floatGUI 0 0 anim floatGUI", Game.Lines(played.Substring(0, played.LastIndexOf("level 2"))));
        string[] panel = Game.Lines(played);
        Assert.Contains("next 172 -72", panel);
        Assert.Contains("restart -126 -72", panel);
        Assert.Contains("sound gameWin volume 0.5", panel);
        // next after 3.2 seconds loads level 3 with false flags, sign present and no level 2
        // objects.
        string[] next = Game.Lines(Game.Play("level 2;click heroEye;wait 3.2;click next;wait 1;show"));
        Assert.Equal("level 3", next[0]);
        Assert.Equal("win False lose False", next[1]);
        Assert.DoesNotContain("next 172 -72", next);
        Assert.Contains("sign 320 200", next);
        Assert.DoesNotContain("heroEye 0 50", next);
    }

    [Fact]
    public void LosePanelOffersRestartThatResetsTheLevel()
    {
        // The lose panel puts restart at 172 -72, where next sits on the win panel, and face at
        // -126 -72.
        string[] panel = Game.Lines(Game.Play("level 2;click redCandy;wait 3.2;show"));
        Assert.Contains("restart 172 -72", panel);
        Assert.Contains("face -126 -72", panel);
        Assert.DoesNotContain("next 172 -72", panel);
        Assert.Contains("sound gameLose volume 0.5", panel);
        // Restart hides the panel and lets heroEye win.
        string[] again = Game.Lines(Game.Play("level 2;click redCandy;wait 3.2;click restart;click heroEye;show"));
        Assert.Equal("win True lose False", again[1]);
        Assert.DoesNotContain("restart 172 -72", again);
    }

    [Fact]
    public void NextAfterLevelTwentyGoesToLevelOne()
    {
        // The level 20 win followed by next wraps to level 1.
        string[] after = Game.Lines(Game.Play("level 20;click wire1;wait 1.1;click tv;wait 8.5;click next;show"));
        Assert.Equal("level 1", after[0]);
        Assert.Contains("tv 150 0", after);
    }

    [Fact]
    public void SoundSwitchTurnsEverythingOffAndHoldsAtTheNextStart()
    {
        Game.ForgetPrefs();
        // Switching off dims the button to alpha 0.3 and puts the music at volume 0.
        string[] off = Game.Lines(Game.Play("level 3;click music;show"));
        Assert.Contains("music -510 270 alpha 0.3", off);
        Assert.Contains("music level03BackMusic volume 0", off);
        // A new run reads the stored off state, so music and clickSign start at 0.
        string[] nextStart = Game.Lines(Game.Play("level 3;click sign;show"));
        Assert.Contains("music level03BackMusic volume 0", nextStart);
        Assert.Contains("sound clickSign volume 0", nextStart);
        // Clicking again brings the music back to 0.5.
        string[] on = Game.Lines(Game.Play("level 3;click music;show"));
        Assert.Contains("music level03BackMusic volume 0.5", on);
        // Deleted again so that later tests start with sound on.
        Game.ForgetPrefs();
    }

    [Fact]
    public void ShareAndAndroidExit()
    {
        // With --android, escape ends the run, so the trailing show prints nothing after exit.
        string output = Game.Play("click start;click share;key escape;show", "--android");
        Assert.Contains("share #暴走大事件#", output);
        Assert.EndsWith("exit", output.Trim());
        // Without the flag, escape prints no exit.
        Assert.DoesNotContain("exit", Game.Play("click start;key escape"));
    }

    [Fact]
    public void CameraFitsHeightOnLandscapeAndWidthOnPortrait()
    {
        // Width over height decides the scaling: 640x1136 at 0.56 gets FitWidth, while 768x1024 at
        // 0.75 keeps FitHeight.
        Assert.Contains("camera FitHeight", Game.Play("show"));
        Assert.Contains("camera FitWidth", Game.Play("show", "--screen", "640x1136"));
        Assert.Contains("camera FitHeight", Game.Play("show", "--screen", "768x1024"));
    }
}
