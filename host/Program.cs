/*
 * The start: a console host that does the engine's part. It builds each scene, runs frames on the
 * simulated clock and takes a player's presses, typing and touches as commands, one a line:
 *   press NAME | hold NAME SECONDS | type NAME TEXT | wait SECONDS | tap X Y | drag X1 Y1 X2 Y2
 *   key NAME SECONDS
 *   show | show NAME | quit
 * Settings: --seed N (random seed), --prefs FILE (PlayerPrefs file), --memory MB (device memory),
 * --offline (every ad load fails).
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Start
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Run(args, Console.In, Console.Out);
            return 0;
        }

        /// <summary>Boots the game with the settings, then plays the commands until quit or end of input.</summary>
        public static void Run(string[] args, TextReader input, TextWriter output)
        {
            Boot(args, output);
            string line;
            while (!Engine.Quit && (line = input.ReadLine()) != null) Do(line, output);
        }

        /// <summary>Starts the game at the boot scene with the settings given.</summary>
        public static void Boot(string[] args, TextWriter output)
        {
            Engine.Reset();
            Engine.Out = output;
            UnityEngine.Random.Seed = Environment.TickCount;
            PlayerPrefs.Path = Path.Combine(Environment.CurrentDirectory, "playerprefs.txt");
            GoogleMobileAds.Api.AdRequest.Offline = false;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : "";
                switch (args[i])
                {
                    case "--seed": UnityEngine.Random.Seed = int.Parse(value); i++; break;
                    case "--prefs": PlayerPrefs.Path = value; i++; break;
                    case "--memory": SystemInfo.systemMemorySize = int.Parse(value); i++; break;
                    case "--offline": GoogleMobileAds.Api.AdRequest.Offline = true; break;
                }
            }
            Scenes.Register();
            Engine.LoadScene("boot");
            Engine.Frame();
        }

        /// <summary>Carries out one command line.</summary>
        public static void Do(string line, TextWriter output)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return;
            output.WriteLine("> " + line);
            try { Command(line, output); }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) { output.WriteLine("[host] bad command: " + line); }
        }

        static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        static GameObject Named(string name) =>
            Engine.Objects.Where(g => g.name == name).OrderByDescending(g => g.activeInHierarchy).FirstOrDefault();

        static void Command(string line, TextWriter output)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (words[0])
            {
                case "quit":
                    Engine.Quit = true;
                    break;
                case "wait":
                    Engine.Run(Number(words[1]));
                    break;
                case "press":
                case "hold":
                    // hold NAME SECONDS keeps the pointer down for that long before it is lifted.
                    bool hold = words[0] == "hold";
                    string name = hold ? line.Substring(5, line.LastIndexOf(' ') - 5).Trim() : line.Substring(6).Trim();
                    var target = Named(name);
                    if (!Engine.PointerDown(target, new Vector2(0, 0))) { output.WriteLine("[host] nothing to press: " + name); break; }
                    if (hold) Engine.Run(Number(words[words.Length - 1])); else Engine.Frame();
                    Engine.PointerUp(target, new Vector2(0, 0));
                    break;
                case "type":
                    var field = Named(words[1])?.GetComponent<InputField>();
                    if (field == null) { output.WriteLine("[host] no input field: " + words[1]); break; }
                    int at = line.IndexOf(words[1], 5) + words[1].Length;
                    field.text = at < line.Length ? line.Substring(at + 1) : "";
                    break;
                case "tap":
                    Touch(new Vector2(Number(words[1]), Number(words[2])), new Vector2(Number(words[1]), Number(words[2])));
                    break;
                case "drag":
                    Touch(new Vector2(Number(words[1]), Number(words[2])), new Vector2(Number(words[3]), Number(words[4])));
                    break;
                case "key":
                    var key = (KeyCode)Enum.Parse(typeof(KeyCode), words[1]);
                    Input.SetKey(key, true);
                    Engine.Run(Number(words[2]));
                    Input.SetKey(key, false);
                    break;
                case "show":
                    if (words.Length == 1) ShowScreen(output);
                    else ShowObject(Named(line.Substring(5).Trim()), output);
                    break;
                default:
                    output.WriteLine("[host] unknown command: " + words[0]);
                    break;
            }
        }

        // A touch that begins at one point and, over ten frames, moves to another and ends there. The
        // touch field of the board (InputManger2) takes it as a drag when it holds one.
        static void Touch(Vector2 from, Vector2 to)
        {
            const int steps = 10;
            var field = Engine.Objects.FirstOrDefault(g => g.activeInHierarchy && g.GetComponent<InputManger2>() != null);
            Input.SetTouch(new UnityEngine.Touch { position = from, phase = TouchPhase.Began, tapCount = 1 });
            if (field != null) Engine.PointerDown(field, from, 0);
            Engine.Frame();
            bool moves = from.x != to.x || from.y != to.y;
            for (int i = 1; moves && i <= steps; i++)
            {
                var p = new Vector2(from.x + (to.x - from.x) * i / steps, from.y + (to.y - from.y) * i / steps);
                Input.SetTouch(new UnityEngine.Touch { position = p, phase = TouchPhase.Moved, tapCount = 1 });
                Engine.Frame();
            }
            Input.SetTouch(new UnityEngine.Touch { position = to, phase = TouchPhase.Ended, tapCount = 1 });
            if (field != null) Engine.PointerUp(field, to, 0);
            Engine.Frame();
        }

        // The scene and each object on screen with what it shows; the board's squares are summed up.
        static void ShowScreen(TextWriter output)
        {
            output.WriteLine("scene " + Engine.ActiveScene);
            foreach (var go in Engine.Objects.Where(g => g.activeInHierarchy))
            {
                var parent = go.transform.parent?.gameObject;
                if (parent != null && parent.name.StartsWith("BoardWaypoints")) continue;
                string shows = "";
                var text = go.GetComponent<Text>();
                var field = go.GetComponent<InputField>();
                var image = go.GetComponent<Image>();
                if (text != null) shows += " \"" + text.text + "\"";
                if (field != null) shows += " [" + field.text + "]";
                if (image != null && !image.enabled) shows += " (image off)";
                if (go.GetComponent<SpriteRenderer>()?.sprite is Sprite sprite) shows += " (" + sprite.name + ")";
                if (go.name.StartsWith("BoardWaypoints")) shows += " (" + go.transform.childCount + " squares)";
                output.WriteLine("  " + (parent != null ? parent.name + "/" : "") + go.name + shows);
            }
            foreach (var box in GUI.Drawn) output.WriteLine("  GUI box \"" + box + "\"");
        }

        // One object: active state, position, and the public state of its components.
        static void ShowObject(GameObject go, TextWriter output)
        {
            if (go == null) { output.WriteLine("[host] no such object"); return; }
            output.WriteLine(go.name + (go.activeInHierarchy ? " active" : " inactive") + " tag " + go.tag + " at " + go.transform.position);
            foreach (var c in go.GetComponents<Component>())
            {
                output.WriteLine("  " + c.GetType().Name);
                var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
                for (var t = c.GetType(); t != typeof(Component) && t != typeof(object); t = t.BaseType)
                {
                    foreach (var f in t.GetFields(flags)) output.WriteLine("    " + f.Name + " = " + Describe(f.GetValue(c)));
                    foreach (var p in t.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0 && p.CanRead))
                        output.WriteLine("    " + p.Name + " = " + Describe(p.GetValue(c)));
                }
            }
        }

        static string Describe(object value) => value switch
        {
            null => "null",
            UnityEngine.Object o when !o => "null",
            Sprite s => s.name,
            Component c => c.gameObject.name,
            GameObject g => g.name,
            Array a => "[" + a.Length + "]",
            System.Collections.IEnumerable e when !(value is string) => string.Join(", ", e.Cast<object>()),
            _ => value.ToString(),
        };
    }
}
