/*
 * Plays the game through the start's commands, as a player at the console would, and reads back
 * what it printed and the objects it shows.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Game
    {
        readonly StringWriter output = new StringWriter();
        public string Prefs { get; }

        public Game(int seed = 1, string prefs = null, params string[] settings)
        {
            Prefs = prefs ?? Path.GetTempFileName();
            // Each game runs as a new process would, with the scripts' static throws at zero.
            GameControl.diceSideThrown = GameControl.diceSideThrown2 = 0;
            Start.Program.Boot(new[] { "--seed", seed.ToString(), "--prefs", Prefs }.Concat(settings).ToArray(), output);
        }

        /// <summary>Carries out the commands and returns what they printed.</summary>
        public string Do(params string[] commands)
        {
            int from = output.GetStringBuilder().Length;
            foreach (var c in commands) Start.Program.Do(c, output);
            return output.ToString().Substring(from);
        }

        public string Log => output.ToString();

        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(g => g.name == name);
        public static bool Shown(string name) => GameObject.Find(name) != null;
        public static T Get<T>(string name) => Find(name).GetComponent<T>();
        public static string Text(string name) => Get<UnityEngine.UI.Text>(name).text;

        /// <summary>From the menu to the board with these names; the first time by way of the help screen.</summary>
        public Game ToBoard(params string[] names)
        {
            int n = names.Length;
            Do("wait 1", "type InputField " + n, "press getno");
            for (int i = 0; i < n; i++) Do($"type Player{i + 1}Name{n} {names[i]}");
            Do("press addplay" + n, "wait 1");
            if (Engine.ActiveScene == "helper") Do("press helphandplay");
            Do("wait 9.9");
            for (int i = 0; i < 20 && Engine.ActiveScene != "alexcarter"; i++) Do("wait 0.02");
            Assert.Equal("alexcarter", Engine.ActiveScene);
            Do("wait 0.02");
            return this;
        }

        public static Dice TheDice => Get<Dice>("Dice");

        /// <summary>Rolls with the dice button and waits for the throw; returns it.</summary>
        public int Roll()
        {
            Do("press fixedbutton", "wait 1");
            return GameControl.diceSideThrown;
        }

        /// <summary>Puts a piece on square n of its path, as a move there would leave it (setup).</summary>
        public static void Place(int player, int piece, int square)
        {
            var name = piece == 0 ? "Player" + player : "Player" + player + "Clone" + piece;
            var go = Find(name);
            // The last throw that moved a piece is at least 1, or the turn logic stops it again.
            if (GameControl.diceSideThrown2 < 1) GameControl.diceSideThrown2 = 1;
            var path = go.GetComponent<FollowThePath>();
            path.waypointIndex = square + 1;
            go.transform.position = path.waypoints[square].position;
            var flags = new Component[] { Get<Activeone>("Dice"), Get<Activetwo>("Dice"), Get<Activethree>("Dice"), Get<Activefour>("Dice") }[player - 1];
            flags.GetType().GetField("p" + (piece + 1)).SetValue(flags, 1);
            flags.GetType().GetField("p" + (piece + 1) + "index").SetValue(flags, square);
            var start = piece == 0 ? $"player{player}StartWaypoint" : $"player{player}clone{piece}StartWaypoint";
            typeof(GameControl).GetField(start).SetValue(Get<GameControl>("GameControl"), square);
        }
    }
}
