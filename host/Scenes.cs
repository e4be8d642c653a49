/*
 * Builds each scene the scripts load, as the engine would from its scene file: the objects the
 * scripts look up by name or tag, with the components they get from them and the fields the
 * inspector sets. Objects start in creation order, so an object that another hides in its Start
 * comes after the scripts that look it up first.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DigitalRuby.PyroParticles;

namespace Start
{
    /// <summary>
    /// Builders wire objects together in two ways: by keeping the GameObject that Make returns, or
    /// by calling GameObject.Find on a name created earlier in the same builder. Moving a Make call
    /// below a Find of its name breaks that lookup.
    /// </summary>
    public static class Scenes
    {
        /// <summary>
        /// Each player's path has 46 squares. Indices 0 to 39 lie on the shared ring of 40, and 40
        /// to 45 are the six squares of that player's home column.
        /// </summary>
        public const int PathLength = 46, Ring = 40;

        // The board's middle, near where the scripts park the dragon and place their cameras.
        static readonly Vector3 Origin = new Vector3(600, 600, 50);

        /// <summary>
        /// Maps each scene name the scripts load to its builder. Program.Boot calls this before it
        /// loads "boot". The board scene is registered as "alexcarter".
        /// </summary>
        public static void Register()
        {
            Engine.RegisterScene("boot", Boot);
            Engine.RegisterScene("Pilot", Pilot);
            Engine.RegisterScene("helper", Helper);
            Engine.RegisterScene("alexcarter", Board);
        }

        /// <summary>
        /// Creates the object, sets its tag, parents it and moves it onto its parent's position. It
        /// then adds each component type by invoking the generic AddComponent through reflection,
        /// because the types arrive as Type values rather than type arguments. The object is made
        /// inactive only after every component is on it. Callers that need another position set it
        /// after this returns.
        /// </summary>
        static GameObject Make(string name, Transform parent = null, string tag = null, bool active = true, params Type[] components)
        {
            var go = new GameObject(name);
            if (tag != null) go.tag = tag;
            if (parent != null) { go.transform.parent = parent; go.transform.position = parent.position; }
            foreach (var type in components)
                typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
            if (!active) go.SetActive(false);
            return go;
        }

        /// <summary>
        /// A named object whose Text component shows the given text. The optional tag lets scripts
        /// find it by tag, as the scoreboard rows below rely on.
        /// </summary>
        static GameObject Label(string name, string text, Transform parent = null, string tag = null, bool active = true)
        {
            var go = Make(name, parent, tag, active, typeof(Text));
            go.GetComponent<Text>().text = text;
            return go;
        }

        /// <summary>
        /// An object with an Image and the script T. It returns the script itself, so the caller
        /// can set that script's inspector fields in one expression.
        /// </summary>
        static T Button<T>(string name, Transform parent = null) where T : Component =>
            Make(name, parent, null, true, typeof(Image), typeof(T)).GetComponent<T>();

        /// <summary>
        /// An input field parented under the given transform, returned as its InputField component.
        /// </summary>
        static InputField Field(string name, Transform parent) => Make(name, parent, null, true, typeof(InputField)).GetComponent<InputField>();

        /// <summary>
        /// The boot scene holds only two objects, each created with its scripts and with no fields
        /// wired.
        /// </summary>
        static void Boot()
        {
            Make("floorlight", null, null, true, typeof(floorlight));
            Make("ganju", null, null, true, typeof(cont), typeof(dontrohit));
        }

        static void Pilot()
        {
            // Each name panel stands under the piece that its count adds, so hiding the piece hides
            // the panel; the panels start before getno, whose Start hides the pieces.
            Make("Logo", null, null, true, typeof(Image), typeof(Gonelogo33));
            // These images must exist before the NamePanel calls below, which find the pieces
            // "rock", "fallen" and "witch" by name to parent their panels.
            foreach (var name in new[] { "RawImagemousepilot", "pilotmouse", "RawImagemouse", "RawImagerock", "RawImagefallen", "RawImagewitch", "mouse", "rock", "fallen", "witch" })
                Make(name, null, null, true, typeof(Image));
            // The lambda gets the panel's fields in player order, so f[0] is Player1Name2 and f[1]
            // is Player2Name2. Each panel's array holds exactly as many fields as its player
            // count, so no index here goes past it.
            NamePanel<addplay2, mainmenu>("two", "rock", 2, (a, f, icon) => { a.Playertext = f[0]; a.player2text = f[1]; a.loadingicon = icon; });
            NamePanel<addplay3, mainmenu2>("three", "fallen", 3, (a, f, icon) => { a.Playertext = f[0]; a.player2text = f[1]; a.player3text = f[2]; a.loadingicon = icon; });
            NamePanel<addplay4, mainmenu3>("four", "witch", 4, (a, f, icon) => { a.Playertext = f[0]; a.player2text = f[1]; a.player3text = f[2]; a.player4text = f[3]; a.loadingicon = icon; });
            Label("Players", "How many players? (2-4)");
            // The count field is handed to getno as Playertext. The host's type command fills it
            // when given the name "InputField".
            var input = Make("InputField", null, null, true, typeof(InputField)).GetComponent<InputField>();
            Button<getno>("getno").Playertext = input;
            Label("warning", "Enter 2, 3 or 4 players");

            // Each close button is a child of the box it closes: closecreditbox under creditnames,
            // closepoltc under Privacypage.
            Button<creditnamesc>("creditnamesc");
            var credits = Label("creditnames", "Credits: the game's makers");
            Button<closecreditbox>("closecreditbox", credits.transform);
            var privacy = Label("Privacypage", "Privacy policy");
            Button<closepoltc>("closepoltc", privacy.transform);
            // The memory panel. vramclose is given the panel itself, ramcheck sits under it with a
            // Text, and systeminfocheck's image starts disabled, which the host's show command
            // prints as image off.
            var ram = Make("Checkramv", null, null, true, typeof(Image));
            Button<vramclose>("vramclose", ram.transform).Checkramv = ram;
            Make("ramcheck", ram.transform, null, true, typeof(Text), typeof(ramcheck));
            Make("systeminfocheck", ram.transform, null, true, typeof(Image), typeof(systeminfocheck)).GetComponent<Image>().enabled = false;

            // The scoreboard is tagged backgrd. Each of its three rows of labels carries a tag
            // equal to its own name, for example winplayer2, win2 and match2.
            var board = Make("Scoreboard", null, "backgrd", true, typeof(Image), typeof(Scoreboard));
            for (int i = 1; i <= 3; i++)
            {
                Label("winplayer" + i, "", board.transform, "winplayer" + i);
                Label("win" + i, "", board.transform, "win" + i);
                Label("match" + i, "", board.transform, "match" + i);
            }
            Button<closebox>("closebox", board.transform);
            // scorelkmenu holds the scoreboard object in its restartbutton45 field.
            Button<scorelkmenu>("scorelkmenu").restartbutton45 = board;
            Button<exitgame>("exitgame");
        }

        /// <summary>
        /// Builds one name-entry panel: one field per player named Player{i}Name{players}, an
        /// inactive loading icon, the add button wired by the caller, a warning label and a back
        /// button. For three players the fields are Player1Name3 to Player3Name3, the icon is
        /// loading3 and the back button is mainmenu2. For two players the back button is plain
        /// mainmenu.
        /// </summary>
        static void NamePanel<TAdd, TBack>(string panel, string piece, int players, Action<TAdd, InputField[], GameObject> wire) where TAdd : Component where TBack : Component
        {
            // The piece must already exist, since the panel root is parented to it and Make moves
            // the root onto the piece's position.
            var root = Make(panel, GameObject.Find(piece).transform).transform;
            var fields = Enumerable.Range(1, players).Select(i => Field("Player" + i + "Name" + players, root)).ToArray();
            var icon = Make("loading" + players, root, null, false, typeof(Image));
            wire(Button<TAdd>("addplay" + players, root), fields, icon);
            Label("warningplay" + players, "", root);
            Button<TBack>(players == 2 ? "mainmenu" : "mainmenu" + (players - 1), root);
        }

        /// <summary>
        /// The help scene: a text, a loading icon that starts active, and the helphandplay button
        /// that receives it.
        /// </summary>
        static void Helper()
        {
            Label("helptext", "Roll the dice, move your four pieces round the board and home.");
            var icon = Make("loading", null, null, true, typeof(Image));
            Button<helphandplay>("helphandplay").loadingicon = icon;
        }

        // The ring square that square i of player p's path stands on, or -1 in its home column.
        public static int RingIndex(int player, int square) => square < Ring ? (Ring / 4 * (player - 1) + square) % Ring : -1;

        /// <summary>
        /// Ring squares lie on a circle of radius 40 round Origin in the x-z plane, 9 degrees
        /// apart. Player 2's square 0 is ring index 10, at angle pi/2, so it sits at Origin + (0,
        /// 0, 40). Home squares run inward along the angle of the player's last ring square, 6
        /// units per step. Square 40 is at radius 34 and square 45 at radius 4.
        /// </summary>
        static Vector3 Square(int player, int square)
        {
            double angle(int k) => 2 * Math.PI * k / Ring;
            if (square < Ring)
            {
                var a = angle(RingIndex(player, square));
                return Origin + new Vector3((float)(40 * Math.Cos(a)), 0, (float)(40 * Math.Sin(a)));
            }
            var b = angle(RingIndex(player, Ring - 1));
            float r = 40 - 6 * (square - Ring + 1);
            return Origin + new Vector3((float)(r * Math.Cos(b)), 0, (float)(r * Math.Sin(b)));
        }

        /// <summary>
        /// Piece names indexed by player minus one, then slot. Slot 0 is the lead piece and slots 1
        /// to 3 are its clones.
        /// </summary>
        static readonly string[][] Pieces =
        {
            new[] { "Player1", "Player1Clone1", "Player1Clone2", "Player1Clone3" },
            new[] { "Player2", "Player2Clone1", "Player2Clone2", "Player2Clone3" },
            new[] { "Player3", "Player3Clone1", "Player3Clone2", "Player3Clone3" },
            new[] { "Player4", "Player4Clone1", "Player4Clone2", "Player4Clone3" },
        };

        /// <summary>
        /// Per-player component types, indexed by player number minus one, so Detectors[1] goes on
        /// player 2's squares.
        /// </summary>
        static readonly Type[] Detectors = { typeof(CollisonDetect), typeof(CollisonDetect2), typeof(CollisonDetect3), typeof(CollisonDetect4) };
        static readonly Type[] Arrows = { typeof(ArrowScript), typeof(ArrowScript2), typeof(ArrowScript3), typeof(ArrowScript4) };
        static readonly Type[] Names = { typeof(GETNAME), typeof(GETNAME2), typeof(GETNAME3), typeof(GETNAME4) };

        /// <summary>
        /// Builds the board scene in this order: HUD, cameras, four paths, sixteen pieces, the
        /// dragon and effects, menus, arrows, and last the dice and turn logic. Later steps find
        /// earlier objects by name, so the order matters.
        /// </summary>
        static void Board()
        {
            // The HUD: labels, prompts and icons.
            for (int p = 1; p <= 4; p++)
            {
                Make("Player" + p + "icon", null, null, true, typeof(Image));
                // Each player's name label carries that player's GETNAME variant.
                Make("Player" + p + "name", null, null, true, typeof(Text), Names[p - 1]);
                Label("Player" + p + "MoveText", "Player " + p + ": roll the dice");
            }
            Label("WhoWinsText", "");
            Make("Lockker", null, null, true, typeof(Image));
            foreach (var name in new[] { "bonus", "Playerinn", "apprate" }) Make(name, null, null, true, typeof(Image), typeof(Animator));
            Make("loadingdark", null, "loadingdark", true, typeof(Image));

            // Cameras.
            var center = Make("BoardCenter").transform;
            // The center marker serves three roles: the orbit cameras' target, each killer
            // camera's killeroo, and player5cam's target.
            center.position = Origin;
            Make("Main Camera", null, null, true, typeof(Camera), typeof(cameraposition), typeof(UnityStandardAssets.ImageEffects.ImageEffectBase)).transform.position = Origin + new Vector3(0, 80, -90);
            foreach (var name in new[] { "Camera123", "Camera1234", "Camera12345", "Camera123456" }) Make(name, null, null, true, typeof(Camera), typeof(camera123));
            Make("DiceCamera", null, null, true, typeof(Camera));
            // player1cam to player5cam get an Animator. The follow cameras made next exist only
            // for players 2 to 4.
            for (int p = 1; p <= 5; p++) Make("player" + p + "cam", null, null, true, typeof(Camera), typeof(Animator), typeof(camerascript)).transform.position = Origin + new Vector3(0, 60, -60);
            for (int p = 2; p <= 4; p++) Make("player" + p + "camfoll", null, null, true, typeof(Camera), typeof(camerascript)).transform.position = Origin + new Vector3(0, 60, -60);
            // One camera turns on each new touch; the touch field orbits its own camera while dragged.
            var orbit = Make("OrbitCamera", null, null, true, typeof(Camera), typeof(CameraOrbit22), typeof(iiiioo));
            var drag = Make("TouchField", null, null, true, typeof(Camera), typeof(CameraOrbit22), typeof(InputManger2));
            // Both orbit-style cameras start at the same point and orbit the board center.
            foreach (var cam in new[] { orbit, drag })
            {
                cam.transform.position = Origin + new Vector3(0, 60, -60);
                cam.GetComponent<CameraOrbit22>().target = center;
            }
            var killers = new[] { typeof(killer), typeof(killer2), typeof(killer3), typeof(killer4) };
            for (int k = 0; k < 4; k++)
            {
                var cam = Make("killercam" + (k + 1), null, null, true, typeof(Camera), killers[k]);
                cam.transform.position = Origin + new Vector3(0, 50, -70);
                // The killer types are held only as Type values here, so the public field killeroo
                // is set by reflection. It is set on the component whose exact type matches.
                killers[k].GetField("killeroo").SetValue(cam.GetComponents<Component>().First(c => c.GetType() == killers[k]), center);
            }
            var side = Make("SideCamera", null, null, true, typeof(Camera), typeof(CamerController)).GetComponent<CamerController>();
            side.transform.position = Origin + new Vector3(0, 70, -80);
            // The side camera is clamped to x between 570 and 630, that is 30 units either side of
            // the center.
            side.speed = 20; side.clampLeft = Origin.x - 30; side.clampRight = Origin.x + 30;

            // The board: four paths of squares that share one ring, then their home columns and gates.
            var paths = new Transform[4][];
            for (int p = 1; p <= 4; p++)
            {
                // Player 1's root is plain BoardWaypoints, and the others append their number. The
                // host's show command hides these roots' children and prints a square count in
                // their place.
                var root = Make(p == 1 ? "BoardWaypoints" : "BoardWaypoints" + p).transform;
                paths[p - 1] = new Transform[PathLength];
                for (int i = 0; i < PathLength; i++)
                {
                    // Ring squares of different players share positions: player 1's square 10 and
                    // player 2's square 0 are both ring index 10. Each square carries its player's
                    // detector and a collider that starts disabled.
                    var square = Make("Square" + p + "_" + i, root, null, true, typeof(BoxCollider), Detectors[p - 1]);
                    square.transform.position = Square(p, i);
                    square.GetComponent<BoxCollider>().enabled = false;
                    paths[p - 1][i] = square.transform;
                }
                // The gate stands on the first home square, at radius 34. Its close trigger sits
                // two squares further in, at Square(p, 42), radius 22.
                Make("Gatep" + p, null, null, true, typeof(Animator)).transform.position = Square(p, Ring);
                Make("Gate" + p + "open", null, null, true, typeof(BoxCollider), typeof(GateColl)).transform.position = Square(p, Ring);
                Make("Gate" + p + "close", null, null, true, typeof(BoxCollider), typeof(Gateclose)).transform.position = Square(p, Ring + 2);
            }

            // The pieces, each at its home spot beside its player's start, and the target markers.
            for (int p = 1; p <= 4; p++)
                for (int k = 0; k < 4; k++)
                {
                    // Lead pieces are tagged Player{p}, and clones get Clone1 to Clone12 in player
                    // order. So player 2's clones are Clone4 to Clone6, and player 4's are Clone10
                    // to Clone12.
                    var piece = Make(Pieces[p - 1][k], null, k == 0 ? "Player" + p : "Clone" + (3 * (p - 1) + k), true,
                        typeof(FollowThePath), typeof(Animator), typeof(vectorcheck), typeof(BoxCollider));
                    // The home spot lies on the line from Origin through square 5, pushed out to
                    // radius 60. The four pieces form a 4-unit square round it: slot 0 at (-2,
                    // -2), slot 1 at (2, -2), slot 2 at (-2, 2), slot 3 at (2, 2).
                    piece.transform.position = Origin + (Square(p, 5) - Origin) * 1.5f + new Vector3(4 * (k % 2) - 2, 0, 4 * (k / 2) - 2);
                    var path = piece.GetComponent<FollowThePath>();
                    // All four pieces of one player share the same waypoint array.
                    path.waypoints = paths[p - 1];
                    // moveSpeed is a non-public instance field, so it is set through reflection.
                    typeof(FollowThePath).GetField("moveSpeed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(path, 20f);
                }
            for (int p = 1; p <= 4; p++)
            {
                // These lookups need the pieces made above. Player 1 has no camfoll camera, hence
                // the p > 1 test.
                GameObject.Find("player" + p + "cam").GetComponent<camerascript>().target = GameObject.Find("Player" + p).transform;
                if (p > 1) GameObject.Find("player" + p + "camfoll").GetComponent<camerascript>().target = GameObject.Find("Player" + p).transform;
            }
            GameObject.Find("player5cam").GetComponent<camerascript>().target = center;
            // Four more vectorcheck objects below the board, at z from 22 to 25.
            for (int m = 22; m <= 25; m++) Make("helloworld" + m, null, null, true, typeof(vectorcheck)).transform.position = new Vector3(0, -10, m);

            // The dragon and the effects it brings.
            var dragon = Make("RedDragon", null, null, true, typeof(Animator), typeof(foldown));
            dragon.transform.position = Origin + new Vector3(0, 60, 0);
            var fold = dragon.GetComponent<foldown>();
            // The dragon's two waypoints are made here as plain objects and then moved: the perch
            // at height 60 in front of the center, the exit further back and higher.
            fold.waypoints = new[] { Make("DragonPerch").transform, Make("DragonExit").transform };
            fold.waypoints[0].position = Origin + new Vector3(0, 60, -60);
            fold.waypoints[1].position = Origin + new Vector3(0, 90, -150);
            fold.moveAllowed = true;
            Make("Potal", null, "Potal", true, typeof(ParticleSystem));
            Make("DragonFlames", null, "dragoneffect", true, typeof(ParticleSystem));
            Make("DragonCamera", null, null, true, typeof(Camera), typeof(Batlook)).GetComponent<Batlook>().target = dragon.transform;
            foreach (var name in new[] { "PlasmaEx", "storm", "RainFall", "EnergyField" }) Make(name, null, null, true, typeof(ParticleSystem));
            var meteor = Make("MeteorSwarm", null, null, true, typeof(ParticleSystem), typeof(MeteorSwarmScript));
            // The meteor object starts 100 units below the world origin.
            meteor.transform.position = new Vector3(0, -100, 0);
            Make("FireLight", null, null, true, typeof(Light), typeof(GarnoLio.AnimatedFire));
            Make("PulseLight", null, null, true, typeof(Light), typeof(LightPulsater));
            Make("balleballe", null, null, true, typeof(balleballe));

            // Menus: restart prompt, winner screen, home, sound and combat menu.
            var restart = Make("RestartImage", null, null, true, typeof(Image));
            Button<yes>("yes", restart.transform);
            Button<no>("no", restart.transform);
            Button<restartgame>("restartbt");
            Button<LorlafenRestart>("LorlafenRestart");
            var winner = Make("Winerdude", null, null, true, typeof(Image));
            Label("winner", "", winner.transform);
            Label("oppokill", "", winner.transform);
            for (int p = 1; p <= 4; p++) Make("winplayer" + p, winner.transform, null, true, typeof(Image));
            Button<gohomedude>("gohomedude", winner.transform);
            Button<homelkmenu>("homelkmenu");
            Button<soundtrack>("soundtrack");
            Button<soundtrackclose22>("soundtrackclose22");
            // soundtrackclose starts with its image disabled.
            Make("soundtrackclose", null, null, true, typeof(Image)).GetComponent<Image>().enabled = false;
            Make("combatmenu", null, "combatmenu", true, typeof(Image), typeof(Animator));
            Make("jomenu", null, null, true, typeof(Image), typeof(Animator), typeof(jomenu));

            // The pieces' arrows come before the dice, which hides them in its Start.
            for (int p = 1; p <= 4; p++)
            {
                Make("Arrow" + p, null, null, true, typeof(Image));
                // Each player gets a main arrow and three clone arrows. Each piece also gets a
                // {piece}dog image carrying its player's ArrowScript, for example
                // Player2Clone1dog.
                for (int k = 1; k <= 3; k++) Make("Play" + p + "Arrow" + p + "clone" + k, null, null, true, typeof(Image));
                foreach (var piece in Pieces[p - 1])
                    Make(piece + "dog", null, null, true, typeof(Image), Arrows[p - 1]);
            }
            Make("arr21", null, null, true, typeof(BoxCollider), typeof(arr21)).transform.position = new Vector3(0, -60, 0);
            // The dice button stands under Lockker, which the scripts hide while a move is awaited.
            var button = Button<fixedbutton>("fixedbutton", GameObject.Find("Lockker").transform);
            // One object carries all four Active components and the Dice script. GameControl's
            // capture code looks them up with GetComponentInChildren on its Dice object.
            var dice = Make("Dice", null, null, true, typeof(SpriteRenderer), typeof(AudioSource), typeof(BoxCollider), typeof(Activeone), typeof(Activetwo), typeof(Activethree), typeof(Activefour), typeof(Dice));
            dice.transform.position = Origin + new Vector3(0, 5, 0);
            var d = dice.GetComponent<Dice>();
            // The dice is wired to the button and to effect objects found by name, which is why
            // the storm, rain and energy objects are created above.
            d.fixedbutton = button;
            d.storm = GameObject.Find("storm");
            d.clouds = GameObject.Find("RainFall");
            d.mete = meteor;
            d.energy = GameObject.Find("EnergyField");
            // The turn logic hides the move prompts that the dice looks up first.
            Make("GameControl", null, null, true, typeof(GameControl), typeof(Animator));
        }
    }
}
