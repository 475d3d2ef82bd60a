/*
 * Drives level scenes through the Player base class, which starts the example host, types commands
 * into it and splits what each show printed into screens. The tests answer, wait or use power-ups,
 * then check the printed lives, timer, score and per-level counts. Several tests run the game a
 * second time, and that run reads the PlayerPrefs the first one left in the same folder, so the
 * order of the Play, Screens and Saved calls matters.
 */
using Xunit;

// Jobs 9 to 15 of JOBS.md: playing a level.
public class LevelJobs : Player
{
    [Theory]
    [InlineData("normal1", "/ 25")]
    [InlineData("adventure1", "/ 25")]
    [InlineData("gold1", "/ 15")]
    public void A_right_answer_counts_and_a_wrong_one_costs_a_life_but_on_the_last_question(string level, string outOf)
    {
        // Screen 0 comes right after the right answer q1a, so the count already reads 1. Screen 2
        // follows the wrong q2b, with half the lives gone. Screen 3 follows the wrong q3b on the
        // last question, and there lives stay at 0.5 and the count stays at 1.
        var screens = Screens(level, "click q1a", "show", "wait 1", "show", "click q2b", "show", "wait 1", "click q3b", "show");
        Assert.Contains("level: \"1 " + outOf + "\"", screens[0]);
        // q1b directly after q1a shows that one click turns the other answers off too, not only
        // the clicked one.
        Assert.Contains("q1a: button off, \"a\", trigger benar\n  q1b: button off", screens[0]);
        Assert.Contains("q2a: button on", screens[1]);
        Assert.DoesNotContain("q1a", screens[1]);
        Assert.Contains("q2b: button off, \"b\", trigger salah", screens[2]);
        Assert.Contains("lives: fill 0.5", screens[2]);
        Assert.Contains("q3b: button off, \"b\", trigger salah", screens[3]);
        Assert.Contains("lives: fill 0.5", screens[3]);
        Assert.Contains("level: \"1 " + outOf + "\"", screens[3]);
    }

    [Fact]
    public void Power_ups_heal_hide_two_wrong_answers_and_move_on()
    {
        // The wrong q1b first drops lives to 0.5, so heal is seen raising them to 1. After fifty,
        // q2a is followed directly by q2d, so q2b and q2c are hidden.
        var screens = Screens("normal1", "click q1b", "wait 1.1", "click heal", "show", "click fifty", "show", "click pass", "show", "click sure", "show");
        Assert.Contains("lives: fill 1", screens[0]);
        Assert.Contains("q2\n  q2a: button on, \"a\"\n  q2d: button on, \"d\"\n", screens[1]);
        Assert.Contains("q3a", screens[2]);
        Assert.DoesNotContain("q2a", screens[2]);
        Assert.Contains("finish", screens[3]);
        Assert.DoesNotContain("q3a", screens[3]);
    }

    [Fact]
    public void Losing_both_lives_shows_game_over()
    {
        var screens = Screens("normal1", "show", "click q1b", "wait 1", "click q2b", "wait 0.1", "show");
        Assert.Contains("lives: fill 1", screens[0]);
        Assert.DoesNotContain("gameover", screens[0]);
        // The trailing newline keeps this from matching the 0.5 left after the first wrong answer.
        Assert.Contains("lives: fill 0\n", screens[1]);
        Assert.Contains("gameover: trigger tampil", screens[1]);
    }

    [Fact]
    public void The_timer_counts_down_from_three_minutes_and_ends_the_lives()
    {
        // The clock is never answered against here, yet reaching 00:00 empties the lives and shows
        // game over just as two wrong answers do.
        var screens = Screens("normal1", "show", "wait 1.1", "show", "wait 200", "show");
        Assert.Contains("time: \"03:00\"\ngauge: fill 1\n", screens[0]);
        Assert.Contains("time: \"02:59\"\ngauge: fill 0.99", screens[1]);
        Assert.Contains("time: \"00:00\"\ngauge: fill 0.2", screens[2]);
        Assert.Contains("lives: fill 0\n", screens[2]);
        Assert.Contains("gameover: trigger tampil", screens[2]);
    }

