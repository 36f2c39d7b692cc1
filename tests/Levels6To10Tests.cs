/*
 * Plays levels 6 to 10 as command scripts and asserts on the last show's lines. The checks cover
 * timed phases, click counts, the order of sword clicks, and which counts restart clears. Contains
 * on a string array compares whole lines, so similar animation names are told apart exactly.
 */
using Xunit;

public class Levels6To10Tests
{
    [Fact]
    public void Level6ChainWinsAndTheClothLosesWithTheSwordDownOrUp()
    {
        string[] win = Game.Show("level 6;click chain;wait 0.5");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("hero 82 -110 anim win", win);
        string[] cloth = Game.Show("level 6;click cloth");
        Assert.Equal("win False lose True", cloth[1]);
        Assert.Contains("man -250 -100 anim changeRedCloth", cloth);
        // Cloth after swordDown plays changeRedClothDie, a different line from changeRedCloth.
        Assert.Contains("man -250 -100 anim changeRedClothDie", Game.Show("level 6;click swordDown;click cloth"));
        // swordUp after swordDown brings back the plain changeRedCloth.
        Assert.Contains("man -250 -100 anim changeRedCloth", Game.Show("level 6;click swordDown;click swordUp;click cloth"));
        string[] again = Game.Show("level 6;click cloth;wait 3.2;click restart;click chain");
        Assert.Equal("win True lose False", again[1]);
    }

    [Fact]
    public void Level7GirlIsClickableOnlyInHerGamePhase()
    {
        // At 2.5 seconds the girl plays elephant and the click decides nothing; at 1 second it
        // wins.
        string[] late = Game.Show("level 7;wait 2.5;click girl");
        Assert.Equal("win False lose False", late[1]);
        Assert.Contains("girl 0 100 anim elephant", late);
        string[] win = Game.Show("level 7;wait 1;click girl");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("girl 0 100 anim win", win);
    }

    [Fact]
    public void Level8CarDrivenClearOfTheWallWins()
    {
        // Two car clicks one second apart, then 21 seconds, win, with the wall at -550 -234.
        string[] win = Game.Show("level 8;click car;wait 1;click car;wait 21");
        Assert.Equal("win True lose False", win[1]);
        Assert.Contains("wall -550 -234", win);
        // Idling 21 seconds and then clicking crashes, with explosion at -375 -218.
        string[] crash = Game.Show("level 8;wait 21;click car;wait 1");
        Assert.Equal("win False lose True", crash[1]);
        Assert.Contains("car -375 -218 anim explosion", crash);
        // Fifteen clicks 0.8 seconds apart, 14 from Repeat plus one, break the car down at 241
        // -218.
        string[] broken = Game.Show("level 8" + Game.Repeat("click car;wait 0.8", 14) + ";click car;wait 1");
        Assert.Equal("win False lose True", broken[1]);
        Assert.Contains("car 241 -218 anim breakDownCar", broken);
        // After a crash and restart, the two-click sequence wins again.
        string[] again = Game.Show("level 8;wait 21;wait 3.2;click restart;click car;wait 1;click car;wait 21");
        Assert.Equal("win True lose False", again[1]);
    }

    [Fact]
    public void Level9HeroWalkedPastTheEndWins()
    {
        // Two steps 0.7 seconds apart do not win, and eletric music still plays.
        string[] short_ = Game.Show("level 9" + Game.Repeat("click hero;wait 0.7", 2));
        Assert.Equal("win False lose False", short_[1]);
        Assert.Contains("music eletric volume 0.5", short_);
        // Five steps win, and the music line is gone from the show.
        string[] win = Game.Show("level 9" + Game.Repeat("click hero;wait 0.7", 5));
        Assert.Equal("win True lose False", win[1]);
        Assert.DoesNotContain("music eletric volume 0.5", win);
    }

    [Fact]
    public void Level10WordTenTimesWinsAndTenHeadClicksLose()
    {
        // Nine word clicks do not win; ten do.
        Assert.Equal("win False lose False", Game.Show("level 10" + Game.Repeat("click word", 9))[1]);
        Assert.Equal("win True lose False", Game.Show("level 10" + Game.Repeat("click word", 10))[1]);
        // Ten clicks on one head lose, and that head plays shake-head.
        string[] big = Game.Show("level 10" + Game.Repeat("click bigHead", 10));
        Assert.Equal("win False lose True", big[1]);
        Assert.Contains("bigHead -250 -50 anim shake-head", big);
        Assert.Contains("smallHead 250 -80 anim shake-head", Game.Show("level 10" + Game.Repeat("click smallHead", 10)));
        // Five on each head also lose, so both heads add to one count of ten.
        string[] both = Game.Show("level 10" + Game.Repeat("click bigHead", 5) + Game.Repeat("click smallHead", 5));
        Assert.Equal("win False lose True", both[1]);
        // Nine head clicks after restart do not lose, so the count starts over.
        string[] again = Game.Show("level 10" + Game.Repeat("click bigHead", 10) + ";wait 3.2;click restart" + Game.Repeat("click bigHead", 9));
        Assert.Equal("win False lose False", again[1]);
    }
}
