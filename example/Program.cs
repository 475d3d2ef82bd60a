// The host, in Unity's place: loads a scene (splash unless one is named), runs a frame, then
// plays one command a line from standard input, each but show followed by one frame. show
// prints the scene's name, then a line per active object.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        Scenes.Register();
        // Load returns false for a name that was never registered, so a mistyped scene argument
        // ends the program before any frame runs.
        if (!SceneManager.Load(args.Length > 0 ? args[0] : "splash"))
        {
            return;
        }
        // One frame runs before the first command, so the new scene's scripts get Awake, Start and
        // a first Update; Frame returns false once Application.Quit has been called, and then no
        // command is read.
        bool playing = SceneManager.Frame();
        string line;
        while (playing && (line = Console.ReadLine()) != null)
        {
            // At most three words: the third keeps the rest of the line, spaces included, so "type
            // name big red dog" puts "big red dog" in the field.
            var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var command = words.Length > 0 ? words[0] : string.Empty;
            // This finds the first active object of that name, searching each root and then its
            // children in scene order. A hidden object counts as absent, and a command of one word
            // gets a null target.
            var target = words.Length > 1 ? SceneManager.rootObjects.SelectMany(g => g.Tree()).FirstOrDefault(g => g.name == words[1] && g.activeInHierarchy) : null;
            switch (command)
            {
                case "show":
                    Console.WriteLine("== " + SceneManager.sceneName);
                    Show(SceneManager.rootObjects, string.Empty);
                    // continue skips the frame at the end of the loop, so show never advances
                    // time.
                    continue;
                case "wait" when words.Length == 2 && double.TryParse(words[1], out var seconds):
                    // Frames are tenths of a second, and the loop stops one short because the
                    // frame after the switch makes up the last. For example, wait 1.1 runs 10
                    // frames here plus 1 after, wait 0.1 runs 0 plus 1, and wait 0 still runs that
                    // one frame.
                    for (int frames = (int)Math.Round(seconds * 10); frames > 1 && playing; frames--)
                    {
                        playing = SceneManager.Frame();
                    }
                    break;
                // TryParse writes straight into Input.keyDown, so GetKeyDown sees the key during
                // the single frame after the switch. A name that does not parse leaves None there
                // and falls through to the help line.
                case "key" when words.Length == 2 && Enum.TryParse(words[1], out Input.keyDown):
                    break;
                // This sits above the other click and type cases so that a missing target is
                // reported before they test it.
                case "click" or "type" when words.Length > 1 && target == null:
                    Console.WriteLine("There is no active " + words[1]);
                    break;
                case "click" when target != null:
                    Click(target);
                    break;
                // A target without an InputField, or type with no name, falls to the help line; a
                // missing third word clears the field.
                case "type" when target?.GetComponent<InputField>() is InputField input:
                    input.text = words.Length > 2 ? words[2] : string.Empty;
                    break;
                default:
                    Console.WriteLine("Commands: click NAME, type NAME TEXT, key Escape|A|B, wait SECONDS, show");
                    break;
            }
            // This is skipped once playing is false, so no frame follows a quit met during wait.
            playing = playing && SceneManager.Frame();
            Input.keyDown = KeyCode.None;
        }
        // Input ran out with the game still playing, so Unload gives every awoken script
        // OnDestroy; after a quit, Frame has already unloaded.
        if (playing)
        {
            SceneManager.Unload();
        }
    }

    /// <summary>
    /// A button that is not interactable only reports itself. Otherwise a button wins over a
    /// toggle, and the toggle's listener runs without isOn changing. An object with neither gets
    /// OnMouseDown sent to its own scripts only.
    /// </summary>
    static void Click(GameObject target)
    {
        var button = target.GetComponent<Button>();
        var toggle = target.GetComponent<Toggle>();
        if (button != null && !button.interactable)
        {
            Console.WriteLine(target.name + " is off");
        }
        else if (button != null)
        {
            button.onClick();
        }
        else if (toggle != null)
        {
            toggle.onValueChanged();
        }
        else
        {
            target.SendMessage("OnMouseDown");
        }
    }

    // A line per active object: its name and what a player sees of it.
    static void Show(IEnumerable<GameObject> objects, string indent)
    {
        // Only objects whose own flag is on are printed, and recursion goes only into those, so an
        // active child under an inactive parent is left out too; each level indents two more
        // spaces.
        foreach (var g in objects.Where(g => g.activeSelf))
        {
            var seen = new List<string>();
            foreach (var component in g.components)
            {
                switch (component)
                {
                    case Text text:
                        var color = text.color;
                        // A color is printed only when it differs from a fresh Text's black with
                        // alpha 1, for example "Next" against "Next" color 1,0,0,1.
                        seen.Add("\"" + text.text + "\"" + (color.Equals(new Text().color) ? string.Empty : " color " + color.r + "," + color.g + "," + color.b + "," + color.a));
                        break;
                    case Image image:
                        seen.Add("fill " + image.fillAmount);
                        break;
                    case Button button:
                        seen.Add(button.interactable ? "button on" : "button off");
                        break;
                    case Toggle toggle:
                        seen.Add(toggle.isOn ? "toggle on" : "toggle off");
                        break;
                    case InputField input:
                        seen.Add("input \"" + input.text + "\"");
                        break;
                    // An Animator shows nothing until a script has set a trigger on it.
                    case Animator animator when animator.lastTrigger != null:
                        seen.Add("trigger " + animator.lastTrigger);
                        break;
                }
            }
            Console.WriteLine(indent + g.name + (seen.Count > 0 ? ": " + string.Join(", ", seen) : string.Empty));
            Show(g.children, indent + "  ");
        }
    }
}