    [Fact]
    public void The_bonus_adds_thirty_seconds_and_fifty_points_a_second_after_it_shows()
    {
        // No time passes before the first show, so the bonus is visible while clock and score are
        // unchanged. After 1.1 s, 180 − 1.1 + 30 = 208.9 s reads 03:29, just as 178.9 s reads
        // 02:59.
        var screens = Screens("normal1", "click q1a", "show", "wait 1.1", "show");
        Assert.Contains("time: \"03:00\"", screens[0]);
        Assert.Contains("score: \"0\"", screens[0]);
        Assert.Contains("bonus: \"+50\"", screens[0]);
        Assert.Contains("time: \"03:29\"", screens[1]);
        Assert.Contains("score: \"50\"", screens[1]);
        Assert.DoesNotContain("bonus", screens[1]);
    }

    [Fact]
    public void The_score_of_the_run_shows_in_total_and_the_best_one_in_menu()
    {
        // q2b is the wrong answer, so two right answers at 50 each give 100. The later run stops
        // at 50 and best stays 100, so a lower score does not replace it.
        var run = Screens("normal1", "click q1a", "wait 1.1", "click q2b", "wait 1.1", "click q3a", "wait 1.1", "show")[0];
        Assert.Contains("score: \"100\"", run);
        Assert.Contains("total: \"100\"", run);
        Assert.Contains("best: \"100\"", Screens("menu", "show")[0]);
        Play("normal1", "click q1a", "wait 1.1");
        Assert.Contains("best: \"100\"", Screens("menu", "show")[0]);
    }

    [Theory]
    [InlineData("normal", "levels", "/ 25")]
    [InlineData("adventure", "adventure", "/ 25")]
    [InlineData("gold", "gold", "/ 15")]
    public void Finishing_a_level_opens_the_next_and_saves_its_count_until_menu_resets_it(string mode, string select, string outOf)
    {
        // All three answers are right, so the count reaches 3. The select scene is read by a fresh
        // process after done, so the count and the unlocked level 2 come from PlayerPrefs.
        var screens = Screens(mode + "1", "click q1a", "wait 1.1", "click q2a", "wait 1.1", "click q3a", "wait 1.1", "show", "click done", "wait 1", "show");
        Assert.Contains("done: button on", screens[0]);
        Assert.StartsWith(select, screens[1]);
        Assert.Contains("level2: button on", screens[1]);
        Assert.Contains("level3: button off", screens[1]);
        Assert.Contains("result1: \"3 " + outOf + "\"", screens[1]);
        Play("menu", "click reset");
        Assert.Contains("result1: \"0 " + outOf + "\"", Screens(select, "show")[0]);
    }

    [Theory]
    [InlineData("normal", "level", "/ 25")]
    [InlineData("adventure", "advent", "/ 25")]
    [InlineData("gold", "gold", "/ 15")]
    public void Playing_level_three_after_level_one_leaves_level_ones_count(string mode, string unlock, string outOf)
    {
        // This opens levels up to 3 without playing them, so level3 can be clicked after level 1
        // is finished.
        Saved(unlock + "\tint\t3");
        Play(mode + "1", "click q1a", "wait 1.1", "click q2a", "wait 1.1", "click q3a", "wait 1.1", "click done", "wait 1.1", "click level3", "wait 1.1", "click q1a");
        // Only the normal mode's select scene has a name other than the mode's own.
        var select = Screens(mode == "normal" ? "levels" : mode, "show")[0];
        Assert.Contains("result1: \"3 " + outOf + "\"", select);
        Assert.Contains("result3: \"1 " + outOf + "\"", select);
    }
}
