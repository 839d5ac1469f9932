/*
 * Drives the game's scenes from console lines instead of the engine. Each scene is a fixed list of
 * scripts. Each line runs frames that press the scripts named on it, call Update on all of them,
 * raise ball triggers by distance, and reload when SceneManager was asked for a scene. Main prints
 * the state after each line until input ends or a quit is requested.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class start
{
    public string scene;
    public MonoBehaviour[] scripts;
    /// <summary>
    /// One flag per script, true while it overlapped the ball in the previous frame, so a trigger
    /// fires only on entry.
    /// </summary>
    private bool[] touching;

    public start(string sceneName)
    {
        load(sceneName);
    }

    private static MonoBehaviour[] layout(string sceneName)
    {
        // Its Text and AudioSource fields are filled here so the ball's own scripts and show have
        // objects to write to.
        main ball = new main { txt1 = new Text(), txt2 = new Text(), win = new Text(), ping = new AudioSource() };
        switch (sceneName)
        {
            case "start":
                return new MonoBehaviour[] { new startscript(), new helpscript(), new quitscript(), new animation() };
            case "helpscreen":
                return new MonoBehaviour[] { new backscript() };
            case "win":
                return new MonoBehaviour[] { new backscript(), new winscript { win = new Text() } };
            case "or":
                return new MonoBehaviour[] { new mscript(), new sscript() };
            case "timer":
                return new MonoBehaviour[] { new time { txt = new Text() } };
            case "timer2":
                return new MonoBehaviour[] { new time2 { txt = new Text() } };
            case "multiplayer":
                return new MonoBehaviour[] { ball, new movement(), new movement2() };
            case "singleplayer":
                // movementcomputer gets the ball's own Transform object, so it reads the ball's
                // live position.
                return new MonoBehaviour[] { ball, new movementcomputer { ball = ball.transform }, new movement2ofsingleplayer() };
        }
        // Any other name throws, including one that differs only in letter case.
        throw new ArgumentException("no scene named " + sceneName);
    }

    private void load(string sceneName)
    {
        scene = sceneName;
        // Cleared before the new scripts start, so a request left over from the scene being
        // replaced cannot trigger another load.
        SceneManager.asked = null;
        scripts = layout(sceneName);
        touching = new bool[scripts.Length];
        foreach (MonoBehaviour script in scripts)
        {
            script.SendMessage("Start", null);
        }
    }

    private void frame(string[] words, bool click)
    {
        Input.held = words;
        foreach (MonoBehaviour script in scripts)
        {
            // On the first frame only, a word equal to a script's class name calls every public
            // instance method that class declares, like a button press.
            if (click && words.Contains(script.GetType().Name))
            {
                foreach (MethodInfo button in script.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    script.SendMessage(button.Name, null);
                }
            }
        }
        foreach (MonoBehaviour script in scripts)
        {
            script.SendMessage("Update", null);
        }
        main ball = scripts[0] as main;
        for (int i = 1; ball != null && i < scripts.Length; i++)
        {
            Vector2 a = ball.transform.position, b = scripts[i].transform.position;
            // Overlap means under 0.5 apart in x and under 1.25 in y. A ball at x 8.6 is 0.4 from
            // a paddle at x 9, so they touch.
            bool now = Math.Abs(a.x - b.x) < 0.5 && Math.Abs(a.y - b.y) < 1.25;
            if (now && !touching[i])
            {
                ball.SendMessage("OnTriggerEnter2D", new Collider2D());
            }
            touching[i] = now;
        }
        if (SceneManager.asked != null)
        {
            // The old scene is printed first, then the new one loads, and any remaining frames of
            // the line run in the new scene.
            Console.Write(show());
            load(SceneManager.asked);
        }
    }

    public void line(string text)
    {
        string[] words = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A leading integer sets the frame count: "50 w down" runs 50 frames holding w and down,
        // and the number itself also stays among the held words.
        if (!int.TryParse(words.FirstOrDefault(), out int frames))
        {
            frames = 1;
        }
        for (int i = 0; i < frames && !Application.quitAsked; i++)
        {
            frame(words, i == 0);
        }
    }

    public string show()
    {
        string shown = scene + "\n";
        foreach (MonoBehaviour script in scripts)
        {
            Vector2 p = script.transform.position;
            shown += "  " + script.GetType().Name + " (" + p.x.ToString("0.##") + ", " + p.y.ToString("0.##") + ")";
            foreach (FieldInfo field in script.GetType().GetFields())
            {
                object value = field.GetValue(script);
                if (value is Text || value is AudioSource)
                {
                    shown += " " + field.Name + ": " + (value is Text ? ((Text)value).text : ((AudioSource)value).plays + " played");
                }
            }
            shown += "\n";
        }
        return shown;
    }

    public static void Main(string[] args)
    {
        start game = new start(args.Length > 0 ? args[0] : "start");
        Console.Write(game.show());
        string text;
        while (!Application.quitAsked && (text = Console.ReadLine()) != null)
        {
            game.line(text);
            Console.Write(game.show());
        }
    }
}
