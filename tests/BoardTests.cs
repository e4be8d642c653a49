/*
 * Drives the board scene end to end through the Game helper. Each test seats players with ToBoard,
 * then feeds presses, holds and waits through Do or throws the dice with Roll. It checks shown
 * objects and texts, the turn state read through TheDice and GameControl, saved PlayerPrefs and
 * the log the game gathers. Whose turn it is gets read from which of the four move prompts is
 * visible, so exactly one must show after every step. Many tests put pieces on chosen squares with
 * Place and set TheDice.whosTurn directly, so that one roll plays out from a known position.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Tests.Game;

namespace Tests
{
    public class BoardTests
    {
        static readonly string[] Prompts = { "Player1MoveText", "Player2MoveText", "Player3MoveText", "Player4MoveText" };
        /// <summary>
        /// Maps each visible prompt to its 1-based seat and every hidden one to 0, then Single
        /// demands exactly one nonzero value: only Player3MoveText shown gives 3, while none or two
        /// shown throw and fail the test.
        /// </summary>
        static int Prompt() => Prompts.Select((p, i) => Shown(p) ? i + 1 : 0).Single(i => i > 0);

        [Fact]
        public void BoardStartsWithTheNamesCountAndPlayerOnesPrompt()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            game.Do("wait 0.1");
            Assert.Equal("Ann", Text("Player1name"));
            Assert.Equal("Bob", Text("Player2name"));
            // The seat count comes from the number of names handed to ToBoard.
            Assert.Equal(2, TheDice.howmanyplayer);
            // Seats with no name have their icons disabled.
            Assert.False(Get<UnityEngine.UI.Image>("Player3icon").enabled);
            Assert.False(Get<UnityEngine.UI.Image>("Player4icon").enabled);
            Assert.Equal(1, Prompt());
            Assert.False(Shown("Winerdude"));
            Assert.All(new[] { "storm", "RainFall", "EnergyField", "PlasmaEx" }, n => Assert.False(Shown(n)));
            // The loading overlay is still up at 0.1 s and gone after a further 0.5 s.
            Assert.True(Shown("loadingdark"));
            game.Do("wait 0.5");
            Assert.False(Shown("loadingdark"));
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Fact]
        public void ThreePlayersOnlyHidePlayerFoursIcon()
        {
            new Game().ToBoard("A", "B", "C").Do("wait 0.1");
            Assert.True(Get<UnityEngine.UI.Image>("Player3icon").enabled);
            Assert.False(Get<UnityEngine.UI.Image>("Player4icon").enabled);
            Assert.Equal(3, TheDice.howmanyplayer);
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void ThrowsWithNoMovePassTheTurnRoundThePlayerCount(int players)
        {
            // Up to 12 throws are made; a 6 stops the loop, because a six keeps the turn instead
            // of passing it.
            var game = new Game(2).ToBoard(Enumerable.Range(1, players).Select(i => "P" + i).ToArray());
            var turns = new System.Collections.Generic.List<int>();
            for (int roll = 0; roll < 12; roll++)
            {
                int before = Prompt();
                var sprite = Get<SpriteRenderer>("Dice").sprite;
                int thrown = game.Roll();
                Assert.InRange(thrown, 1, 6);
                if (thrown == 6) break;
                // After a throw below 6 with no piece on the board, nothing whose name ends in dog
                // may be active, and the dice button must be back.
                Assert.DoesNotContain(Engine.Objects, g => g.name.EndsWith("dog") && g.activeInHierarchy);
                Assert.True(Shown("fixedbutton"));
                turns.Add(before);
                // The turn wraps round the seats in the game: with 3 players, 3 % 3 + 1 gives 1,
                // and 1 % 3 + 1 gives 2.
                Assert.Equal(before % players + 1, Prompt());
                Assert.Equal(before % players + 1, TheDice.whosTurn);
            }
            // Guards against the loop ending early on a six before every seat has held the turn
            // once.
            Assert.True(turns.Count >= players, "too few throws below 6 to go round");
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Fact]
        public void HoldingTheDiceButtonRollsOnce()
        {
            // Seed 3 throws below 6 first, which passes the turn to player 2; no second roll follows.
            var game = new Game(3).ToBoard("Ann", "Bob");
            game.Do("hold fixedbutton 2", "wait 1");
            Assert.InRange(GameControl.diceSideThrown, 1, 5);
            Assert.Equal(2, TheDice.whosTurn);
            Assert.Equal(2, Prompt());
        }

        /// <summary>Rolls until player 1 throws a 6 (turns passing meanwhile); returns false if none came.</summary>
        static bool RollSixForPlayerOne(Game game)
        {
            for (int i = 0; i < 60; i++)
            {
                // Read before Roll, because a throw below 6 passes the turn, so whosTurn
                // afterwards no longer tells whose throw it was.
                bool ones = TheDice.whosTurn == 1;
                if (game.Roll() == 6 && ones) return true;
            }
            return false;
        }

        [Fact]
        public void SixBringsAPieceOutOntoSquareOneAndKeepsTheTurn()
        {
            var game = new Game(4).ToBoard("Ann", "Bob");
            Assert.True(RollSixForPlayerOne(game));
            // All four of player 1's selectors show, and the dice button hides until one of them
            // is pressed.
            Assert.All(new[] { "Player1dog", "Player1Clone1dog", "Player1Clone2dog", "Player1Clone3dog" }, n => Assert.True(Shown(n)));
            Assert.False(Shown("fixedbutton"));
            var home = Find("Player1").transform.position;
            game.Do("press Player1dog", "wait 4");
            // A piece brought out stands on waypoints[1], and the dice component records index 1
            // for it.
            Assert.Equal(Get<FollowThePath>("Player1").waypoints[1].position, Find("Player1").transform.position);
            Assert.NotEqual(home, Find("Player1").transform.position);
            Assert.Equal(1, Get<Activeone>("Dice").p1index);
            // The six keeps the turn, so player 1 is prompted again and the dice button returns.
            Assert.Equal(1, TheDice.whosTurn);
            Assert.Equal(1, Prompt());
            Assert.True(Shown("fixedbutton"));
            Assert.False(Shown("Player1dog"));
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Fact]
        public void PieceWalksByTheThrowThenTheTurnPasses()
        {
            var game = new Game(6).ToBoard("Ann", "Bob");
            Place(1, 0, 3);
            // Gives player 1 the turn so that the next roll moves the piece just placed on square
            // 3.
            TheDice.whosTurn = 1;
            int thrown = game.Roll();
            Assert.True(Shown("Player1dog"));
            game.Do("press Player1dog", "wait 5");
            var piece = Find("Player1");
            // The piece should end on the start square plus the throw: a throw of 4 must leave it
            // on waypoints[7].
            Assert.Equal(piece.GetComponent<FollowThePath>().waypoints[3 + thrown].position, piece.transform.position);
            Assert.False(piece.GetComponent<FollowThePath>().moveAllowed);
            // A six keeps the turn with seat 1; any other throw hands it to seat 2.
            Assert.Equal(thrown == 6 ? 1 : 2, Prompt());
            Assert.Equal(thrown == 6 ? 1 : 2, TheDice.whosTurn);
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Fact]
        public void NoTargetPastSquareFortyFiveIsOffered()
        {
            var game = new Game(3).ToBoard("Ann", "Bob");
            // The piece is put back on square 44 before each throw. A 1 is played and retried, and
            // the loop stops at the first throw above 1, which the test expects no square to
            // accept.
            for (int i = 0; i < 40; i++)
            {
                Place(1, 0, 44);
                TheDice.whosTurn = 1;
                if (game.Roll() > 1) break;
                game.Do("press Player1dog", "wait 3");
            }
            // Fails if all 40 throws came out as 1.
            Assert.True(GameControl.diceSideThrown > 1);
            Assert.False(Shown("Player1dog"));
            Assert.Equal(2, TheDice.whosTurn);
            Assert.Equal(2, Prompt());
        }

        /// <summary>
        /// Indexed by mover - 1, giving the effect object expected for each seat's capture.
        /// </summary>
        static readonly string[] Effects = { "storm", "MeteorSwarm(Clone)", "RainFall", "EnergyField" };

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void LandingOnAnotherPlayersPieceSendsItHome(int mover)
        {
            var game = new Game(mover).ToBoard("A", "B", "C", "D");
            // The victim is the next seat, wrapping: mover 4 gives 4 % 4 + 1 = 1.
            int victim = mover % 4 + 1;
            Place(mover, 0, 2);
            TheDice.whosTurn = mover;
            // The dice button is pressed first, so the throw is known before the victim is placed
            // on the target square.
            game.Do("press fixedbutton", "wait 1");
            int target = 2 + GameControl.diceSideThrown;
            // The victim's square that stands on the mover's target on the shared ring.
            int square = Enumerable.Range(0, Start.Scenes.Ring).First(s => Start.Scenes.RingIndex(victim, s) == Start.Scenes.RingIndex(mover, target));
            // The victim's home position is read before its piece is moved onto the target.
            var home = Get<vectorcheck>("Player" + victim).bob;
            Place(victim, 0, square);
            game.Do("wait 0.1", $"press Player{mover}dog", "wait 3");
            Assert.True(Shown("RedDragon"));
            Assert.True(Shown(Effects[mover - 1]));
            // Waits out the capture sequence, after which the victim must be back home and the
            // effects gone.
            game.Do("wait 12");
            Assert.Equal(home, Find("Player" + victim).transform.position);
            // Picks the victim seat's flag component from the four on Dice; its p1 field is then
            // read by reflection.
            var flags = new Component[] { Get<Activeone>("Dice"), Get<Activetwo>("Dice"), Get<Activethree>("Dice"), Get<Activefour>("Dice") }[victim - 1];
            Assert.Equal(0, flags.GetType().GetField("p1").GetValue(flags));
            // GameControl's oppokiller field for the mover's seat, found by name, must count one
            // capture.
            Assert.Equal(1, typeof(GameControl).GetField("oppokiller" + mover).GetValue(Get<GameControl>("GameControl")));
            // A capture keeps the turn with the mover.
            Assert.Equal(mover, TheDice.whosTurn);
            Assert.Equal(mover, Prompt());
            Assert.False(Shown("RedDragon"));
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Fact]
        public void PiecesEnteringTheHomeColumnOpenAndCloseTheGate()
        {
            var game = new Game(8).ToBoard("Ann", "Bob");
            int thrown = 0;
            // Player 1's second piece goes on square 39 for each throw. Throws below 3 are played
            // and retried, so the move left pending is one of at least 3, which the test expects
            // to carry the piece into the home column.
            for (int i = 0; i < 20 && thrown < 3; i++)
            {
                Place(1, 1, 39);
                TheDice.whosTurn = 1;
                thrown = game.Roll();
                if (thrown < 3) game.Do("press Player1Clone1dog", "wait 3");
            }
            var gate = Get<Animator>("Gatep1");
            // Cleared so that only the triggers of the next move are compared.
            gate.Triggers.Clear();
            game.Do("press Player1Clone1dog", "wait 5");
            // The gate must open and then close, in that order, while the other player's gate gets
            // no trigger.
            Assert.Equal(new[] { "dooropen", "doorclose" }, gate.Triggers);
            Assert.Empty(Get<Animator>("Gatep2").Triggers);
        }

        /// <summary>Plays player 1's last piece home, the other three already there (setup); returns the log of it.</summary>
        static string WinAsPlayerOne(Game game)
        {
            var flags = Get<Activeone>("Dice");
            foreach (var clone in new[] { 1, 2, 3 })
            {
                var piece = Find("Player1Clone" + clone);
                var path = piece.GetComponent<FollowThePath>();
                // Each of the other three pieces is put at the end of its path, as index, position
                // and GameControl start waypoint, so only the first piece is left to finish.
                path.waypointIndex = path.waypoints.Length;
                piece.transform.position = path.waypoints[path.waypoints.Length - 1].position;
                typeof(GameControl).GetField($"player1clone{clone}StartWaypoint").SetValue(Get<GameControl>("GameControl"), path.waypoints.Length);
            }
            flags.vivo2 = flags.vivo3 = flags.vivo4 = 1;
            Place(1, 0, 39);
            TheDice.whosTurn = 1;
            int thrown = game.Roll();
            // Re-placed after the throw so that it ends exactly on 45: a throw of 4 puts it on 41,
            // and 41 + 4 = 45.
            Place(1, 0, 45 - thrown);
            // Returns only the log of the final move, which the caller searches for the win
            // messages.
            return game.Do("press Player1dog", "wait 5");
        }

        [Fact]
        public void AllFourHomeShowsTheWinnerAndSavesTheScores()
        {
            var game = new Game(5).ToBoard("Ann", "Bob", "Cy");
            game.Do("wait 10");
            var log = WinAsPlayerOne(game);
            Assert.Contains("[ad] interstitial", log);
            Assert.Contains("[animator] Playerinn inn", log);
            Assert.True(Shown("Winerdude"));
            Assert.Equal("Ann", Text("winner"));
            Assert.Equal("0", Text("oppokill"));
            Assert.Equal("Ann+Bob+Cy+", PlayerPrefs.GetString("playerlist"));
            // The decrypted record is name, wins and matches joined by +, then a fixed tail: Ann
            // won 1 of 1, and Bob 0 of 1.
            Assert.Equal("Ann+1+1+!!%^7$&*#2)X", GameControl.Decrypt(PlayerPrefs.GetString("Ann")));
            Assert.Equal("Bob+0+1+!!%^7$&*#2)X", GameControl.Decrypt(PlayerPrefs.GetString("Bob")));
            Assert.Equal(0, PlayerPrefs.GetInt("rateapp"));

            // From the winner screen to the menu scene and its score table, whose first row shows
            // Ann with 1 win in 1 match.
            game.Do("press gohomedude", "wait 0.1", "press scorelkmenu");
            Assert.Equal("Pilot", Engine.ActiveScene);
            Assert.Equal(new[] { "Ann", "1", "1" }, new[] { "winplayer1", "win1", "match1" }.Select(Text));
            Assert.DoesNotContain("[exception]", game.Log);

            // A second game: the records add up, and the list keeps each name once.
            var second = new Game(5, game.Prefs).ToBoard("Cy", "Ann", "Bob");
            second.Do("wait 10");
            WinAsPlayerOne(second);
            Assert.Equal("Ann+Bob+Cy+", PlayerPrefs.GetString("playerlist"));
            Assert.Equal("Cy+1+2+!!%^7$&*#2)X", GameControl.Decrypt(PlayerPrefs.GetString("Cy")));
            Assert.Equal("Ann+1+2+!!%^7$&*#2)X", GameControl.Decrypt(PlayerPrefs.GetString("Ann")));
            // Restarting from the winner screen shows an interstitial and reloads the board scene.
            var restart = second.Do("press restartbt", "wait 0.1");
            Assert.Contains("[ad] interstitial", restart);
            Assert.Contains("[scene] alexcarter", restart);
            Assert.False(Shown("Winerdude"));
            second.Do("press homelkmenu", "wait 0.1", "press scorelkmenu");
            // The score rows now count the second match.
            Assert.Equal(new[] { "2", "1", "2" }, new[] { "match1", "win2", "match2" }.Select(Text));
        }

        [Theory]
        [InlineData(2, 2, 1)]
        [InlineData(3, 3, 1)]
        [InlineData(4, 3, 4)]
        public void FirstPieceHomeHandsTheTurnToTheNextSeatInTheGame(int players, int mover, int next)
        {
            var game = new Game(5).ToBoard(Enumerable.Range(1, players).Select(i => "P" + i).ToArray());
            // Like WinAsPlayerOne, the piece is re-placed after the throw so that it lands exactly
            // on 45.
            Place(mover, 0, 39);
            TheDice.whosTurn = mover;
            int thrown = game.Roll();
            Place(mover, 0, 45 - thrown);
            Assert.Contains("[animator] Playerinn inn", game.Do($"press Player{mover}dog", "wait 5"));
            // Unless the throw was a six, the turn goes to the next seat in play: seat 3 of 3
            // wraps to 1, while seat 3 of 4 hands it to 4.
            Assert.Equal(thrown == 6 ? mover : next, Prompt());
            Assert.Equal(thrown == 6 ? mover : next, TheDice.whosTurn);
            // Only the cameras of seats in the game: player 1's view is player5cam.
            for (int seat = players + 1; seat <= 4; seat++) Assert.False(Get<Camera>($"player{seat}cam").enabled);
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Fact]
        public void RestartPromptNoClosesItYesReloadsTheBoard()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            // Before the ads exist (20 s after boot), yes reloads the board all the same.
            Assert.Contains("[scene] alexcarter", game.Do("press LorlafenRestart", "press yes"));
            // Waits past the time the ads exist before trying the prompt again.
            game.Do("wait 40", "press LorlafenRestart");
            Assert.True(Shown("RestartImage"));
            game.Do("press no");
            Assert.False(Shown("RestartImage"));
            game.Do("press LorlafenRestart");
            var log = game.Do("press yes", "wait 0.1");
            // The interstitial loaded 50 s after boot is shown; once closed, a new one is asked for.
            int shown = log.IndexOf("[ad] interstitial shown");
            // In the log from the shown interstitial onward, its close must come before the next
            // load request.
            Assert.True(shown >= 0 && log.IndexOf("[ad] interstitial closed", shown) < log.IndexOf("[ad] interstitial load requested", shown));
            Assert.Contains("[ad] interstitial loaded", log.Substring(shown));
            Assert.Contains("[scene] alexcarter", log);
            Assert.Equal("Ann", Text("Player1name"));
            // The newly loaded interstitial is shown on the next restart.
            Assert.Contains("[ad] interstitial shown", game.Do("press LorlafenRestart", "press yes", "wait 0.1"));
            Assert.Contains("[scene] alexcarter", game.Do("press restartbt"));
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Fact]
        public void HomeButtonLoadsTheMenu()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            game.Do("press homelkmenu", "wait 0.1");
            Assert.Equal("Pilot", Engine.ActiveScene);
        }

        [Fact]
        public void SoundButtonsTurnTheDiceSoundOffAndOn()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            game.Do("press soundtrack");
            // The first button mutes the dice sound and shows the close image; soundtrackclose22
            // undoes both.
            Assert.False(Get<AudioSource>("Dice").enabled);
            Assert.True(Get<UnityEngine.UI.Image>("soundtrackclose").enabled);
            game.Do("press soundtrackclose22");
            Assert.True(Get<AudioSource>("Dice").enabled);
            Assert.False(Get<UnityEngine.UI.Image>("soundtrackclose").enabled);
        }

        [Fact]
        public void CombatMenuOpensThenClosesFiveSecondsLaterIgnoringPresses()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            var menu = Get<Animator>("combatmenu");
            game.Do("press jomenu");
            Assert.Equal(new[] { "on" }, menu.Triggers);
            // A press two seconds after opening is refused, and the log reports nothing to press.
            Assert.Contains("nothing to press", game.Do("wait 2", "press jomenu"));
            game.Do("wait 3");
            // The menu closes on its own five seconds after opening, after which a press opens it
            // again.
            Assert.Equal(new[] { "on", "off" }, menu.Triggers);
            game.Do("press jomenu");
            Assert.Equal(new[] { "on", "off", "on" }, menu.Triggers);
        }

        [Fact]
        public void BannerIsAskedAfter250SecondsDestroyedAfter65AndAskedAgain85Later()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            // The first request falls between 249.5 s and 250.5 s after the board starts.
            Assert.DoesNotContain("banner at BottomLeft load requested", game.Do("wait 249.5"));
            Assert.Contains("banner at BottomLeft load requested", game.Do("wait 1"));
            // The banner is destroyed between 64 and 65 s after its request, and asked for again
            // 85 s after that, 150 s into the cycle.
            Assert.DoesNotContain("destroyed", game.Do("wait 64"));
            Assert.Contains("banner at BottomLeft destroyed", game.Do("wait 1"));
            Assert.DoesNotContain("load requested", game.Do("wait 84"));
            Assert.Contains("banner at BottomLeft loaded", game.Do("wait 1"));
        }

        [Fact]
        public void FailingBannerIsAskedAgainEveryTenSecondsInOneCycle()
        {
            // The --offline argument makes the banner requests fail, so retries can be counted.
            var game = new Game(1, null, "--offline").ToBoard("Ann", "Bob");
            game.Do("wait 250.5");
            // Over 500 s: a retry every 10 s, the cycle's reload every 150 s and its destroy 65 s in.
            var log = game.Do("wait 500");
            // Split gives occurrences plus one. About 50 retries in 500 s plus about 3 cycle
            // reloads should land in 50 to 54.
            Assert.InRange(log.Split("banner at BottomLeft load requested").Length - 1, 50, 54);
            // With cycles starting near 250 s, 400 s and 550 s, destroys fall at about 315 s, 465
            // s and 615 s; the next, at 765 s, is past the 750.5 s reached.
            Assert.Equal(3, log.Split("banner at BottomLeft destroyed").Length - 1);
        }
    }
}
