/*
 * Shows one fixed set of values per profile in six Text fields: each public method overwrites
 * Breedte, Hoogte, Bek, Soort, DeText and DaText with literal strings, replacing whatever the
 * previous call showed. Start blanks five of the fields, and Update loads Scene_Menu while Escape
 * is held. The values are display strings written with a decimal comma, and nothing in this class
 * converts them to numbers. In every entry, Breedte follows the width group named in Soort: 700
 * gives 140, 750 gives 150, 770 gives 154 and 800 gives 160.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class AzAfmManager : MonoBehaviour
{
    /// <summary>
    /// All six Text references must be assigned in the scene, because Start and every profile
    /// method write to them without a null check; a missing one throws NullReferenceException.
    /// </summary>
    public Text Breedte;
    public Text Hoogte;
    public Text Bek;
    public Text DeText;
    public Text DaText;
    public Text Soort;

    /// <summary>
    /// Soort is not blanked here, so it keeps its scene text until the first profile method runs.
    /// </summary>
    void Start()
    {
        Breedte.text = "";
        Hoogte.text = "";
        Bek.text = "";
        DeText.text = "";
        DaText.text = "";
    }
    void Update()
    {

        Breedte.text = Breedte.text;
        Hoogte.text = Hoogte.text;
        Bek.text = Bek.text;

        // GetKey is true on every frame the key is held, so the scene load is requested on each of
        // those frames until the scene changes.
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    /// <summary>
    /// Every profile method sets all six fields, so the display never mixes two profiles; a new
    /// entry must set all six, or values from the previous selection stay visible.
    /// </summary>
    public void AZ12700()
    {
        Breedte.text = "140";
        Hoogte.text = "31,40";
        Bek.text = "35";
        Soort.text = "AZ12 700";
        DeText.text = "8,5";
        DaText.text = "8,5";
    }

    public void AZ12770()
    {
        Breedte.text = "154";
        Hoogte.text = "34,35";
        Bek.text = "34,60";
        Soort.text = "AZ12 770";
        DeText.text = "8,5";
        DaText.text = "8,5";
    }
    public void AZ13700()
    {
        Breedte.text = "140";
        Hoogte.text = "31,50";
        Bek.text = "35";
        Soort.text = "AZ13 700";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }

    /// <summary>
    /// The three 10/10 entries (this one, AZ147701010 and AZ181010) set DeText and DaText both to
    /// 10 and keep the Breedte and Bek of their base entry; only Hoogte moves slightly, here 31,60
    /// against 31,50 in AZ13700.
    /// </summary>
    public void AZ137001010()
    {
        Breedte.text = "140";
        Hoogte.text = "31,60";
        Bek.text = "35";
        Soort.text = "AZ13 700 10/10";
        DeText.text = "10";
        DaText.text = "10";
    }

    public void AZ13770()
    {
        Breedte.text = "154";
        Hoogte.text = "34,40";
        Bek.text = "34,60";
        Soort.text = "AZ13 770";
        DeText.text = "9";
        DaText.text = "9";
    }
    public void AZ14700()
    {
        Breedte.text = "140";
        Hoogte.text = "31,60";
        Bek.text = "35";
        Soort.text = "AZ14 700";
        DeText.text = "10,5";
        DaText.text = "10,5";
    }
    public void AZ14770()
    {
        Breedte.text = "154";
        Hoogte.text = "34,45";
        Bek.text = "34,60";
        Soort.text = "AZ14 770";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }

    public void AZ147701010()
    {
        Breedte.text = "154";
        Hoogte.text = "34,50";
        Bek.text = "34,60";
        Soort.text = "AZ14 770 10/10";
        DeText.text = "10";
        DaText.text = "10";
    }
    public void AZ17700()
    {
        Breedte.text = "140";
        Hoogte.text = "41,95";
        Bek.text = "34,60";
        Soort.text = "AZ17 700";
        DeText.text = "8,5";
        DaText.text = "8,5";
    }
    /// <summary>
    /// Entries with no width group in Soort use Breedte 126 (AZ18, AZ18 10/10, AZ26, AZ36) or 116
    /// (AZ46, AZ48, AZ50).
    /// </summary>
    public void AZ18()
    {
        Breedte.text = "126";
        Hoogte.text = "38";
        Bek.text = "34,80";
        Soort.text = "AZ18";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }

    public void AZ181010()
    {
        Breedte.text = "126";
        Hoogte.text = "38,05";
        Bek.text = "34,80";
        Soort.text = "AZ18 10/10";
        DeText.text = "10";
        DaText.text = "10";
    }
    public void AZ18700()
    {
        Breedte.text = "140";
        Hoogte.text = "42";
        Bek.text = "34,60";
        Soort.text = "AZ18 700";
        DeText.text = "9";
        DaText.text = "9";
    }
    public void AZ18800()
    {
        Breedte.text = "160";
        Hoogte.text = "44,90";
        Bek.text = "42,80";
        Soort.text = "AZ18 800";
        DeText.text = "8,5";
        DaText.text = "8,5";
    }
    public void AZ19700()
    {
        Breedte.text = "140";
        Hoogte.text = "42,10";
        Bek.text = "34,60";
        Soort.text = "AZ19 700";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }
    /// <summary>
    /// Matches AZ19700 in Breedte, Hoogte and Bek; only DeText and DaText change, from 9,5 to 10.
    /// </summary>
    public void AZ20700()
    {
        Breedte.text = "140";
        Hoogte.text = "42,10";
        Bek.text = "34,60";
        Soort.text = "AZ20 700";
        DeText.text = "10";
        DaText.text = "10";
    }
    public void AZ20800()
    {
        Breedte.text = "160";
        Hoogte.text = "45";
        Bek.text = "42,80";
        Soort.text = "AZ20 800";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }
    public void AZ22800()
    {
        Breedte.text = "160";
        Hoogte.text = "45,10";
        Bek.text = "42,80";
        Soort.text = "AZ22 800";
        DeText.text = "10,5";
        DaText.text = "10,5";
    }
    /// <summary>
    /// DeText and DaText differ here (11,5 against 9), while every entry above this one sets them
    /// to the same value.
    /// </summary>
    public void AZ23800()
    {
        Breedte.text = "160";
        Hoogte.text = "47,40";
        Bek.text = "42,60";
        Soort.text = "AZ23 800";
        DeText.text = "11,5";
        DaText.text = "9";
    }
    public void AZ24700()
    {
        Breedte.text = "140";
        Hoogte.text = "45,90";
        Bek.text = "36,10";
        Soort.text = "AZ24 700";
        DeText.text = "11,2";
        DaText.text = "11,2";
    }

    /// <summary>
    /// Each N entry sets DeText above DaText; this one keeps the Breedte, Hoogte and Bek of AZ24700
    /// and changes only those two fields.
    /// </summary>
    public void AZ24700N()
    {
        Breedte.text = "140";
        Hoogte.text = "45,90";
        Bek.text = "36,10";
        Soort.text = "AZ24 700N";
        DeText.text = "12,5";
        DaText.text = "9";
    }

    public void AZ25800()
    {
        Breedte.text = "160";
        Hoogte.text = "47,50";
        Bek.text = "42,60";
        Soort.text = "AZ25 800";
        DeText.text = "12,5";
        DaText.text = "10";
    }

    public void AZ26()
    {
        Breedte.text = "126";
        Hoogte.text = "42,70";
        Bek.text = "34,70";
        Soort.text = "AZ26";
        DeText.text = "13";
        DaText.text = "12,2";
    }

    public void AZ26700()
    {
        Breedte.text = "140";
        Hoogte.text = "46";
        Bek.text = "36,10";
        Soort.text = "AZ26 700";
        DeText.text = "12,2";
        DaText.text = "12,2";
    }
    /// <summary>
    /// Same Breedte, Hoogte and Bek as AZ26700; only DeText and DaText differ (13,5 and 10 instead
    /// of 12,2 for both).
    /// </summary>
    public void AZ26700N()
    {
        Breedte.text = "140";
        Hoogte.text = "46";
        Bek.text = "36,10";
        Soort.text = "AZ26 700N";
        DeText.text = "13,5";
        DaText.text = "10";
    }

    public void AZ27800()
    {
        Breedte.text = "160";
        Hoogte.text = "47,60";
        Bek.text = "42,60";
        Soort.text = "AZ27 800";
        DeText.text = "13,5";
        DaText.text = "11";
    }
    public void AZ28700()
    {
        Breedte.text = "140";
        Hoogte.text = "46,10";
        Bek.text = "36,10";
        Soort.text = "AZ28 700";
        DeText.text = "13,2";
        DaText.text = "13,2";
    }

    /// <summary>
    /// Same geometry as AZ28700 with DeText 14,5 and DaText 11, following the N pattern of a higher
    /// DeText.
    /// </summary>
    public void AZ28700N()
    {
        Breedte.text = "140";
        Hoogte.text = "46,10";
        Bek.text = "36,10";
        Soort.text = "AZ28 700N";
        DeText.text = "14,5";
        DaText.text = "11";
    }

    /// <summary>
    /// The three 750 entries share Breedte 150 and Bek 42,20; Hoogte, DeText and DaText rise step
    /// by step from AZ28 750 to AZ32 750.
    /// </summary>
    public void AZ28750()
    {
        Breedte.text = "150";
        Hoogte.text = "50,90";
        Bek.text = "42,20";
        Soort.text = "AZ28 750";
        DeText.text = "12";
        DaText.text = "10";
    }

    public void AZ30750()
    {
        Breedte.text = "150";
        Hoogte.text = "51";
        Bek.text = "42,20";
        Soort.text = "AZ30 750";
        DeText.text = "13";
        DaText.text = "11";
    }

    public void AZ32750()
    {
        Breedte.text = "150";
        Hoogte.text = "51,10";
        Bek.text = "42,20";
        Soort.text = "AZ32 750";
        DeText.text = "14";
        DaText.text = "12";
    }

    /// <summary>
    /// AZ36 has Bek 37,80, unlike the other 126-wide entries, which use 34,80 or 34,70.
    /// </summary>
    public void AZ36()
    {
        Breedte.text = "126";
        Hoogte.text = "46";
        Bek.text = "37,80";
        Soort.text = "AZ36";
        DeText.text = "18";
        DaText.text = "14";
    }

    /// <summary>
    /// From here on, the N entries use Bek 42,50 and the plain 700 entries use 42,60, even where
    /// Hoogte is the same, as with AZ37700 at 49,90.
    /// </summary>
    public void AZ36700N()
    {
        Breedte.text = "140";
        Hoogte.text = "49,90";
        Bek.text = "42,50";
        Soort.text = "AZ36 700N";
        DeText.text = "15";
        DaText.text = "11,2";
    }

    public void AZ37700()
    {
        Breedte.text = "140";
        Hoogte.text = "49,90";
        Bek.text = "42,60";
        Soort.text = "AZ37 700";
        DeText.text = "17";
        DaText.text = "12,2";
    }

    public void AZ38700N()
    {
        Breedte.text = "140";
        Hoogte.text = "50";
        Bek.text = "42,50";
        Soort.text = "AZ38 700N";
        DeText.text = "18";
        DaText.text = "12,2";
    }

    public void AZ39700()
    {
        Breedte.text = "140";
        Hoogte.text = "50";
        Bek.text = "42,60";
        Soort.text = "AZ39 700";
        DeText.text = "18";
        DaText.text = "13,2";
    }

    public void AZ40700N()
    {
        Breedte.text = "140";
        Hoogte.text = "50,10";
        Bek.text = "42,50";
        Soort.text = "AZ40 700N";
        DeText.text = "17";
        DaText.text = "13,2";
    }

    public void AZ41700()
    {
        Breedte.text = "140";
        Hoogte.text = "50,10";
        Bek.text = "42,60";
        Soort.text = "AZ41 700";
        DeText.text = "19";
        DaText.text = "14,2";
    }

    public void AZ42700N()
    {
        Breedte.text = "140";
        Hoogte.text = "49,90";
        Bek.text = "42,50";
        Soort.text = "AZ42 700N";
        DeText.text = "18";
        DaText.text = "14";
    }

    public void AZ44700N()
    {
        Breedte.text = "140";
        Hoogte.text = "50";
        Bek.text = "42,50";
        Soort.text = "AZ44 700N";
        DeText.text = "19";
        DaText.text = "15";
    }
    /// <summary>
    /// The 116-wide entries AZ46, AZ48 and AZ50 share Bek 38,70 and differ by 0,10 steps in Hoogte.
    /// </summary>
    public void AZ46()
    {
        Breedte.text = "116";
        Hoogte.text = "48,10";
        Bek.text = "38,70";
        Soort.text = "AZ46";
        DeText.text = "18";
        DaText.text = "14";
    }

    public void AZ46700N()
    {
        Breedte.text = "140";
        Hoogte.text = "50,10";
        Bek.text = "42,50";
        Soort.text = "AZ46 700N";
        DeText.text = "20";
        DaText.text = "16";
    }

    public void AZ48()
    {
        Breedte.text = "116";
        Hoogte.text = "48,20";
        Bek.text = "38,70";
        Soort.text = "AZ48";
        DeText.text = "19";
        DaText.text = "15";
    }

    public void AZ48700()
    {
        Breedte.text = "140";
        Hoogte.text = "50,30";
        Bek.text = "42,60";
        Soort.text = "AZ48 700";
        DeText.text = "22";
        DaText.text = "15";
    }

    public void AZ50()
    {
        Breedte.text = "116";
        Hoogte.text = "48,30";
        Bek.text = "38,70";
        Soort.text = "AZ50";
        DeText.text = "20";
        DaText.text = "16,5";
    }

    public void AZ50700()
    {
        Breedte.text = "140";
        Hoogte.text = "50,40";
        Bek.text = "42,60";
        Soort.text = "AZ50 700";
        DeText.text = "23";
        DaText.text = "16";
    }

    /// <summary>
    /// Holds the largest DeText and DaText in this class (24 and 17).
    /// </summary>
    public void AZ52700()
    {
        Breedte.text = "140";
        Hoogte.text = "50,50";
        Bek.text = "42,60";
        Soort.text = "AZ52 700";
        DeText.text = "24";
        DaText.text = "17";
    }
}
