/*
 * Drives the splash, nickname, menu, select and ads scenes through the Player base class. It
 * checks which scene each click, key or wait leads to, and the lines printed for links, ads and
 * toasts. Within a test, every run shares one folder, so saved language, counts and the start
 * counter carry from one Play call to the next.
 */
using System.Linq;
using Xunit;

// Jobs 1 to 8, 17 and 18 of JOBS.md: from the splash screen to the menu and the select scenes.
public class MenuJobs : Player
{
    [Fact]
    public void Splash_opens_nickname_on_a_first_start_and_menu_once_a_language_is_saved()
    {
        // Splash still shows at 1.9 s and has moved on by 2 s. With nothing saved, it goes to
        // nickname.
        var screens = Screens("splash", "wait 1.9", "show", "wait 0.1", "show");
        Assert.StartsWith("splash", screens[0]);
        Assert.StartsWith("nickname", screens[1]);
        // Closing the nickname scene here saves the language, so the next splash goes to the menu
        // instead.
        Play("nickname", "click english");
        Assert.StartsWith("menu", Screens("splash", "wait 2", "show")[0]);
    }

    [Fact]
    public void Language_toggles_follow_the_choice_and_it_is_saved_when_the_scene_closes()
    {
        // Choosing one language turns the other toggle off, and the button label is swapped along
        // with its object name.
        var screens = Screens("nickname", "click english", "show", "click indonesia", "show");
        Assert.Contains("english: toggle on\nindonesia: toggle off", screens[0]);
        Assert.Contains("next: \"Next\"", screens[0]);
        Assert.Contains("english: toggle off\nindonesia: toggle on", screens[1]);
        Assert.Contains("lanjut: \"Lanjut\"", screens[1]);
        Assert.DoesNotContain("next:", screens[1]);
        // A new run starts from the language the last run left saved.
        Assert.Contains("indonesia: toggle on", Screens("nickname", "show")[0]);
    }

    [Fact]
    public void Nickname_is_saved_and_shown_in_menu_only_once_a_language_is_chosen()
    {
        // Without a chosen language, ok leaves the scene on nickname.
        Assert.StartsWith("nickname", Screens("nickname", "type name Budi", "click ok", "show")[0]);
        var menu = Screens("nickname", "click english", "type name Budi", "click ok", "wait 0.1", "show")[0];
        Assert.StartsWith("menu", menu);
        Assert.Contains("player: \"Budi\"", menu);
    }

    [Fact]
    public void Menu_buttons_open_their_scene_a_second_later_and_the_links_their_address()
    {
        foreach (var (button, scene) in new[] { ("play", "levels"), ("adventure", "adventure"), ("gold", "gold") })
        {
            // Each button waits a second before changing scene, so the show straight after the
            // click still prints the menu.
            var screens = Screens("menu", "click " + button, "show", "wait 1", "show");
            Assert.StartsWith("menu", screens[0]);
            Assert.StartsWith(scene, screens[1]);
        }
        // The link buttons print nothing but one OpenURL line each, with no scene change.
        Assert.Equal("OpenURL https://example.com/rate\nOpenURL https://example.com/facebook\n", Play("menu", "click rate", "click facebook"));
    }

    [Fact]
    public void Escape_twice_within_four_seconds_shows_an_interstitial_and_quits()
    {
        var toast = "AdMob: banner rules ALIGN_PARENT_BOTTOM, CENTER_HORIZONTAL\nJava admob.admob: Press Back Again To Exit, 0\n";
        // Escapes one second apart show the toast once, then an interstitial, then quit. The final
        // show prints nothing because the game has already quit.
        Assert.Equal(toast + "AdMob: interstitial shown\nQuit\n", Play("menu", "key Escape", "wait 1", "key Escape", "wait 0.2", "show"));
        // Five seconds apart, each Escape starts over with its own toast and nothing quits.
        Assert.Equal(toast + toast, Play("menu", "key Escape", "wait 5", "key Escape", "wait 1"));
    }

