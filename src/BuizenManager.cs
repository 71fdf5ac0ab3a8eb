/*
 * Computes the weight of a tube from Buitendiameter, Dikte and Lengte with a per-material factor.
 * The three Info methods parse the inputs, falling back to 0 on failure. Staal, PVC and Beton set
 * Materiaal and the SoortMat label; until one runs, Materiaal is 0 and the weight is 0. Update
 * recomputes tonnes and kilos every frame into Temp and Temp3, and uitkText adds these to the
 * totals Temp1 and Temp2 and appends a row to each list.
 */
using UnityEngine;
using System;
using System.Globalization;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BuizenManager : MonoBehaviour
{
    public InputField BuitendiameterInput;
    public InputField DikteInput;
    public InputField LengteInput;
    public Text KiloGewicht;
    public Text Gewicht;
    public Text Lijst;
    public Text Lijst1;
    public Text Lijst2;
    public Text Lijst3;
    public Text SoortMat;
    public Text optelText;
    public Text optelKiloText;
    public float Buitendiameter;
    public float Dikte;
    public float Lengte;
    public float Materiaal;
    public float Temp1;
    public float Temp;
    public float Temp2;
    public float Temp3;


    void Start()
    {

    }

    public void BuitendiameterInfo()
    {
        BuitendiameterInput.text = BuitendiameterInput.text.Replace('.', ',');
        if (!Single.TryParse(BuitendiameterInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out this.Buitendiameter)) { this.Buitendiameter = 0.0f; }
    }

    public void DikteInfo()
    {
        DikteInput.text = DikteInput.text.Replace('.', ',');
        if (!Single.TryParse(DikteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out this.Dikte)) { this.Dikte = 0.0f; }
    }

    public void LengteInfo()
    {
        LengteInput.text = LengteInput.text.Replace('.', ',');
        if (!Single.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out this.Lengte)) { this.Lengte = 0.0f; }
    }
    public void Staal()
    {
        // Materiaal multiplies the difference of the squared radii, taken in metres, and Lengte in
        // Update, which gives the kilo value.
        this.Materiaal = 24661.502f;
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            this.SoortMat.text = ("(Staal) ");
        }
        else
        {
            this.SoortMat.text = ("(Steel) ");
        }
        
    }
    public void PVC()
    {
        this.Materiaal = 4084.0703f;
        this.SoortMat.text = ("(PVC) ");
    }
    public void Beton()
    {
        this.Materiaal = 7539.8223f;
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            this.SoortMat.text = ("(Beton) ");
        }
        else
        {
            this.SoortMat.text = ("(Concrete) ");
        }
            
    }

    void Update()
    {
        float StraalBuiten = this.Buitendiameter / 2f;
        // The wall cannot be thicker than the radius; larger input is clamped so the tube becomes
        // solid rather than giving a negative inner radius. The entered Dikte itself is kept.
        float Wand = this.Dikte;
        if (Wand > StraalBuiten)
        {
            // Example: Buitendiameter 100 and Dikte 80 give Wand 50, so the inner radius is 0 and
            // the whole disc is counted.
            Wand = StraalBuiten;
        }
        //Vc = (3,14 x [Rb2 - Ri2]) x H

        float Inhoud = ((Mathf.Pow((StraalBuiten) / 1000f, 2f) - Mathf.Pow((StraalBuiten - Wand) / 1000f, 2f)) * this.Materiaal * this.Lengte);
        // Example with PVC, Buitendiameter 100, Dikte 10 and Lengte 2: radii 0.05 and 0.04 give
        // 0.0025 − 0.0016 = 0.0009, times 4084.0703 times 2 ≈ 7.35 kilo; divided by 1000 this is ≈
        // 0.00735, shown as "0,007 ton". The local Gewicht hides the Text field.
        float Gewicht = (Inhoud / 1000f);

        Temp = Gewicht;
        Temp3 = Inhoud;

        this.Gewicht.text = Gewicht.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        KiloGewicht.text = "(" + Inhoud.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";

        optelText.text = Temp1.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        optelKiloText.text = "(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";

        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }
    public void uitkText()
    {
        // Only Buitendiameter is checked; a zero Dikte or Lengte still appends a row and adds its
        // zero weight.
        if (this.Buitendiameter > 0)
        {
            //Optellen
            Temp1 += Temp;
            Temp2 += Temp3;

            // The row records the SoortMat label current at the time of the call, and
            // Buitendiameter is written in the current culture rather than nl-NL.
            this.Lijst.text += (SoortMat.text + " " + this.Buitendiameter.ToString() + " mm\n");
            this.Lijst1.text += this.Dikte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " mm\n";
            this.Lijst2.text += this.Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m\n";
            this.Lijst3.text += Gewicht.text + "\n";
            Debug.Log(this.Lijst.text);
        }
    }

}
