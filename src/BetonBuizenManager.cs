/*
 * Computes two values from Binnendiameter and Lengte and keeps a running list of them.
 * BinnendiameterInfo and LengteInfo parse the input fields into floats and fall back to 0 when
 * parsing fails. Update recomputes and shows the results from those floats every frame and stores
 * the rounded one in Temp. uitkText adds Temp to the total Temp1, appends one row to each of Lijst
 * to Lijst3 and rewrites the two weight lines in Lijst4 and Lijst5.
 */
using UnityEngine;
using System;
using System.Globalization;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BetonBuizenManager : MonoBehaviour
{
    public InputField BinnendiameterInput;
    public InputField LengteInput;
    public Text Liters;
    public Text Gewicht;
    public Text Lijst;
    public Text Lijst1;
    public Text Lijst2;
    public Text Lijst3;
    public Text Lijst4;
    public Text Lijst5;
    public Text optelText;

    public float Binnendiameter;
    public float Lengte;
    public float Temp1;
    public float Temp;

    void Start()
    {

    }

    public void BinnendiameterInfo()
    {
        // A dot becomes a comma before parsing, so both separators are read as a decimal comma
        // under nl-NL.
        BinnendiameterInput.text = BinnendiameterInput.text.Replace('.', ',');
        // Example: "12.5" becomes "12,5" and parses to 12.5; "abc" fails, leaving 0, which also
        // makes uitkText ignore the row.
        if (!Single.TryParse(BinnendiameterInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out this.Binnendiameter))
        {
            this.Binnendiameter = 0.0f;
        }
    }

    public void LengteInfo()
    {
        LengteInput.text = LengteInput.text.Replace('.', ',');
        if (!Single.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out this.Lengte))
        {
            this.Lengte = 0.0f;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //Dichtheid beton = 2400
        float kgm3 = 0.785f * ((this.Binnendiameter * this.Binnendiameter) / 1000f) * this.Lengte;
        // Example with Binnendiameter 500 and Lengte 3: the product is 0.785 × 250 × 3 = 588.75,
        // which rounds to 589 and becomes 0.589, shown as "0,589 m³".
        kgm3 = Mathf.Round(kgm3) / 1000;

        float kg3 = 0.785f * ((this.Binnendiameter * this.Binnendiameter) / 1000f) * this.Lengte;
        // The same product keeps three decimals here: 588.75 is shown as "588,75 liter", so this
        // value is 1000 times the one above before rounding.
        kg3 = Mathf.Round(kg3 * 1000) / 1000;

        // Temp hands the rounded value to uitkText, which therefore adds the result of the last
        // frame.
        Temp = kgm3;
        Gewicht.text = kgm3.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m³";
        Liters.text = kg3.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t liter";

        optelText.text = Temp1.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t m³";

        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    public void uitkText()
    {
        // A zero Binnendiameter, whether unset or unparsable, adds nothing; Lengte is not checked,
        // so a zero length appends a row with 0.
        if (this.Binnendiameter > 0)
        {

            //Optellen
            Temp1 += Temp;
            // Rounding after each addition keeps the total at three decimals, for example 0.589 +
            // 0.589 = 1.178.
            Temp1 = Mathf.Round(Temp1 * 1000) / 1000;

            // Example with Temp1 0.589: kg2 is 1413.6 and kgT2 is 1.4136, shown as "1,414"; kg3 is
            // 1354.7 and kgT3 is 1.3547, shown as "1,355".
            float kg2 = (Temp1 * 2400f);
            float kgT2 = kg2 / 1000;

            float kg3 = (Temp1 * 2300);
            float kgT3 = kg3 / 1000;

            if (Application.systemLanguage == SystemLanguage.Dutch)
            {
                // Lijst to Lijst3 grow by one line per call, so their rows line up by index;
                // Lijst4 and Lijst5 are replaced and show only the latest total. Binnendiameter
                // uses the current culture here, the other values use nl-NL.
                this.Lijst.text += this.Binnendiameter.ToString() + " mm\n";
                this.Lijst1.text += Liters.text + " \n";
                this.Lijst2.text += this.Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m\n";
                this.Lijst3.text += Gewicht.text + " \n";

                this.Lijst4.text = "Gewicht verdicht  \t" + kg2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "  kg = " + kgT2.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + " ton";
                this.Lijst5.text = "Gewicht onverdicht \t" + kg3.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "  kg = " + kgT3.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + " ton";
            }
            else
            {
                this.Lijst.text += this.Binnendiameter.ToString() + " mm\n";
                this.Lijst1.text += Liters.text + " \n";
                this.Lijst2.text += this.Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m\n";
                this.Lijst3.text += Gewicht.text + " \n";

                this.Lijst4.text = "Weight compacted  \t" + kg2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "  kg = " + kgT2.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + " ton";
                this.Lijst5.text = "Weight uncompacted \t" + kg3.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "  kg = " + kgT3.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + " ton";
            }
        }
    }
}
