// The game's scenes, built in code as their scene files would build them, and registered in
// build order. A script's fields are set here as the scene file sets them.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each builder runs inside SceneManager.Load after the old scene was cleared. Every object made
/// without a parent becomes a root of the new scene, in the order it was made.
/// </summary>
public static class Scenes
{
    // A mode's select scene, the prefix of its level scenes, and its own classes.
    record Mode(string select, string play, Type level, Type perbedaan, Type jawaban, Type unlock);

    /// <summary>
    /// Select and Quiz take every mode-specific choice from these entries: the select scene, the
    /// level prefix and the classes to build.
    /// </summary>
    static readonly Mode[] modes =
    {
        new Mode("levels", "normal", typeof(level), typeof(perbedaan), typeof(jawabansb), typeof(penentuaktiflevel)),
        new Mode("adventure", "adventure", typeof(leveladventure), typeof(perbedaanadventure), typeof(jawabansbad), typeof(penentuaktiflevelad)),
        new Mode("gold", "gold", typeof(levelgold), typeof(perbedaangold), typeof(jawabangold), typeof(penentugold)),
    };

    // The page that tells the game it is online, on this machine.
    static readonly string onlinePage = Environment.GetEnvironmentVariable("ONLINE_PAGE") ?? "http://localhost:8000/";

    // The flag of each level number, as the level and perbedaan classes name them.
    static readonly string[] flags = { null, "lvlsatu", "lvldua", "lvltiga", "lvlempat", "lvllima", "lvlenam" };

    /// <summary>
    /// The order of registration sets the build indices that LoadScene(int) and loadedLevel use.
    /// These are splash 0, nickname 1, menu 2, the select scenes 3 to 5, normal1 to normal6 at 6 to
    /// 11, adventure1 to adventure6 at 12 to 17, gold1 to gold6 at 18 to 23, and ads at 24.
    /// </summary>
    public static void Register()
    {
        SceneManager.Register("splash", Splash);
        SceneManager.Register("nickname", Nickname);
        SceneManager.Register("menu", Menu);
        foreach (var mode in modes)
        {
            // foreach gives each lambda its own mode.
            SceneManager.Register(mode.select, () => Select(mode));
        }
        foreach (var mode in modes)
        {
            for (int n = 1; n <= 6; n++)
            {
                // The copy is needed because the for variable is shared by every lambda; without
                // it each level builder would see 7.
                int number = n;
                SceneManager.Register(mode.play + n, () => Quiz(mode, number));
            }
        }
        SceneManager.Register("ads", Ads);
    }

    static void Splash()
    {
        Obj("language", new Text(), new penentuscene());
        Obj("splash", new splashscreen { nextscene = "menu", nextnickname = "nickname" });
        Obj("ads", new AdsSetting());
    }

    static void Nickname()
    {
        var language = new penentuscene();
        Obj("language", new Text(), language);
        // Both toggles call the one penentuscene of this same scene.
        Obj("english", new Toggle { onValueChanged = language.ENGLISH }, new pergantiana());
        Obj("indonesia", new Toggle { onValueChanged = language.INDO }, new pergantianb());
        var input = new nicknameinput { nextscene = "menu" };
        Obj("name", new InputField(), input);
        Obj("ok", new Button { onClick = input.changenow });
        var chooser = Obj("chooser");
        // Both next buttons start inactive and are handed to penentuactive, so they get no Awake
        // until something turns them on.
        chooser.AddComponent(new penentuactive { nextEnglish = Off(Obj("next", Label("Next"))), nextIndo = Off(Obj("lanjut", Label("Lanjut"))) });
    }

