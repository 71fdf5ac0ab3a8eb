/*
 * Turns a count and a length into a length figure and a weight figure for the variant selected in
 * ManagerGegevens, and collects confirmed rows in five column texts. Update reads the selection,
 * computes both figures, reparses both input fields and writes the result labels every frame, and
 * returns to Scene_Menu on Escape. uitkText adds the current row to the columns and to two running
 * totals, one in tons and one in kilos.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ManagerTest : MonoBehaviour
{
    public ManagerGegevens AZ;
    public InputField AantalInput;
    public InputField LengteInput;
    public Text Meters;
    public Text Gewicht;
    public Text Soort;
    public Text Lijst;
    public Text Lijst1;
    public Text Lijst2;
    public Text Lijst3;
    public Text Lijst4;
    public Text optelText;
    public Text optelKiloText;

    public double Aantal;
    public float Lengte;
    public float Type;
    public float SGewicht;
    public float Temp1; // temporary voor optelling van alles in de lijst in de functie uitk

    public float Temp; // Temporary
    public float Temp2;
    public float Temp3;

    void Start()
    {
        AZ.Soort.text = "« Selecteer type »";
        Type = 0;
    }

    public void AantalInfo()
    {
        // The period is turned into a comma so that either decimal mark parses under nl-NL: 2.5
        // and 2,5 both give 2.5. Empty or non-numeric text throws FormatException.
        Aantal = Double.Parse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"));
    }

    public void LengteInfo()
    {
        Lengte = float.Parse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"));
    }   

    public void Plus1()
    {
        Aantal = Aantal + 1;
        AantalInput.text = Aantal.ToString();
    }

    public void Plus05()
    {
        Aantal = Aantal + 0.5;
        AantalInput.text = Aantal.ToString();
    }

    /// <summary>
    /// Clamped at zero: 0.5 − 1 gives 0, not −0.5.
    /// </summary>
    public void Min1()
    {
        Aantal = Math.Max((Aantal- 1),0);
        AantalInput.text = Aantal.ToString();
    }

    public void Min05()
    {
        Aantal = Math.Max((Aantal - 0.5),0);
        AantalInput.text = Aantal.ToString();
    }
    void Update()
    {
        Type = AZ.Type;
        Soort = AZ.Soort;
        SGewicht = AZ.SGewicht;

        // M and G use the Aantal and Lengte from before the TryParse calls below, so the labels
        // trail a change in the text by one frame.
        float M = (float)Aantal * Type;
        float G = (float)Aantal * Lengte * SGewicht;
        float kg = (float)Aantal * Lengte * SGewicht;

        kg = kg * 1000;


        Temp = G;
        Temp3 = kg;
        optelText.text = Temp1.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL"))+ "\t ton";
        optelKiloText.text = "(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL"))+ "\t kilo)";


        // When parsing fails, TryParse also sets Aantal to 0, so the next frame shows 0 and
        // uitkText skips the row.
        if (double.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
            Meters.text = M.ToString() + "  m¹";
        else
            Meters.text = "0  m¹";


        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
            Gewicht.text = G.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
        else
            Gewicht.text = "0" + "  ton";

        // Als je Escape indrukt ga je terug naar het Hoofdmenu
        if (Input.GetKey(KeyCode.Escape))
            SceneManager.LoadScene("Scene_Menu");
    }

    /// <summary>
    /// Rows with a count of zero or less are skipped. Each appended line ends in a newline so that
    /// the five columns stay aligned row by row.
    /// </summary>
    public void uitkText()
    {
        if (Aantal > 0)
        {
            Temp1 = Temp1 + Temp; // Berekend gewicht in de turbotelmachine (zonder kg)
            Temp2 = Temp2 + Temp3;// zelfde als Temp1 met een verschil dat de weergegeven waarde in kg is
            Lijst.text = Lijst.text + Aantal.ToString() + " st\n";
            Lijst1.text = Lijst1.text + Soort.text + " \n";
            Lijst2.text = Lijst2.text + Lengte.ToString() + " m\n";
            Lijst3.text = Lijst3.text + Meters.text + " \n";
            Lijst4.text = Lijst4.text + Gewicht.text + " \n";

            Debug.Log(Lijst.text);
            Debug.Log(Lijst1.text);

        }

    }
}
