/*
 * Builds a top-three leaderboard from PlayerPrefs each time the object is enabled. The
 * "playerlist" value holds '+'-separated keys, and each key's value is a Base64 string that
 * Decrypt turns back into "name+power+match". Entries become BadGuys, are sorted and reversed, and
 * the first three fill Text components under tagged objects. Encrypt and Decrypt share the static
 * key and the same Triple DES settings, so both must change together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Security.Cryptography;
using System.Text;


public class Scoreboard : MonoBehaviour
{
    /// <summary>
    /// Both Encrypt and Decrypt hash this with MD5 into the 16-byte Triple DES key; changing it
    /// makes every stored entry undecryptable.
    /// </summary>
    private static string key = "ENCRYPTION_KEY_PLACEHOLDER";
   
    GameObject winplayer1;
    GameObject win1;
    GameObject match1;

    GameObject winplayer2;
    GameObject win2;
    GameObject match2;

    GameObject winplayer3;
    GameObject win3;
    GameObject match3;
    GameObject Background;

    /// <summary>
    /// Runs on each enable, so the board reflects current PlayerPrefs; without a "playerlist" key
    /// the texts stay untouched.
    /// </summary>
    void OnEnable()
    {
        if (PlayerPrefs.HasKey("playerlist"))
        {

            List<BadGuys> ScoreRound = new List<BadGuys>();
            string listplayers = PlayerPrefs.GetString("playerlist");
            string[] splitplayers = listplayers.Split('+');
            for (int i = 0; i < splitplayers.Length; i = i + 1)
            {
                string ii = PlayerPrefs.GetString(splitplayers[i]);
                // GetString returns an empty string for an absent key, so missing entries are
                // skipped.
                if (ii == string.Empty) continue;
                
                string decrypted = Scoreboard.Decrypt(ii);
                
                // Needs at least three fields with an integer second field, or the indexing or
                // int.Parse below throws.
                string[] namepowermatch = decrypted.Split('+');
               

                String currentname = namepowermatch[0];
                int currentpower = int.Parse(namepowermatch[1]);
                String currmatch = namepowermatch[2];
                String currmatch2 = "+" + namepowermatch[2];

                // The match is rejoined to the name with '+' so it can be split out later;
                // "Ann+42+7" becomes BadGuys("Ann+7", 42) and shows Ann, 42 and 7.
                ScoreRound.Add(new BadGuys(namepowermatch[0] + currmatch2, currentpower));

            }
            // Sort follows the ordering BadGuys defines, and Reverse flips it to run from largest
            // to smallest.
            ScoreRound.Sort();
            ScoreRound.Reverse();
            for (int i = 0; i <1; i++)
            {
                
                // Slots past the list's end get two empty strings, so the indexing below works and
                // that row is cleared.
                string[] namewithmatch = ScoreRound.Count > 0 ? ScoreRound[0].name.Split('+') : new string[] { "", "" };

                string[] namewithmatch2 = ScoreRound.Count > 1 ? ScoreRound[1].name.Split('+') : new string[] { "", "" };

                string[] namewithmatch3 = ScoreRound.Count > 2 ? ScoreRound[2].name.Split('+') : new string[] { "", "" };

                string wname1 = namewithmatch[0];
                string wname2 = namewithmatch2[0];
                string wname3 = namewithmatch3[0];

                // Each tag needs a matching object with a child Text, since FindWithTag returns
                // null when nothing matches.
                winplayer1 = GameObject.FindWithTag("winplayer1");
                winplayer1.GetComponentInChildren<Text>().text = wname1;

                win1 = GameObject.FindWithTag("win1");
                win1.GetComponentInChildren<Text>().text = ScoreRound.Count > 0 ? ScoreRound[0].power.ToString() : "";

                match1 = GameObject.FindWithTag("match1");
                match1.GetComponentInChildren<Text>().text = namewithmatch[1];

                winplayer2 = GameObject.FindWithTag("winplayer2");
                winplayer2.GetComponentInChildren<Text>().text = wname2;

                win2 = GameObject.FindWithTag("win2");
                win2.GetComponentInChildren<Text>().text = ScoreRound.Count > 1 ? ScoreRound[1].power.ToString() : "";

                match2 = GameObject.FindWithTag("match2");
                match2.GetComponentInChildren<Text>().text = namewithmatch2[1];

                winplayer3 = GameObject.FindWithTag("winplayer3");
                winplayer3.GetComponentInChildren<Text>().text = wname3;

                win3 = GameObject.FindWithTag("win3");
                win3.GetComponentInChildren<Text>().text = ScoreRound.Count > 2 ? ScoreRound[2].power.ToString() : "";

                match3 = GameObject.FindWithTag("match3");
                match3.GetComponentInChildren<Text>().text = namewithmatch3[1];
            }

        }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    



    /// <summary>
    /// Returns Base64 of ECB, PKCS7-padded ciphertext, so equal plaintexts always give equal
    /// strings.
    /// </summary>
    public static string Encrypt(string text)
    {
        using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
        {
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            {
                des.Key = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform encryptor = des.CreateEncryptor())
                {
                    byte[] buffer = UTF8Encoding.UTF8.GetBytes(text);
                    byte[] result = encryptor.TransformFinalBlock(buffer, 0, buffer.Length);
                    return Convert.ToBase64String(result, 0, result.Length);
                }
            }
        }
    }
    /// <summary>
    /// Mirrors Encrypt; input that is not Base64 makes FromBase64String throw.
    /// </summary>
    public static string Decrypt(string cipher)
    {
        using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
        {
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            {
                des.Key = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform decryptor = des.CreateDecryptor())
                {
                    byte[] buffer = Convert.FromBase64String(cipher);
                    byte[] result = decryptor.TransformFinalBlock(buffer, 0, buffer.Length);
                    return UTF8Encoding.UTF8.GetString(result);
                }
            }
        }
    }
}
