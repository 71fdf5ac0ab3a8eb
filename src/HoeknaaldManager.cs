/*
 * Works out the weight of a batch of corner profiles of a chosen type from a piece count and a
 * length, and lets the user collect batches into a list with running totals. The input handlers
 * and the plus/minus buttons set the count, the length field gives the length, and a type button
 * sets the label and the weight per metre. Update recomputes the ton and kilo results each frame
 * and then re-reads both fields. uitkText adds the current batch to the lists and totals, and
 * Escape returns to the menu scene.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class HoeknaaldManager : MonoBehaviour
{
    #region Variabelen
    public InputField AantalInput;
    public InputField LengteInput;
    public Text Meters;
    public Text Gewicht;
    public Text KiloGewicht;
    public Text Soort;
    public Text Lijst;
    public Text Lijst1;
    public Text Lijst2;
    public Text Lijst3;
    public Text optelText;
    public Text optelKiloText;
    public Text TotaalAantalText;

    public float Aantal;
    public float Lengte;
    public float SGewicht;

    /// <summary>
    /// Temp1, Temp2 and Temp8 are running totals of tons, kilos and pieces, and only uitkText
    /// increases them. Temp, Temp3 and Temp7 are the current frame's values that it adds.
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
        // Only leading and trailing dots and commas are removed. Inner separators are read as the
        // decimal mark.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');

        if (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
        {
            Aantal = 0;
        }
    }

    public void LengteInfo()
    {
        // The dot becomes a comma to match the nl-NL output format. Parsing uses nl-NL
        // too.
        LengteInput.text = LengteInput.text.Replace('.', ',');

        if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Lengte = 0;
        }
    }

    /// <summary>
    /// The count is written back with the default culture, and Update's dot-to-comma replace reads
    /// either form. The Min buttons clamp at 0.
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

    void Update()
    {
        // The values come from the previous frame's parse, and SGewicht is in tons per metre.
        // Example: VTS, 4 pieces of 2.5 m gives 10 × 0.0184 = "0,184 ton" and "(184,00 kilo)".
        float resultaat = Aantal * Lengte * SGewicht;
        float kiloresultaat = Aantal * Lengte * SGewicht;
        kiloresultaat *= 1000;
        Temp = resultaat;
        Temp3 = kiloresultaat;

        Temp7 = Aantal;

        KiloGewicht.text = "(" + kiloresultaat.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        optelKiloText.text = "(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        optelText.text = Temp1.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";

        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TotaalAantalText.text = Temp8.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st";
        }
        else
        {
            TotaalAantalText.text = Temp8.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";
        }

        // The result of this parse is not checked, but a failed parse still sets Aantal to 0.
        // Every weight is then 0 and uitkText adds nothing.
        float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal);
        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Gewicht.text = resultaat.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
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

    public void uitkText()
    {
        // Only a positive count adds a batch. A length of 0 still adds pieces with zero weight,
        // and Lijst3 receives the displayed ton text.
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
    #region Gewichtberekeningen

    /// <summary>
    /// Each type handler sets only the label and the weight per metre in tons. The new weight shows
    /// from the next frame, and batches already listed keep their weight.
    /// </summary>
    public void VTS()
    {
        Soort.text = "VTS"; SGewicht = 0.0184f;
    }
    public void VT()
    {
        Soort.text = "VT"; SGewicht = 0.0177f;
    }
    public void V22()
    {
        Soort.text = "V-22"; SGewicht = 0.0084f;
    }
    public void V20()
    {
        Soort.text = "V-20"; SGewicht = 0.0132f;
    }
    public void Omega()
    {
        Soort.text = "Omega"; SGewicht = 0.0121f;
    }
    public void LBM()
    {
        Soort.text = "LBM-LBF"; SGewicht = 0.0131f;
    }
    public void C14()
    {
        Soort.text = "C14"; SGewicht = 0.0144f;
    }
    public void Omega18()
    {
        Soort.text = "Omega 18"; SGewicht = 0.018f;
    }
    public void C9()
    {
        Soort.text = "C9"; SGewicht = 0.0093f;
    }
    public void Delta13()
    {
        Soort.text = "Delta 13"; SGewicht = 0.013f;
    }
    #endregion
}
