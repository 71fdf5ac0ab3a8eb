/*
 * Shows fixed dimension strings for one selected type on five UI labels, and returns to the menu
 * scene on Escape. Each public parameterless method belongs to one type and overwrites the same
 * five labels with literal strings, so the last method called decides what is shown. No value is
 * parsed or computed. Decimals are written with a comma, as in nl-NL, and appear exactly as typed.
 * Start blanks four labels before any choice is made.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using static UnityEngine.Application;

public class HoeschAfmManager : MonoBehaviour
{ 
    /// <summary>
    /// Its values are 105, 115, 135 or 140, which is the calculator's TypeData.Breedte for the type
    /// of the same name, multiplied by 100.
    /// </summary>
    public Text Breedte;
    public Text Hoogte;
    public Text DeText;
    public Text DaText;
    public Text Soort;

    /// <summary>
    /// Clears four labels so no figures show until a type is chosen; Soort is not cleared and keeps
    /// whatever text the scene gives it.
    /// </summary>
    void Start()
    {
        Breedte.text = "";
        Hoogte.text = "";
        DeText.text = "";
        DaText.text = "";
    }

    void Update()
    {
        Breedte.text = Breedte.text;
        Hoogte.text = Hoogte.text;

        // GetKey stays true on every frame the key is held; on Android the back button also
        // arrives as Escape, so it leaves this screen as well.
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    /// <summary>
    /// Identical to H1200 and H1205 apart from Soort, so a change to one of these three does not
    /// carry over to the others.
    /// </summary>
    public void H12()
    {
        Breedte.text = "115";
        Hoogte.text = "26";
        Soort.text = "H12";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }

    /// <summary>
    /// Shares Breedte "105" and Hoogte "19" with H122; only Soort, DeText and DaText tell the two
    /// apart on screen.
    /// </summary>
    public void H95()
    {
        Breedte.text = "105";
        Hoogte.text = "19";
        Soort.text = "H95";
        DeText.text = "8";
        DaText.text = "8";
    }

    public void H116()
    {
        Breedte.text = "105";
        Hoogte.text = "25";
        Soort.text = "H116";
        DeText.text = "9,3";
        DaText.text = "9";
    }

    public void H122()
    {
        Breedte.text = "105";
        Hoogte.text = "19";
        Soort.text = "H122";
        DeText.text = "11";
        DaText.text = "10,7";
    }

    public void H134()
    {
        Breedte.text = "105";
        Hoogte.text = "30";
        Soort.text = "H134";
        DeText.text = "10";
        DaText.text = "9,5";
    }

    public void H155()
    {
        Breedte.text = "105";
        Hoogte.text = "30";
        Soort.text = "H155";
        DeText.text = "12,8";
        DaText.text = "9,8";
    }

    public void H175()
    {
        Breedte.text = "105";
        Hoogte.text = "34";
        Soort.text = "H175";
        DeText.text = "14";
        DaText.text = "10";
    }

    public void H215()
    {
        Breedte.text = "105";
        Hoogte.text = "34";
        Soort.text = "H215";
        DeText.text = "18,8";
        DaText.text = "12";
    }

    public void H1105()
    {
        Breedte.text = "115";
        Hoogte.text = "26";
        Soort.text = "H1105";
        DeText.text = "8,8";
        DaText.text = "8,8";
    }

    public void H1200()
    {
        Breedte.text = "115";
        Hoogte.text = "26";
        Soort.text = "H1200";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }

    public void H1205()
    {
        Breedte.text = "115";
        Hoogte.text = "26";
        Soort.text = "H1205";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }

    public void H1400()
    {
        Breedte.text = "115";
        Hoogte.text = "42";
        Soort.text = "H1400";
        DeText.text = "10,8";
        DaText.text = "10,8";
    }

    public void H1605()
    {
        Breedte.text = "115";
        Hoogte.text = "35";
        Soort.text = "H1605";
        DeText.text = "9,2";
        DaText.text = "8,1";
    }

    public void H1700()
    {
        Breedte.text = "115";
        Hoogte.text = "35";
        Soort.text = "H1700";
        DeText.text = "10";
        DaText.text = "9";
    }

    public void H1705K()
    {
        Breedte.text = "115";
        Hoogte.text = "35";
        Soort.text = "H1705K";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }

    public void H1707()
    {
        Breedte.text = "140";
        Hoogte.text = "42";
        Soort.text = "H1707";
        DeText.text = "8,7";
        DaText.text = "8,5";
    }

    public void H1805()
    {
        Breedte.text = "115";
        Hoogte.text = "35";
        Soort.text = "H1805";
        DeText.text = "10,8";
        DaText.text = "9,9";
    }

    public void H1807()
    {
        Breedte.text = "140";
        Hoogte.text = "42";
        Soort.text = "H1807";
        DeText.text = "9,2";
        DaText.text = "9";
    }

    /// <summary>
    /// Hoogte is the text "42,10" here and in H2007, where every other type gives a whole number;
    /// it is only displayed, so the trailing zero stays visible.
    /// </summary>
    public void H1907()
    {
        Breedte.text = "140";
        Hoogte.text = "42,10";
        Soort.text = "H1907";
        DeText.text = "9,7";
        DaText.text = "9,5";
    }

    public void H2007()
    {
        Breedte.text = "140";
        Hoogte.text = "42,10";
        Soort.text = "H2007";
        DeText.text = "10,3";
        DaText.text = "10,1";
    }

    public void H2305()
    {
        Breedte.text = "115";
        Hoogte.text = "35";
        Soort.text = "H2305";
        DeText.text = "11,1";
        DaText.text = "8,4";
    }

    public void H2405()
    {
        Breedte.text = "115";
        Hoogte.text = "35";
        Soort.text = "H2405";
        DeText.text = "12,1";
        DaText.text = "9";
    }

    public void H2407()
    {
        Breedte.text = "140";
        Hoogte.text = "44";
        Soort.text = "H2407";
        DeText.text = "11";
        DaText.text = "11";
    }

    public void H2500()
    {
        Breedte.text = "115";
        Hoogte.text = "35";
        Soort.text = "H2500";
        DeText.text = "12,5";
        DaText.text = "9,5";
    }

    public void H2507()
    {
        Breedte.text = "140";
        Hoogte.text = "44";
        Soort.text = "H2507";
        DeText.text = "11,5";
        DaText.text = "11,5";
    }

    /// <summary>
    /// The only type with Breedte "135"; every other method uses 105, 115 or 140.
    /// </summary>
    public void H2600()
    {
        Breedte.text = "135";
        Hoogte.text = "44";
        Soort.text = "H2600";
        DeText.text = "13,2";
        DaText.text = "12";
    }

    public void H2607()
    {
        Breedte.text = "140";
        Hoogte.text = "44";
        Soort.text = "H2607";
        DeText.text = "12";
        DaText.text = "12";
    }

    public void H2707()
    {
        Breedte.text = "140";
        Hoogte.text = "44";
        Soort.text = "H2707";
        DeText.text = "12,7";
        DaText.text = "12,7";
    }

    public void H2807()
    {
        Breedte.text = "140";
        Hoogte.text = "44";
        Soort.text = "H2807";
        DeText.text = "13,1";
        DaText.text = "13,1";
    }

    /// <summary>
    /// H3607 through H4007 all share Breedte "140" and Hoogte "50", and in each of them DeText is
    /// larger than DaText.
    /// </summary>
    public void H3607()
    {
        Breedte.text = "140";
        Hoogte.text = "50";
        Soort.text = "H3607";
        DeText.text = "16,8";
        DaText.text = "10,8";
    }

    public void H3707()
    {
        Breedte.text = "140";
        Hoogte.text = "50";
        Soort.text = "H3707";
        DeText.text = "17";
        DaText.text = "11,4";
    }

    public void H3807()
    {
        Breedte.text = "140";
        Hoogte.text = "50";
        Soort.text = "H3807";
        DeText.text = "18";
        DaText.text = "12";
    }

    public void H3907()
    {
        Breedte.text = "140";
        Hoogte.text = "50";
        Soort.text = "H3907";
        DeText.text = "18,7";
        DaText.text = "12,7";
    }

    public void H4007()
    {
        Breedte.text = "140";
        Hoogte.text = "50";
        Soort.text = "H4007";
        DeText.text = "19";
        DaText.text = "13";
    }
}