    [Fact]
    public void Escape_goes_back_to_menu_from_a_select_scene_and_hides_a_levels_intro()
    {
        var screens = Screens("levels", "key Escape", "show", "wait 1", "show");
        Assert.Contains("back: trigger ganti", screens[0]);
        Assert.StartsWith("menu", screens[1]);
        screens = Screens("normal1", "key Escape", "show", "wait 1", "show");
        Assert.Contains("intro: trigger hide", screens[0]);
        Assert.DoesNotContain("intro", screens[1]);
    }

    [Theory]
    [InlineData("levels", "level", "Pb", "/ 25", "normal3")]
    [InlineData("adventure", "advent", "PerbedaADb", "/ 25", "adventure3")]
    [InlineData("gold", "gold", "perbedaGDb", "/ 15", "gold3")]
    public void Select_opens_the_saved_levels_and_shows_the_saved_counts(string select, string unlock, string count, string outOf, string level3)
    {
        Saved(unlock + "\tint\t3", count + "\tint\t4");
        // Play keeps the raw output, so the "level4 is off" line can be seen right before the
        // select scene's next show. Clicking the locked level4 changes nothing, while level3 opens
        // a second later.
        var output = Play(select, "wait 0.1", "show", "click level4", "click level3", "show", "wait 1", "show");
        // Saved unlock 3 leaves level 3 on at full alpha and level 4 off at alpha 0.5.
        Assert.Contains("level3: button on, \"Level 3\" color 0.5,0.5,0.5,1\n", output);
        Assert.Contains("level4: button off, \"Level 4\" color 0.5,0.5,0.5,0.5\n", output);
        Assert.Contains("result2: \"4 " + outOf + "\"", output);
        Assert.Contains("result3: \"0 " + outOf + "\"", output);
        Assert.Contains("level4 is off\n== " + select, output);
        Assert.Contains("== " + level3 + "\n", output);
    }

    [Fact]
    public void Rank_shows_the_title_of_the_level_and_keys_A_and_B_change_it()
    {
        // Key A changes the title shown and key B brings back the first one.
        var screens = Screens("menu", "show", "key A", "show", "key B", "show");
        Assert.Contains("rank: \"pangkat : newbie banget\"", screens[0]);
        Assert.Contains("rank: \"pangkat : newbie\"", screens[1]);
        Assert.Contains("rank: \"pangkat : newbie banget\"", screens[2]);
    }

    [Fact]
    public void Every_seventh_start_of_splash_shows_an_interstitial()
    {
        // Each of eight runs starts splash with no commands. Only the seventh shows an
        // interstitial, because the start count is kept in the shared folder.
        var starts = Enumerable.Range(1, 8).Select(start => Play("splash").Contains("AdMob: interstitial shown")).ToArray();
        Assert.Equal(new[] { false, false, false, false, false, false, true, false }, starts);
    }

    [Fact]
    public void Admob_sample_controls_do_what_they_say_and_toast_it()
    {
        // Each ads button prints its banner or interstitial effect followed by a toast.
        // margin&align prints both a margin line and a rule line, and only the interstitial's
        // toast ends in 1.
        Assert.Equal(
            "AdMob: banner shown\nJava admob.admob: You've just clicked showBanner, 0\n" +
            "AdMob: banner hidden\nJava admob.admob: You've just clicked hideBanner, 0\n" +
            "AdMob: banner margins 0.3, 0.3\nJava admob.admob: You've just clicked margin, 0\n" +
            "AdMob: banner margins 0.1, 0\nAdMob: banner rules ALIGN_PARENT_BOTTOM\nJava admob.admob: You've just clicked margin&align, 0\n" +
            "AdMob: banner rules ALIGN_PARENT_LEFT, CENTER_VERTICAL\nJava admob.admob: You've just clicked rules, 0\n" +
            "AdMob: interstitial shown\nJava admob.admob: this text show when AdOpened, 1\n",
            Play("ads", "click showbanner", "click hidebanner", "click margin", "click marginalign", "click rules", "click loadinterstitial"));
    }
}
