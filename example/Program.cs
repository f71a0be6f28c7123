// The start: it does the Unity editor's part (it builds the scene that the scripts in src/ run in)
// and the player's part (it runs the stand-in's frame loop, one typed command a line).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the player and its QuestionManager so that Run and the tests can reach them once
/// BuildScene has filled them.
/// </summary>
public static class Game
{
    /// <summary>Seconds of one frame.</summary>
    public const float Step = 0.02f;

    public static GameObject player;
    public static QuestionManager questions;

    /// <summary>
    /// Builds the scene once, then runs each line read until input ends, printing what it returns
    /// followed by a blank line.
    /// </summary>
    public static void Main()
    {
        BuildScene();
        for (string line; (line = Console.ReadLine()) != null;)
            Console.WriteLine(Run(line) + "\n");
    }

    /// <summary>Builds the scene from an empty one, as loading a scene does.</summary>
    public static void BuildScene()
    {
        // Clear must come first: each GameObject constructor adds itself to FrameLoop.objects, so
        // a second BuildScene, as each test runs, would otherwise keep the previous scene's
        // objects.
        FrameLoop.Clear();
        player = Box("Player", new Vector3(0, 0, 0), new Vector3(1, 2, 1), false);
        questions = player.AddComponent<QuestionManager>();
        player.AddComponent<RockThrow>();
        new GameObject("Main Camera").AddComponent<Camera>();
        GameObject panel = new GameObject("Panel");
        questions.txt1 = panel.AddComponent<Text>();
        questions.txt2 = panel.AddComponent<Text>();
        questions.txt3 = panel.AddComponent<Text>();
        questions.ths = panel.AddComponent<Image>();
        // The four named triggers and Q1 to Q33 make 37 boxes, 10 apart along x at z -20, so no
        // two of size 4 overlap: Intro1 sits at x 0 and Q33 at x 360.
        string[] triggers = new[] { "Intro1", "Intro2", "QTrigger", "Fail" }.Concat(Enumerable.Range(1, 33).Select(i => "Q" + i)).ToArray();
        for (int i = 0; i < triggers.Length; i++)
            Box(triggers[i], new Vector3(10 * i, 0, -20), new Vector3(4, 4, 4), true);
        Box("Monster", new Vector3(0, 0, 10), new Vector3(2, 2, 2), false);
        Box("Monster", new Vector3(0, 0, 30), new Vector3(2, 2, 2), false);
        // Store at the end takes the rock out of the scene, so it gets no messages and is reached
        // only through Resources.Load under "rock".
        GameObject rock = Box("rock", new Vector3(0, 0, 0), new Vector3(0.2f, 0.2f, 0.2f), true);
        rock.AddComponent<Rigidbody>();
        rock.AddComponent<RockDestroy>();
        rock.AddComponent<SelfDestruct>();
        rock.AddComponent<Follow>();
        FrameLoop.Store("rock", rock);
    }

    static GameObject Box(string name, Vector3 position, Vector3 size, bool isTrigger)
    {
        GameObject obj = new GameObject(name);
        obj.transform.position = position;
        Collider box = obj.AddComponent<Collider>();
        // Size is the full width on each axis: Overlap compares twice the distance between centres
        // with the sum of two sizes.
        box.size = size;
        box.isTrigger = isTrigger;
        return obj;
    }

    /// <summary>Runs one command, at least one frame, and returns what it prints.</summary>
    public static string Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A word that does not parse becomes NaN, so one bad word makes xyz false.
        float[] n = words.Skip(1).Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : float.NaN).ToArray();
        bool xyz = n.Length == 3 && !n.Any(float.IsNaN);
        // For "look 3 0 4" the length is 5 and forward becomes (0.6, 0, 0.8); a zero vector gives
        // 0 and ends as an unknown command.
        float length = xyz ? (float)Math.Sqrt(n[0] * n[0] + n[1] * n[1] + n[2] * n[2]) : 0f;
        string verb = words.FirstOrDefault();
        int frames = 1;
        if (verb == "go" && (xyz || words.Length == 2))
        {
            // A name moves the player to the first scene object with it; the stored rock is not
            // among them.
            GameObject target = FrameLoop.objects.FirstOrDefault(o => o.name == words[1]);
            if (!xyz && target == null)
                return "no object named " + words[1] + " in the scene";
            player.transform.position = xyz ? new Vector3(n[0], n[1], n[2]) : target.transform.position;
        }
        else if (verb == "look" && length > 0)
            Camera.main.transform.forward = new Vector3(n[0], n[1], n[2]) * (1 / length);
        else if (verb == "click" && words.Length == 2 && (words[1] == "left" || words[1] == "right"))
        {
            int button = words[1] == "left" ? 0 : 1;
            FrameLoop.Press(button);
            // The press needs a frame of its own because Step clears down and up at its end; the
            // release is then seen in the frame run below.
            FrameLoop.Step(Step);
            FrameLoop.Release(button);
        }
        else if (verb == "wait" && n.Length == 1 && n[0] >= 0)
            frames = Math.Max(1, (int)Math.Round(n[0] / Step));
        else
            return "unknown command: " + line;
        for (int i = 0; i < frames; i++)
            FrameLoop.Step(Step);
        Text[] texts = { questions.txt1, questions.txt2, questions.txt3 };
        // Each enabled text is listed under the panel line, and its own line breaks are indented
        // two spaces too.
        string panel = texts.Any(t => t.enabled) ? "panel:\n  " + string.Join("\n", texts.Where(t => t.enabled).Select(t => t.text)).Replace("\n", "\n  ") : "panel hidden";
        // One line follows for each rock or Monster still in the scene.
        return string.Join("\n", FrameLoop.objects.Where(o => o.name == "rock" || o.name == "Monster").Select(o => string.Format(CultureInfo.InvariantCulture,
            "{0} at ({1:0.##}, {2:0.##}, {3:0.##})", o.name, o.transform.position.x, o.transform.position.y, o.transform.position.z)).Prepend(panel));
    }
}
