/*
 * Works out the length and weight of a batch of HEM steel profiles, lets the user collect batches
 * into a list, and keeps running totals. The input handlers and the plus/minus buttons set the
 * piece count, the length field gives the length, and one of the size buttons sets the label and
 * the weight per metre. Update recomputes and redraws every result each frame, then re-reads both
 * input fields. uitkText adds the current batch to the list columns and the totals, and Escape
 * returns to the menu scene.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class HEMManager : MonoBehaviour
{
    #region Variabelen
    public InputField AantalInput;
    public InputField LengteInput;
    public Text Meters;
    public Text Gewicht;
    public Text Soort;
    public Text Lijst;
    public Text KiloGewicht;
    public Text Lijst1;
    public Text Lijst2;
    public Text Lijst3;
    public Text optelText;
    public Text optelKiloText;
    public Text TotaalAantalText;

    /// <summary>
    /// SGewicht is set only by the size buttons and starts at 0, so every weight reads 0 until a
    /// size is chosen.
    /// </summary>
    public float Aantal;
    public float Lengte;
    public float SGewicht;

    /// <summary>
    /// Temp1, Temp2 and Temp8 are running totals of tons, kilos and pieces, and only uitkText
    /// increases them. Temp, Temp3 and Temp7 hold the current frame's values that it adds.
    /// </summary>
    public float Temp1 = 0;
    public float Temp;

    public float Temp2 = 0;
    public float Temp3;

    public float Temp7 = 0;
    public float Temp8 = 0;


    #endregion

    void Start()
    {

    }
    #region Knoppen

    public void AantalInfo()
    {
        // Only leading and trailing separators are stripped. A separator inside the text stays and
        // is parsed as the decimal mark.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');

        // Replacing dots with commas lets either separator act as the decimal mark under nl-NL.
        // NumberStyles.Float allows no group separators, so "1.000" reads as 1.
        if (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
        {
            Aantal = 0;
        }
    }
    public void LengteInfo()
    {
        // The dot becomes a comma because the app formats its output with the nl-NL culture.
        // Parsing uses nl-NL too.
        LengteInput.text = LengteInput.text.Replace('.', ',');

        if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Lengte = 0;
        }
    }

    /// <summary>
    /// Each button writes Aantal back with the default culture, and Update's dot-to-comma replace
    /// parses either form. The Min buttons clamp at 0, so 0.5 minus 1 gives 0.
    /// </summary>
    public void Plus1()
    {
        Aantal += 1;
        AantalInput.text = Aantal.ToString();
    }
    public void Plus05()
    {
        Aantal += 0.5f;
        AantalInput.text = Aantal.ToString();
    }
    public void Min1()
    {
        Aantal = Mathf.Max(Aantal - 1, 0);
        AantalInput.text = Aantal.ToString();
    }
    public void Min05()
    {
        Aantal = Mathf.Max(Aantal - 0.5f, 0);
        AantalInput.text = Aantal.ToString();
    }

    #endregion

    #region Update
    void Update()
    {
        // The products use Aantal and Lengte as left by the previous frame's parse or by a button,
        // and the parses at the end of this method refresh them for the next frame. Example: 3
        // pieces of 6 m at 0.0426 give 18 m, "0,767 ton" and "(766,80 kilo)".
        float resultaat = Aantal * Lengte;
        float kiloresultaat = (Aantal * Lengte) * SGewicht;
        float KiloResultaatSom = (Aantal * Lengte) * SGewicht;
        KiloResultaatSom *= 1000;
        Temp = kiloresultaat;
        Temp3 = KiloResultaatSom;

        Temp7 = Aantal;

        KiloGewicht.text = "(" + KiloResultaatSom.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        optelText.text = Temp1.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        optelKiloText.text = "(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";




        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TotaalAantalText.text = Temp8.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st";
        }
        else
        {
            TotaalAantalText.text = Temp8.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";
        }
        // A failed TryParse sets Aantal to 0, so the next frame's products are 0 until the field
        // holds a number again.
        if (float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
        {
            Meters.text = resultaat.ToString() + "  m¹";
        }
        else
        {
            Meters.text = "0  m¹";
        }

        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Gewicht.text = kiloresultaat.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
        }
        else
        {
            Gewicht.text = "0  ton";
        }
        //Terug naar menu
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }
    #endregion

    #region Text

    public void uitkText()
    {
        // A batch is added only when the count is positive; a length of 0 still adds pieces but no
        // weight. Lijst3 copies the displayed Gewicht text, so the list shows the three-decimal
        // ton value.
        if (Aantal > 0)
        {
            Temp1 += Temp;
            Temp2 += Temp3;
            Temp8 += Temp7;

            if (Application.systemLanguage == SystemLanguage.Dutch)
            {
                Lijst.text += Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st\n";
            }
            else
            {
                Lijst.text += Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs\n";
            }

            Lijst1.text += Soort.text + " \n";
            Lijst2.text += Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m\n";
            Lijst3.text += Gewicht.text + "\n";

            Debug.Log(Lijst.text);
        }
    }
    #endregion

    #region Gewichtberekeningen

    /// <summary>
    /// Each size handler sets only the label and the weight per metre, which Update treats as tons.
    /// A new size shows from the next frame, and batches already listed keep their old weight.
    /// </summary>
    public void H100()
    {
        Soort.text = "HEM 100"; SGewicht = 0.0426f;
    }
    public void H120()
    {
        Soort.text = "HEM 120"; SGewicht = 0.0531f;
    }
    public void H140()
    {
        Soort.text = "HEM 140"; SGewicht = 0.0645f;
    }
    public void H160()
    {
        Soort.text = "HEM 160"; SGewicht = 0.0778f;
    }
    public void H180()
    {
        Soort.text = "HEM 180"; SGewicht = 0.0906f;
    }
    public void H200()
    {
        Soort.text = "HEM 200"; SGewicht = 0.105f;
    }
    public void H220()
    {
        Soort.text = "HEM 220"; SGewicht = 0.1193f;
    }
    public void H240()
    {
        Soort.text = "HEM 240"; SGewicht = 0.160f;
    }
    public void H260()
    {
        Soort.text = "HEM 260"; SGewicht = 0.1753f;
    }
    public void H280()
    {
        Soort.text = "HEM 280"; SGewicht = 0.1927f;
    }
    public void H300()
    {
        Soort.text = "HEM 300"; SGewicht = 0.2426f;
    }
    public void H320()
    {
        Soort.text = "HEM 320"; SGewicht = 0.2497f;
    }
    public void H340()
    {
        Soort.text = "HEM 340"; SGewicht = 0.2528f;
    }
    public void H360()
    {
        Soort.text = "HEM 360"; SGewicht = 0.2548f;
    }
    public void H400()
    {
        Soort.text = "HEM 400"; SGewicht = 0.2609f;
    }
    public void H450()
    {
        Soort.text = "HEM 450"; SGewicht = 0.2681f;
    }
    public void H500()
    {
        Soort.text = "HEM 500"; SGewicht = 0.2752f;
    }
    public void H550()
    {
        Soort.text = "HEM 550"; SGewicht = 0.2834f;
    }
    public void H600()
    {
        Soort.text = "HEM 600"; SGewicht = 0.2905f;
    }
    public void H650()
    {
        Soort.text = "HEM 650"; SGewicht = 0.2986f;
    }
    public void H700()
    {
        Soort.text = "HEM 700"; SGewicht = 0.3068f;
    }
    public void H800()
    {
        Soort.text = "HEM 800"; SGewicht = 0.3231f;
    }
    public void H900()
    {
        Soort.text = "HEM 900"; SGewicht = 0.3394f;
    }
    public void H1000()
    {
        Soort.text = "HEM 1000"; SGewicht = 0.3557f;
    }
    #endregion
}