    static void Menu()
    {
        Obj("player", new Text(), new nickname());
        Obj("rank", new Text(), new tittl(), new level());
        Obj("best", new Text(), new score { hiscored = true });
        var buttons = new menu { sceneganti = "levels", scenegantidua = "adventure", scenegantitiga = "gold", rate = "https://example.com/rate", facebook = "https://example.com/facebook" };
        Obj("menu", buttons);
        Obj("play", new Button { onClick = buttons.gantiScene });
        Obj("adventure", new Button { onClick = buttons.gantiScenedua });
        Obj("gold", new Button { onClick = buttons.gantiScenestiga });
        Obj("rate", new Button { onClick = buttons.Rate });
        Obj("facebook", new Button { onClick = buttons.Facebook });
        Obj("banner", new AdmobVNTIS());
        Obj("interstitial", new AdmobVNTIS_Interstitial());
        // All six flags are set to true, on an object that is turned off. These scripts therefore
        // never get Awake, Start or Update, and only the reset button reaches them, calling
        // KEMBALIKENOL on all three.
        var normal = new perbedaan { lvlsatu = true, lvldua = true, lvltiga = true, lvlempat = true, lvllima = true, lvlenam = true };
        var adventure = new perbedaanadventure { lvlsatu = true, lvldua = true, lvltiga = true, lvlempat = true, lvllima = true, lvlenam = true };
        var gold = new perbedaangold { lvlsatu = true, lvldua = true, lvltiga = true, lvlempat = true, lvllima = true, lvlenam = true };
        Off(Obj("progress", normal, adventure, gold));
        Obj("reset", new Button { onClick = () => { normal.KEMBALIKENOL(); adventure.KEMBALIKENOL(); gold.KEMBALIKENOL(); } });
    }

    static void Select(Mode mode)
    {
        for (int n = 1; n <= 6; n++)
        {
            // The scene name is the prefix plus the number, so level 3 of the gold mode opens
            // gold3.
            var klik = new klikscene { scenenya = mode.play + n };
            // Level(mode, n) sets the flag for n from 2 to 6 and no flag for level 1.
            Obj("level" + n, new Button { onClick = klik.gantiScene }, Label("Level " + n), new detekincre(), klik, Level(mode, n));
        }
        for (int n = 1; n <= 6; n++)
        {
            // Each result text carries the mode's perbedaan class with only level n's flag set.
            Obj("result" + n, new Text(), Script(mode.perbedaan, flags[n], true));
        }
        Obj("back", new Animator(), new backbtn { gantiscenes = "menu" });
    }

    // Level n of a mode: three questions of four answers, a right one first.
    static void Quiz(Mode mode, int n)
    {
        // levelberapa gets the number, and that level's flag is set. For example, Quiz of normal
        // with 4 sets levelberapa to 4 and lvlempat to true.
        Obj("level", new Text(), Script(mode.perbedaan, "levelberapa", n, flags[n], true));
        Obj("gate", new disabl());
        var lives = Obj("lives", new Image());
        Obj("time", new Text(), new waktutext());
        Obj("gauge", new Image(), new waktu());
        Obj("score", new Text(), new score { scored = true });
        Obj("intro", new Animator(), new backonly());
        var darah = new Darah();
        Obj("pass", new Button { onClick = darah.PASSbtn });
        Obj("sure", new Button { onClick = darah.BENERSERATUSbtn });
        Obj("fifty", new Button { onClick = darah.LimavLima });
        Obj("heal", new Button { onClick = darah.RECODARAH });
        var bonus = Off(Obj("bonus", Label("+50"), new hilangdetik { dapettambahan = true, dapetscore = true }));
        // Only q1 starts active, so the scripts of q2 and q3 get no Awake until their panels are
        // turned on.
        var questions = new[] { Obj("q1"), Off(Obj("q2")), Off(Obj("q3")) };
        var buttons = new menu { sceneganti = mode.select };
        var gameover = Off(Obj("gameover", new Animator(), new tampil(), buttons));
        var finish = Off(Obj("finish"));
        for (int q = 0; q < 3; q++)
        {
            foreach (var answer in "abcd")
            {
                // benar is true only for answer a, and finalquestion only for the third question.
                // next is the following panel, or finish after the third, and panel is the
                // question's own object; q = 1 gives panel q2 and next q3.
                var jawaban = Script(mode.jawaban, "benar", answer == 'a', "next", q < 2 ? questions[q + 1] : finish, "panel", questions[q], "finalquestion", q == 2);
                // This binds jawab of this very script instance; CreateDelegate throws if the
                // class has no such method fitting Action.
                var click = (Action)Delegate.CreateDelegate(typeof(Action), jawaban, "jawab");
                if (answer == 'a')
                {
                    // This is added after jawab, so the bonus turns on after the right answer's
                    // script has run.
                    click += () => bonus.SetActive(true);
                }
                // The answers are named q1a to q3d and made children of their question, so hiding
                // a question hides its four buttons too.
                Obj(questions[q], questions[q].name + answer, new Button { onClick = click }, Label(answer.ToString()), new Animator(), jawaban);
            }
        }
        // darah is attached only now, once gameover exists, while the four buttons above already
        // hold this same instance.
        lives.AddComponent(darah).gameover = gameover;

        Obj(gameover, "retry", new Button { onClick = buttons.RetryChallange });
        Obj(gameover, "exit", new Button { onClick = buttons.gantiScene });
        var online = Obj(gameover, "online");
        var watchad = Off(Obj(gameover, "watchad"));
        var recovery = new buttonRecoveryADS();
        // adready starts off inside watchad, which also starts off; recovery is given adready
        // before it joins watchad.
        recovery.recoverASLI = Off(Obj(watchad, "adready", new Button { onClick = recovery.Recoverklik }));
        watchad.AddComponent(recovery);
        // The online object's script gets watchad to turn on, and the page from ONLINE_PAGE, or
        // else the local default.
        online.AddComponent(new buttonrecover { aktifin = watchad, alamat = onlinePage });
        var rerecover = Obj(gameover, "rerecover");
        // Revive restores lives and hides gameover directly from the button.
        var revive = Off(Obj(gameover, "revive", new Button { onClick = () => { darah.RECODARAH(); gameover.SetActive(false); } }));
        rerecover.AddComponent(new ReRecover { recoman = revive });

        var klik = new klikscene { scenenya = mode.select };
        Obj(finish, "unlock", Script(mode.unlock));
        // done reopens the select scene, and Level(mode, n + 1) sets the next level's flag. Level
        // 6 passes 7, which has no flag, so it gets a plain level script.
        Obj(finish, "done", new Button { onClick = klik.gantiScene }, Label("Done"), new detekincre(), Level(mode, n + 1), klik);
        Obj(finish, "total", new Text(), new ScoreSementara());
    }

