// The game's scenes, built in code as their scene files would build them, and registered in
// build order. A script's fields are set here as the scene file sets them.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    // A mode's select scene, the prefix of its level scenes, and its own classes.
    record Mode(string select, string play, Type level, Type perbedaan);

    static readonly Mode[] modes =
    {
        new Mode("levels", "normal", typeof(level), typeof(perbedaan)),
        new Mode("adventure", "adventure", typeof(leveladventure), typeof(perbedaanadventure)),
        new Mode("gold", "gold", typeof(levelgold), typeof(perbedaangold)),
    };

    // The flag of each level number, as the level and perbedaan classes name them.
    static readonly string[] flags = { null, "lvlsatu", "lvldua", "lvltiga", "lvlempat", "lvllima", "lvlenam" };

    public static void Register()
    {
        SceneManager.Register("splash", Splash);
        SceneManager.Register("nickname", Nickname);
        SceneManager.Register("menu", Menu);
        foreach (var mode in modes)
        {
            SceneManager.Register(mode.select, () => Select(mode));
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
        Obj("english", new Toggle { onValueChanged = language.ENGLISH }, new pergantiana());
        Obj("indonesia", new Toggle { onValueChanged = language.INDO }, new pergantianb());
        var input = new nicknameinput { nextscene = "menu" };
        Obj("name", new InputField(), input);
        Obj("ok", new Button { onClick = input.changenow });
        var chooser = Obj("chooser");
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
    }

    static void Select(Mode mode)
    {
        for (int n = 1; n <= 6; n++)
        {
            var klik = new klikscene { scenenya = mode.play + n };
            Obj("level" + n, new Button { onClick = klik.gantiScene }, Label("Level " + n), new detekincre(), klik, Level(mode, n));
        }
        for (int n = 1; n <= 6; n++)
        {
            Obj("result" + n, new Text(), Script(mode.perbedaan, flags[n], true));
        }
        Obj("back", new Animator(), new backbtn { gantiscenes = "menu" });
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
        return n > 1 && n <= 6 ? Script(mode.level, flags[n], true) : Script(mode.level);
    }

    // A script of the given class with its fields set, given as name, value, name, value...
    static Component Script(Type type, params object[] fields)
    {
        var script = (Component)Activator.CreateInstance(type);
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
        var g = new GameObject(name, parent);
        foreach (var component in components)
        {
            g.AddComponent(component);
        }
        return g;
    }

    static GameObject Off(GameObject g)
    {
        g.SetActive(false);
        return g;
    }

    static Text Label(string text)
    {
        return new Text { text = text };
    }
}
