/*
 * Totals weights for Aantal pieces of a chosen type. A VK method sets Soort and SGewicht; until
 * one runs, SGewicht is 0 and every weight is 0. AantalInfo, LengteInfo and the Plus/Min buttons
 * change Aantal and Lengte. Update computes length, tonnes and kilos from them every frame, stores
 * these in Temp, Temp3 and Temp7, and then parses both fields again from the input texts. uitkText
 * adds the stored values to the running totals Temp1, Temp2 and Temp8 and appends a row to each
 * list.
 */
using UnityEngine;
using System;
using System.Globalization;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BetonpaalManager : MonoBehaviour
{
    public InputField AantalInput;
    public InputField LengteInput;
    public Text Meters;
    public Text Gewicht;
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
    public float Temp1;
    public float Temp;
    public float Temp2;
    public float Temp3;
    public float Temp7;
    public float Temp8;


    void Start()
    {

    }

    public void AantalInfo()
    {
        // Trim removes only leading and trailing dots and commas, so ".3," becomes "3"; an inner
        // separator stays and is turned into a comma for the nl-NL parse.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');
        if (!Single.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out this.Aantal))
        {
            this.Aantal = 0.0f;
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
    public void Plus1()
    {
        this.Aantal = this.Aantal + 1;
        // ToString uses the current culture, and Update accepts both separators because it
        // replaces a dot with a comma before parsing; 2.5 shown as "2.5" or "2,5" reads back as
        // 2.5.
        AantalInput.text = Aantal.ToString();
    }
    public void Plus05()
    {
        this.Aantal = this.Aantal + 0.5f;
        AantalInput.text = Aantal.ToString();
    }
    public void Min1()
    {
        // The count cannot go below zero: 0.5 minus 1 gives 0.
        this.Aantal = Mathf.Max(this.Aantal - 1, 0.0f);
        AantalInput.text = Aantal.ToString();
    }
    public void Min05()
    {
        this.Aantal = Mathf.Max(this.Aantal - 0.5f, 0.0f);
        AantalInput.text = Aantal.ToString();
    }

    void Update()
    {
        //Kilo Gewicht

        float Meters = this.Aantal * this.Lengte;
        // Example: Aantal 4, Lengte 10 and VK25 (0.15) give Meters 40, TonTotaal 6 and KiloTotaal
        // 6000, shown as "40,00  m¹" and "6,000  ton".
        float TonTotaal = this.Aantal * this.Lengte * this.SGewicht;
        float KiloTotaal = this.Aantal * this.Lengte * this.SGewicht;
        KiloTotaal = KiloTotaal * 1000f;

        Temp = TonTotaal;
        Temp3 = KiloTotaal;
        // Temp7 carries the count to uitkText, which adds it to Temp8.
        Temp7 = this.Aantal;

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

        // Aantal is parsed from the text every frame after the results are computed, so a text
        // edit takes effect on the next frame even without AantalInfo. A failed parse sets Aantal
        // to 0 and shows "0  m¹". The local Meters hides the field, so this.Meters is the Text.
        if (float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out this.Aantal))
        {
            this.Meters.text = Meters.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "  m¹";
        }
        else
        {
            this.Meters.text = "0  m¹";
        }
        // The weight text depends only on whether the Lengte text parses; an unparsable Aantal
        // makes Aantal 0, and the weight falls to 0 on the next frame.
        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out this.Lengte))
        {
            this.Gewicht.text = TonTotaal.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
        }
        else
        {
            this.Gewicht.text = "0  ton";
        }
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }
    public void uitkText()
    {
        // A zero Aantal adds nothing to the totals or lists.
        if (this.Aantal > 0)
        {
            //Optellen
            Temp1 = Temp1 + Temp;
            Temp2 = Temp2 + Temp3;

            Temp8 = Temp8 + Temp7;

            if (Application.systemLanguage == SystemLanguage.Dutch)
            {
                this.Lijst.text += this.Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st\n";
            }
            else
            {
                this.Lijst.text += this.Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs\n";
            }
            // Soort.text is appended as it stands, so before any VK call the row holds whatever
            // text the scene set.
            this.Lijst1.text += Soort.text + " \n";
            this.Lijst2.text += this.Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m\n";
            this.Lijst3.text += Gewicht.text + "\n";
            Debug.Log(this.Lijst.text);
        }
    }

    //Soorten Berekenen

    public void VK18()
    {
        // SGewicht is multiplied by Aantal × Lengte in Update to give tonnes, and by 1000 more to
        // give kilos.
        Soort.text = "18x18 (cm)";
        this.SGewicht = 0.078f;
    }
    public void VK22()
    {
        Soort.text = "22x22 (cm)";
        this.SGewicht = 0.116f;
    }
    public void VK25()
    {
        Soort.text = "25x25 (cm)";
        this.SGewicht = 0.15f;
    }
    public void VK29()
    {
        Soort.text = "29x29 (cm)";
        this.SGewicht = 0.202f;
    }
    public void VK32()
    {
        Soort.text = "32x32 (cm)";
        this.SGewicht = 0.246f;
    }
    public void VK35()
    {
        Soort.text = "35x35 (cm)";
        this.SGewicht = 0.294f;
    }
    public void VK38()
    {
        Soort.text = "38x38 (cm)";
        this.SGewicht = 0.347f;
    }
    public void VK40()
    {
        Soort.text = "40x40 (cm)";
        this.SGewicht = 0.384f;
    }
    public void VK42()
    {
        Soort.text = "42x42 (cm)";
        this.SGewicht = 0.424f;
    }
    public void VK45()
    {
        Soort.text = "45x45 (cm)";
        this.SGewicht = 0.486f;
    }
    public void VK50()
    {
        Soort.text = "50x50 (cm)";
        this.SGewicht = 0.600f;
    }
}
