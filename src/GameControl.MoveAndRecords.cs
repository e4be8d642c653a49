/*
 * Keeps per-player win and match records in PlayerPrefs and lets one of sixteen pieces start
 * moving. MovePlayer turns a piece number into one piece's FollowThePath flag. Each of the four
 * SaveScores variants handles one winning seat. It reads the seat names from the dontrohit
 * component under ganju, adds a win and a match for the winner, adds a match for every other
 * seated player, and then calls playerlisting. playerlisting adds each name that has a record to a
 * '+'-separated "playerlist" entry. Each record is stored under the player's name as Encrypt of
 * "name+wins+matches+marker" and is read back through Decrypt and a split on '+'.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public partial class GameControl : MonoBehaviour
{
    //player chain via dice dot
    public static void MovePlayer (int playerToMove)
    {
        // Numbers 1 to 4 select the four main pieces, and 5 to 16 select three clone pieces per
        // player in player order, so 9 gives Player2Clone2 and 14 gives Player4Clone1. Any other
        // number matches no case and the method does nothing. Only the moveAllowed flag on the
        // chosen piece's FollowThePath component is set, and no movement happens inside this
        // method.
        switch (playerToMove)
        {
            case 1: {
                    player1.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 2: {
                    player2.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 3: {
                    player3.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 4: {
                    player4.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 5: {
                    Player1Clone1.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 6: {
                    Player1Clone2.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 7: {
                    Player1Clone3.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 8: {
                    Player2Clone1.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 9: {
                    Player2Clone2.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 10: {
                    Player2Clone3.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 11: {
                    Player3Clone1.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 12: {
                    Player3Clone2.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 13: {
                    Player3Clone3.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 14: {
                    Player4Clone1.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 15: {
                    Player4Clone2.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
            case 16: {
                    Player4Clone3.GetComponent<FollowThePath> ().moveAllowed = true;
                    break;
                }
        }


    }

    /// <summary>
    /// Saves the result of a game won by seat 1. The winner is updated first, then seats 2, 3 and 4
    /// are updated as losers, and the player list is refreshed last. Each seat's record lives under
    /// a PlayerPrefs key equal to that seat's name.
    /// </summary>
    void SaveScores ()
    {
        // Each name comes from a fresh GetComponentInChildren lookup on ganju. Because the name is
        // also the storage key, the same name always reaches the same record across games.
        string player1w = ganju.GetComponentInChildren<dontrohit> ().player1;
        string player2w = ganju.GetComponentInChildren<dontrohit> ().player2;
        string player3w = ganju.GetComponentInChildren<dontrohit> ().player3;
        string player4w = ganju.GetComponentInChildren<dontrohit> ().player4;
        //プレイヤー１ 
        if (PlayerPrefs.HasKey (player1w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString (player1w);
            string record = Decrypt(leaderboardscore);
            // A decrypted record splits into four fields: name, wins, matches and the fixed
            // trailing marker.
            string[] fields = record.Split ('+');

            // The winner's record is rewritten only when its first field equals the name and its
            // fourth equals the marker. Otherwise the stored value is left as it was and no win or
            // match is counted for this game.
            if (fields [0] == player1w && fields [3] == "!!%^7$&*#2)X")
            {
                int wins = int.Parse (fields [1]);
                int matches = int.Parse (fields [2]);
                // Both counters go up by one for the winner, so a stored "Ann+4+9+marker" becomes
                // "Ann+5+10+marker".
                int newWins = wins + 1;
                int newMatches = matches + 1;
                string NewLeaderboard;
                NewLeaderboard = player1w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
                // The rebuilt record is encrypted before saving, and it keeps the same field order
                // that the Split above expects on the next read.
                string Cipher = Encrypt(NewLeaderboard);
                PlayerPrefs.SetString(player1w, Cipher);
            }
            else
            {
            }
        }
        else
        {
            string NewLeaderboard6;
            // A winner with no stored record starts at one win in one match.
            NewLeaderboard6 = player1w + "+1" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player1w, Cipher7);
        }
        //玩家2
        if (PlayerPrefs.HasKey(player2w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player2w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            // Loser records are parsed without the name and marker check that the winner gets.
            // Wins are copied unchanged and matches go up by one, so "Bo+2+7+marker" becomes
            // "Bo+2+8+marker".
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player2w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player2w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            // A loser with no stored record starts at zero wins in one match.
            NewLeaderboard6 = player2w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player2w, Cipher7);
        }

        //玩家3
        if (player3w == "")
        {

        }
        else if (PlayerPrefs.HasKey(player3w))
        {
            // Seats 3 and 4 are tested for an empty name first, so an empty seat in a smaller game
            // gets no record. Seats 1 and 2 are always written.
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player3w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player3w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player3w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player3w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player3w, Cipher7);
        }
        //玩家4

        if (player4w == "")
        {

        }
        else if (PlayerPrefs.HasKey(player4w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player4w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player4w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player4w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player4w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player4w, Cipher7);
        }
        // The list is refreshed after all records are saved, because playerlisting only lists
        // names that already have a PlayerPrefs key, and a first-time player's key is created just
        // above.
        playerlisting();
    }

    /// <summary>
    /// Saves the result of a game won by seat 2. It follows the same steps as SaveScores with seats
    /// 1 and 2 swapped: seat 2 gets the checked win-and-match update, then seats 1, 3 and 4 get a
    /// match each.
    /// </summary>
    void SaveScores2 ()
    {
        string player1w = ganju.GetComponentInChildren<dontrohit> ().player1;
        string player2w = ganju.GetComponentInChildren<dontrohit> ().player2;
        string player3w = ganju.GetComponentInChildren<dontrohit> ().player3;
        string player4w = ganju.GetComponentInChildren<dontrohit> ().player4;
        if (PlayerPrefs.HasKey (player2w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player2w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');

            // As for seat 1 in SaveScores, a record whose name or marker field does not match is
            // left unchanged.
            if (fields [0] == player2w && fields [3] == "!!%^7$&*#2)X")
            {
                int wins = int.Parse (fields [1]);
                int matches = int.Parse (fields [2]);
                int newWins = wins + 1;
                int newMatches = matches + 1;
                string NewLeaderboard;
                NewLeaderboard = player2w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
                string Cipher = Encrypt(NewLeaderboard);
                PlayerPrefs.SetString(player2w, Cipher);
            }
            else
            {

            }
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player2w + "+1" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player2w, Cipher7);
        }
        // Seat 1 is now a loser, so only its match count changes, or it starts at "+0+1" if it has
        // no record.
        if (PlayerPrefs.HasKey(player1w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player1w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player1w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player1w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player1w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player1w, Cipher7);
        }




        //玩家3
        if (player3w == "")
        {

        }
        else if (PlayerPrefs.HasKey(player3w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player3w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player3w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player3w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player3w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player3w, Cipher7);
        }
        //玩家4

        if (player4w == "")
        {

        }
        else if (PlayerPrefs.HasKey(player4w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player4w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player4w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player4w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player4w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player4w, Cipher7);
        }
        // Refreshing the list last lets a new name written above be included.
        playerlisting();
    }
    /// <summary>
    /// Saves the result of a game won by seat 3. The winner gets the checked update, then seats 1
    /// and 2 always gain a match and seat 4 gains one unless its name is empty. Seat 3 goes
    /// straight to the HasKey test here, without the empty-name test used in the other variants.
    /// </summary>
    void SaveScores3 ()
    {
        string player1w = ganju.GetComponentInChildren<dontrohit> ().player1;
        string player2w = ganju.GetComponentInChildren<dontrohit> ().player2;
        string player3w = ganju.GetComponentInChildren<dontrohit> ().player3;
        string player4w = ganju.GetComponentInChildren<dontrohit> ().player4;
        if (PlayerPrefs.HasKey (player3w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player3w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');

            // Only a record that carries this name and the marker gains the win.
            if (fields [0] == player3w && fields [3] == "!!%^7$&*#2)X")
            {
                int wins = int.Parse (fields [1]);
                int matches = int.Parse (fields [2]);
                int newWins = wins + 1;
                int newMatches = matches + 1;
                string NewLeaderboard;
                NewLeaderboard = player3w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
                string Cipher = Encrypt(NewLeaderboard);
                PlayerPrefs.SetString(player3w, Cipher);
            }
            else
            {

            }
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player3w + "+1" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player3w, Cipher7);
        }
        // Seats 1 and 2 are written as losers whatever their names are.
        if (PlayerPrefs.HasKey(player1w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player1w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player1w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player1w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player1w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player1w, Cipher7);
        }

        if (PlayerPrefs.HasKey(player2w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player2w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player2w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player2w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player2w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player2w, Cipher7);
        }
        //玩家4

        if (player4w == "")
        {

        }
        else if (PlayerPrefs.HasKey(player4w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player4w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player4w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player4w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player4w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player4w, Cipher7);
        }
        // The list refresh again comes after every record is in place.
        playerlisting();
    }
    /// <summary>
    /// Saves the result of a game won by seat 4. The winner gets the checked update, then seats 1,
    /// 2 and 3 each gain a match. In this variant neither seat 4 nor seat 3 is tested for an empty
    /// name before its HasKey lookup.
    /// </summary>
    void SaveScores4 ()
    {
        string player1w = ganju.GetComponentInChildren<dontrohit> ().player1;
        string player2w = ganju.GetComponentInChildren<dontrohit> ().player2;
        string player3w = ganju.GetComponentInChildren<dontrohit> ().player3;
        string player4w = ganju.GetComponentInChildren<dontrohit> ().player4;
        if (PlayerPrefs.HasKey (player4w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player4w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');

            // The record is updated only if its first field is this name and its fourth field is
            // the marker.
            if (fields [0] == player4w && fields [3] == "!!%^7$&*#2)X")
            {
                int wins = int.Parse (fields [1]);
                int matches = int.Parse (fields [2]);
                int newWins = wins + 1;
                int newMatches = matches + 1;
                string NewLeaderboard;
                NewLeaderboard = player4w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
                string Cipher = Encrypt(NewLeaderboard);
                PlayerPrefs.SetString(player4w, Cipher);
            }
            else
            {

            }
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player4w + "+1" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player4w, Cipher7);
        }
        if (PlayerPrefs.HasKey(player1w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player1w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player1w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player1w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player1w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player1w, Cipher7);
        }

        if (PlayerPrefs.HasKey(player2w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player2w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player2w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player2w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player2w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player2w, Cipher7);
        }

        // Seat 3 is handled like seats 1 and 2 here, with no empty-name test, so an empty name
        // goes straight to the HasKey lookup.
        if (PlayerPrefs.HasKey(player3w))
        {
            string leaderboardscore;
            leaderboardscore = PlayerPrefs.GetString(player3w);
            string record = Decrypt(leaderboardscore);
            string[] fields = record.Split ('+');
            int wins = int.Parse (fields [1]);
            int matches = int.Parse (fields [2]);
            int newWins = wins;
            int newMatches = matches + 1;
            string NewLeaderboard;
            NewLeaderboard = player3w + "+" + newWins + "+" + newMatches + "+!!%^7$&*#2)X";
            string Cipher = Encrypt(NewLeaderboard);
            PlayerPrefs.SetString(player3w, Cipher);
        }
        else
        {
            string NewLeaderboard6;
            NewLeaderboard6 = player3w + "+0" + "+1" + "+!!%^7$&*#2)X";
            string Cipher7 = Encrypt(NewLeaderboard6);
            PlayerPrefs.SetString(player3w, Cipher7);
        }

        // The refresh runs last so that names given their first record above are found.
        playerlisting();
    }
    /// <summary>
    /// Adds each seated name that has a stored record to the "playerlist" entry, at most once. The
    /// entry is one string of names, each followed by '+'. The method reads worldonfit as a found
    /// flag and expects it to be 0 on entry.
    /// </summary>
    void playerlisting ()
    {
        string player1w = ganju.GetComponentInChildren<dontrohit> ().player1;
        string player2w = ganju.GetComponentInChildren<dontrohit> ().player2;
        string player3w = ganju.GetComponentInChildren<dontrohit> ().player3;
        string player4w = ganju.GetComponentInChildren<dontrohit> ().player4;
        if (PlayerPrefs.HasKey ("playerlist"))
        {

        }
        else
        {
            // Creating the entry with an empty value means it exists from the first call onward,
            // so the reads below start from an empty list.
            PlayerPrefs.SetString ("playerlist", "");
        }
        // Only a name with a saved record is listed, which is why the SaveScores variants call
        // this method after writing.
        if (PlayerPrefs.HasKey (player1w))
        {
            string PLAYE1 = PlayerPrefs.GetString ("playerlist");
            // Splitting "Ann+Bob+" gives "Ann", "Bob" and an empty last entry, and the loop
            // compares the name against each entry exactly.
            string[] sayi1 = PLAYE1.Split ('+');
            for (int len = 0; len < sayi1.Length; len++)
            {
                if (sayi1 [len] == player1w)
                {
                    // The loop does not stop on a match. It only records, through the flag, that
                    // the name is already present.
                    worldonfit = 1;
                }
            }
            if (worldonfit == 0)
            {
                // The name is appended with a trailing '+', so "Ann+Bob+" becomes "Ann+Bob+Cy+"
                // and the list keeps ending in the separator.
                PlayerPrefs.SetString ("playerlist", PLAYE1 + player1w + "+");
            }
            // The flag is reset whether or not the name was added, so the next seat's check starts
            // from 0.
            worldonfit = 0;
        }
        if (PlayerPrefs.HasKey (player2w))
        {
            // The list is re-read for each seat so that a name appended for an earlier seat in
            // this call is seen.
            string PLAYE1 = PlayerPrefs.GetString ("playerlist");
            string[] sayi1 = PLAYE1.Split ('+');
            for (int len = 0; len < sayi1.Length; len++)
            {
                if (sayi1 [len] == player2w)
                {
                    worldonfit = 1;
                }
            }
            if (worldonfit == 0)
            {
                PlayerPrefs.SetString ("playerlist", PLAYE1 + player2w + "+");
            }
            worldonfit = 0;
        }
        // Empty names for seats 3 and 4 are skipped, so they are never appended.
        if (player3w == "")
        {

        }
        else if (PlayerPrefs.HasKey (player3w))
        {
            // The same search and append is applied to seat 3.
            string PLAYE1 = PlayerPrefs.GetString ("playerlist");
            string[] sayi1 = PLAYE1.Split ('+');
            for (int len = 0; len < sayi1.Length; len++)
            {
                if (sayi1 [len] == player3w)
                {
                    worldonfit = 1;
                }
            }
            if (worldonfit == 0)
            {
                PlayerPrefs.SetString ("playerlist", PLAYE1 + player3w + "+");
            }
            worldonfit = 0;
        }
        if (player4w == "")
        {

        }
        else if (PlayerPrefs.HasKey (player4w))
        {
            // The same search and append is applied to seat 4, and the flag reset after it leaves
            // worldonfit at 0 for the next call.
            string PLAYE1 = PlayerPrefs.GetString ("playerlist");
            string[] sayi1 = PLAYE1.Split ('+');
            for (int len = 0; len < sayi1.Length; len++)
            {
                if (sayi1 [len] == player4w)
                {
                    worldonfit = 1;
                }
            }
            if (worldonfit == 0)
            {
                PlayerPrefs.SetString ("playerlist", PLAYE1 + player4w + "+");
            }
            worldonfit = 0;
        }
    }


    /// <summary>
    /// Encrypt and Decrypt both hash this string into the cipher key. Changing it makes every
    /// record saved under the old value fail to decrypt into the expected fields.
    /// </summary>
    private static string key = "ENCRYPTION_KEY_PLACEHOLDER";//key to hash encryption and decryption

    /// <summary>
    /// Turns a record string into the Base64 text that the SaveScores variants store in
    /// PlayerPrefs. It must stay paired with Decrypt, which undoes these steps in reverse order.
    /// </summary>
    public static string Encrypt (string text)
    {
        using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider ())
        {
            using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider ())
            {
                // MD5 of the UTF-8 key bytes gives 16 bytes, which TripleDES takes as a two-part
                // key. The same string therefore always yields the same key.
                tdes.Key = md5.ComputeHash (Encoding.UTF8.GetBytes (key));
                // ECB encrypts each 8-byte block on its own without an IV, so identical records
                // always produce identical stored text.
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform transform = tdes.CreateEncryptor ())
                {
                    byte[] textBytes = Encoding.UTF8.GetBytes (text);
                    // PKCS7 always adds padding up to a multiple of 8 bytes. A 12-byte record
                    // becomes 16 bytes, and a 16-byte record gains a full extra block to reach 24.
                    byte[] bytes = transform.TransformFinalBlock (textBytes, 0, textBytes.Length);
                    // Base64 makes the binary output storable as a PlayerPrefs string. 16
                    // encrypted bytes become 24 characters and 24 bytes become 32.
                    return Convert.ToBase64String (bytes, 0, bytes.Length);
                }
            }
        }
    }

    /// <summary>
    /// Recovers a record string from text written by Encrypt. The SaveScores variants split the
    /// result on '+' and read fields by position.
    /// </summary>
    public static string Decrypt (string cipher)
    {
        using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider ())
        {
            using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider ())
            {
                // The key, mode and padding must match Encrypt exactly, or the bytes will not
                // decrypt back to the saved record.
                tdes.Key = md5.ComputeHash (Encoding.UTF8.GetBytes (key));
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform transform = tdes.CreateDecryptor ())
                {
                    // Convert.FromBase64String throws a FormatException if the stored text is not
                    // valid Base64.
                    byte[] cipherBytes = Convert.FromBase64String (cipher);
                    byte[] bytes = transform.TransformFinalBlock (cipherBytes, 0, cipherBytes.Length);
                    // The padding is removed by TransformFinalBlock, and the remaining bytes are
                    // decoded as UTF-8 to match how Encrypt encoded the text.
                    return Encoding.UTF8.GetString (bytes);
                }
            }
        }
    }
}
