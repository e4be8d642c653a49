/*
 * Boots fresh games through Game, some with --offline, --memory or a shared prefs file, and checks
 * the menu scene by pressing and typing into named objects and then reading what is shown, the
 * printed log and the active scene. The tests cover ad timing, the player-count prompt, name
 * checks, popups, the saved scoreboard, the memory warning, quitting and the logo. Saved data
 * persists only through the prefs path, so passing one Game's Prefs to another lets the second
 * game see what the first stored.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Tests.Game;

namespace Tests
{
    public class MenuTests
    {
        [Fact]
        public void BootKeepsFloorlightOpensPilotAndRequestsAds()
        {
            var game = new Game();
            Assert.Equal("Pilot", Engine.ActiveScene);
            Assert.NotNull(GameObject.Find("floorlight"));
            // The ads are created between 19.9 and 20.1 seconds after boot.
            Assert.DoesNotContain("[ad]", game.Do("wait 19.9"));
            var ads = game.Do("wait 0.2");
            Assert.Contains("[ad] interstitial created", ads);
            Assert.Contains("[ad] banner at BottomLeft created", ads);
            // The interstitial load is first requested between 49.9 and 50.2 seconds after boot,
            // about thirty seconds after the ads are created.
            Assert.DoesNotContain("load requested", game.Do("wait 29.8"));
            Assert.Contains("[ad] interstitial load requested", game.Do("wait 0.3"));
        }

        [Fact]
        public void FailedInterstitialIsAskedAgainThirtySecondsOn()
        {
            // With --offline, the interstitial load fails, and the retry is expected thirty
            // seconds later, between 79.9 and 80.2 seconds after boot.
            var game = new Game(1, null, "--offline");
            Assert.Contains("[ad] interstitial failed to load", game.Do("wait 50.1"));
            Assert.DoesNotContain("load requested", game.Do("wait 29.8"));
            Assert.Contains("[ad] interstitial load requested", game.Do("wait 0.3"));
        }

        /// <summary>
        /// Pieces appear in the order mouse, rock, fallen, witch, so a count of n shows the first
        /// n, each with its RawImage.
        /// </summary>
        [Theory]
        [InlineData("2", "two", new[] { "mouse", "rock" }, new[] { "fallen", "witch" })]
        [InlineData("3", "three", new[] { "mouse", "rock", "fallen" }, new[] { "witch" })]
        [InlineData("4", "four", new[] { "mouse", "rock", "fallen", "witch" }, new string[0])]
        public void CountShowsItsPanelAndOnePiecePerPlayer(string count, string panel, string[] shown, string[] hidden)
        {
            var game = new Game();
            game.Do("wait 1", "type InputField " + count, "press getno");
            Assert.True(Shown(panel));
            Assert.All(shown, n => { Assert.True(Shown(n)); Assert.True(Shown("RawImage" + n)); });
            Assert.All(hidden, n => Assert.False(Shown(n)));
            Assert.False(Shown("InputField"));
            Assert.False(Shown("warning"));
            Assert.Equal(int.Parse(count), Get<dontrohit>("ganju").playercount);
        }

        /// <summary>
        /// Out of range, empty and a leading-zero spelling of 2 are all refused, and the stored
        /// count stays at 0.
        /// </summary>
        [Theory]
        [InlineData("5")]
        [InlineData("")]
        [InlineData("02")]
        public void OtherCountsShowTheWarning(string count)
        {
            var game = new Game();
            game.Do("wait 1", "type InputField " + count, "press getno");
            Assert.True(Shown("warning"));
            Assert.True(Shown("InputField"));
            Assert.False(Shown("mouse"));
            Assert.Equal(0, Get<dontrohit>("ganju").playercount);
        }

        /// <summary>
        /// Each count's panel has its own back button.
        /// </summary>
        [Theory]
        [InlineData("2", "mainmenu", "two")]
        [InlineData("3", "mainmenu2", "three")]
        [InlineData("4", "mainmenu3", "four")]
        public void BackingOutBringsTheCountPromptBack(string count, string back, string panel)
        {
            var game = new Game();
            game.Do("wait 1", "type InputField " + count, "press getno", "press " + back);
            Assert.False(Shown(panel));
            Assert.False(Shown("mouse"));
            Assert.True(Shown("Players"));
            Assert.True(Shown("InputField"));
            Assert.True(Shown("pilotmouse"));
        }

        [Fact]
        public void NamesAreCheckedThenStoredAndTheHelperOpensOnlyTheFirstTime()
        {
            var game = new Game();
            // The third name is left empty, so the first check shows the empty-field warning.
            game.Do("wait 1", "type InputField 3", "press getno", "type Player1Name3 Ann", "type Player2Name3 Bob", "press addplay3");
            Assert.Equal("One of the field is empty. Try again...", Text("warningplay3"));
            // Ann in the third field repeats the first name.
            game.Do("type Player3Name3 Ann", "press addplay3");
            Assert.Equal("Warning : Duplicate Entry. Try again...", Text("warningplay3"));
            game.Do("type Player3Name3 Cy", "press addplay3");
            var names = Get<dontrohit>("ganju");
            Assert.Equal(new[] { "Ann", "Bob", "Cy" }, new[] { names.player1, names.player2, names.player3 });
            // This first game with a new prefs file goes to the helper scene.
            game.Do("wait 0.1");
            Assert.Equal("helper", Engine.ActiveScene);

            // The second game reuses the first one's prefs file, so it skips the helper and loads
            // the board from the menu between 9.8 and 10.1 seconds after the press.
            var again = new Game(1, game.Prefs);
            again.Do("wait 1", "type InputField 2", "press getno", "type Player1Name2 Ann", "type Player2Name2 Bob", "press addplay2");
            Assert.True(Shown("loading2"));
            again.Do("wait 9.8");
            Assert.Equal("Pilot", Engine.ActiveScene);
            again.Do("wait 0.3");
            Assert.Equal("alexcarter", Engine.ActiveScene);
        }

        [Fact]
        public void FourNamesWithAnyPairEqualAreRefused()
        {
            var game = new Game();
            // The duplicate pair is in the second and fourth fields, not side by side, so any pair
            // is compared.
            game.Do("wait 1", "type InputField 4", "press getno", "type Player1Name4 A", "type Player2Name4 B", "type Player3Name4 C", "type Player4Name4 B", "press addplay4");
            Assert.Equal("Warning : Duplicate Entry. Try again...", Text("warningplay4"));
            game.Do("type Player4Name4 D", "press addplay4", "wait 0.1");
            Assert.Equal("helper", Engine.ActiveScene);
            Assert.Equal("D", Get<dontrohit>("ganju").player4);
        }

        [Fact]
        public void HelpScreenLoadsTheBoardTenSecondsAfterThePress()
        {
            var game = new Game();
            // After a second on the help screen, the loading panel stays hidden until helphandplay
            // is pressed.
            game.Do("wait 1", "type InputField 2", "press getno", "type Player1Name2 A", "type Player2Name2 B", "press addplay2", "wait 1");
            Assert.False(Shown("loading"));
            game.Do("press helphandplay");
            Assert.True(Shown("loading"));
            // The board loads between 9.8 and 10.1 seconds after that press.
            game.Do("wait 9.8");
            Assert.Equal("helper", Engine.ActiveScene);
            game.Do("wait 0.3");
            Assert.Equal("alexcarter", Engine.ActiveScene);
        }

        [Fact]
        public void PressesRightAfterTheStartAndASceneChangeReachStartedScripts()
        {
            var game = new Game();
            // With no waits, these presses arrive in the first frame after boot and right after
            // the switch to the helper scene, and must still act without throwing.
            game.Do("type InputField 2", "press getno", "type Player1Name2 A", "type Player2Name2 B", "press addplay2", "press helphandplay");
            Assert.Equal("helper", Engine.ActiveScene);
            Assert.True(Shown("loading"));
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Fact]
        public void PopupsOpenAndClose()
        {
            var game = new Game();
            game.Do("wait 1");
            Assert.False(Shown("creditnames"));
            game.Do("press creditnamesc");
            Assert.True(Shown("creditnames"));
            game.Do("press closecreditbox");
            Assert.False(Shown("creditnames"));
            // The privacy page starts shown, unlike the credits box.
            Assert.True(Shown("Privacypage"));
            game.Do("press closepoltc");
            Assert.False(Shown("Privacypage"));
            game.Do("press vramclose");
            Assert.False(Shown("Checkramv"));
        }

        /// <summary>
        /// A saved record is the name, wins and matches joined by "+", plus a constant last field,
        /// all passed through GameControl.Encrypt as the game stores it.
        /// </summary>
        static string Record(string name, int wins, int matches) => GameControl.Encrypt(name + "+" + wins + "+" + matches + "+!!%^7$&*#2)X");

        [Fact]
        public void ScoreboardShowsTheTopThreeSavedPlayersByWins()
        {
            // Name, wins and matches text objects for ranks one to three.
            var rows = new[] { "winplayer1", "win1", "match1", "winplayer2", "win2", "match2", "winplayer3", "win3", "match3" };
            var prefs = Path.GetTempFileName();
            // The records go into a file that is then handed to the new game, so they exist before
            // it boots.
            PlayerPrefs.Path = prefs;
            // The list holds each saved name followed by "+", and each name keys its own record.
            PlayerPrefs.SetString("playerlist", "Ann+Bob+");
            PlayerPrefs.SetString("Ann", Record("Ann", 1, 4));
            PlayerPrefs.SetString("Bob", Record("Bob", 3, 5));
            var game = new Game(1, prefs);
            game.Do("wait 1");
            Assert.False(Shown("Scoreboard"));
            game.Do("press scorelkmenu");
            Assert.True(Shown("Scoreboard"));
            // Two saved players fill two rows and leave the third blank.
            Assert.Equal(new[] { "Bob", "3", "5", "Ann", "1", "4", "", "", "" }, rows.Select(Text));
            game.Do("press closebox");
            PlayerPrefs.SetString("playerlist", "Ann+Bob+Cy+Dee+");
            PlayerPrefs.SetString("Cy", Record("Cy", 0, 2));
            PlayerPrefs.SetString("Dee", Record("Dee", 2, 3));
            game.Do("press scorelkmenu");
            // Reopening reads the records again, so the two added players count: ordered by wins
            // 3, 2, 1, Bob, Dee and Ann fill the rows and Cy with 0 wins is left out.
            Assert.Equal(new[] { "Bob", "3", "5", "Dee", "2", "3", "Ann", "1", "4" }, rows.Select(Text));
            game.Do("press closebox");
            Assert.False(Shown("Scoreboard"));
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Theory]
        [InlineData(1300, true)]
        [InlineData(1301, false)]
        public void DeviceChecksShowMemoryAndWarnAtLowMemory(int memory, bool warned)
        {
            var game = new Game(1, null, "--memory", memory.ToString());
            game.Do("wait 0.1");
            Assert.Equal(memory.ToString(), Text("ramcheck"));
            Assert.Equal(warned, Get<UnityEngine.UI.Image>("systeminfocheck").enabled);
            // The show command prints what is drawn, which includes a GUI box.
            Assert.Contains("GUI box", game.Do("show"));
        }

        [Fact]
        public void ExitQuits()
        {
            var game = new Game();
            Assert.Contains("[quit]", game.Do("wait 1", "press exitgame"));
            Assert.True(Engine.Quit);
        }

        [Fact]
        public void LogoGoesAfterThreeAndAHalfSeconds()
        {
            var game = new Game();
            // At 3.4 s the logo is still up, and by 3.6 s it is gone.
            game.Do("wait 3.4");
            Assert.True(Shown("Logo"));
            game.Do("wait 0.2");
            Assert.False(Shown("Logo"));
        }
    }
}