    static void Ads()
    {
        Obj("banner", new AdmobVNTIS());
        Obj("interstitial", new AdmobVNTIS_Interstitial());
        Obj("showbanner", new clickToShowBanner());
        Obj("hidebanner", new clickToHideBanner());
        Obj("margin", new clickToShowMargin());
        Obj("marginalign", new clickToShowMarginAndThenAlign());
        Obj("rules", new clickToShowRules());
        Obj("loadinterstitial", new clicktoloadinterstitial());
    }

    // The mode's level class for a button that opens with level n; level 1 and past 6 have no flag.
    static Component Level(Mode mode, int n)
    {
        // flags has entries only for 1 to 6, hence the range test.
        return n > 1 && n <= 6 ? Script(mode.level, flags[n], true) : Script(mode.level);
    }

    // A script of the given class with its fields set, given as name, value, name, value...
    static Component Script(Type type, params object[] fields)
    {
        // type must derive from Component and have a public parameterless constructor.
        var script = (Component)Activator.CreateInstance(type);
        // Fields come in pairs of name and value, so ("benar", true, "finalquestion", false) sets
        // two fields. A name that is not a public field of the class makes GetField give null and
        // SetValue throw.
        for (int i = 0; i < fields.Length; i += 2)
        {
            type.GetField((string)fields[i]).SetValue(script, fields[i + 1]);
        }
        return script;
    }

    static GameObject Obj(string name, params Component[] components)
    {
        return Obj(null, name, components);
    }

    static GameObject Obj(GameObject parent, string name, params Component[] components)
    {
        // The constructor attaches the object to its parent, or to the scene's roots when there is
        // none.
        var g = new GameObject(name, parent);
        foreach (var component in components)
        {
            g.AddComponent(component);
        }
        return g;
    }

    static GameObject Off(GameObject g)
    {
        // The object is turned off before the scene's first frame, so its scripts get no Awake or
        // Start until something turns it on.
        g.SetActive(false);
        return g;
    }

    static Text Label(string text)
    {
        return new Text { text = text };
    }
}
