/*
 * Calculates count, length-based weight and a running report for a chosen ZZ type. A selector
 * method sets Type, SGewicht and the Soort label. AantalInfo, LengteInfo and the Plus/Min buttons
 * update Aantal and the input texts. Update re-parses both inputs every frame, shows the current
 * row, and stores it in the Temp fields. uitkText then adds that row to the running totals and
 * appends it to the five Lijst columns. ZendRapportTellerZZ reads and clears this shared state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Globalization;

public class ZZManager : MonoBehaviour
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
    public Text Lijst4;
    public Text optelText;
    public Text optelKiloText;
    public Text StrekmeterText;
    public Text TotaalAantalText;
    public float Aantal;
    public float Lengte;
    public float Type;
    public float SGewicht;
    /// <summary>
    /// Temp, Temp3, Temp5 and Temp7 hold the current row as computed in Update. Temp1, Temp2, Temp6
    /// and Temp8 are the running totals that uitkText adds to and that are shown every frame.
    /// </summary>
    public float Temp1;
    public float Temp;
    public float Temp2;
    public float Temp3;
    public float Temp5;
    public float Temp6;
    public float Temp7;
    public float Temp8;
    //______________________________//

    private void Start()
    {
        // Until a selector runs, Type and SGewicht are 0, so the m¹ and ton figures stay 0 for any
        // input.
        Type = 0;
    }

    public void AantalInfo()
    {
        // Only leading and trailing separators are trimmed. An inner separator is read by
        // TryParse as the decimal mark.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');
        // Replacing points with commas lets "2.5" parse as 2.5 under nl-NL. Without the swap, the
        // point is not accepted by NumberStyles.Float in that culture.
        if (float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal) == false)
        {
            Aantal = 0;
        }
    }

    public void LengteInfo()
    {
        // Points become commas before parsing. The comma is read as nl-NL's decimal mark.
        LengteInput.text = LengteInput.text.Replace('.', ',');
        if (float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte) == false)
        {
            Lengte = 0;
        }
    }

    public void Plus1()
    {
        Aantal = (Aantal + 1);
        // The new value is written back to the field because Update re-parses AantalInput every
        // frame and would otherwise undo the change.
        AantalInput.text = Aantal.ToString();
    }

    public void Plus05()
    {
        Aantal = (Aantal + 0.5f);
        AantalInput.text = Aantal.ToString();
    }

    public void Min1()
    {
        // The count is clamped at zero. For example, 0.5 minus 1 gives 0, not -0.5.
        Aantal = Mathf.Max(Aantal - 1, 0);
        AantalInput.text = Aantal.ToString();
    }

    public void Min05()
    {
        Aantal = Mathf.Max(Aantal - 0.5f, 0);
        AantalInput.text = Aantal.ToString();
    }

    void Update()
    {
        // These figures use Aantal and Lengte from before this frame's parse below, so they
        // reflect the input as of the previous frame.
        float StrekMeter = Aantal * Type;
        float Gewicht1 = Aantal * Lengte * SGewicht;
        float Optelen = Aantal * Lengte * SGewicht;
        // For example, Aantal 2, Lengte 10 and SGewicht 0.1456 give 2.912 tons and 2912 kilos.
        // With Type 1.54 the same row gives 3.08 m¹.
        Optelen = Optelen * 1000;
        Temp = Gewicht1;
        Temp3 = Optelen;
        Temp5 = StrekMeter;
        Temp7 = Aantal;
        optelText.text = Temp1.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        optelKiloText.text = "(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        StrekmeterText.text = Temp6.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t m¹";

        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TotaalAantalText.text = Temp8.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st";
        }
        else
        {
            TotaalAantalText.text = Temp8.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";
        }

        // On failure, TryParse writes 0 into Aantal. Unreadable input therefore zeroes the count
        // as well as showing "0 m¹".
        if (float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal) == true) // aantal
        {
            {
                Meters.text = StrekMeter.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "  m¹";
            }
        }
        else
        {
            Meters.text = ("0" + "  m¹");
        }

        // Lengte is refreshed from the field the same way and also becomes 0 when parsing fails.
        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte) == true) // lengte
        {
            {
                Gewicht.text = Gewicht1.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
            }
        }
        else
        {
            Gewicht.text = ("0" + "  ton");
        }

        if (Input.GetKey("escape"))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    //______________________________//

    public void uitkText()
    {
        // A row is added only when Aantal is positive. The totals take the snapshot that Update
        // stored in the Temp fields.
        if (Aantal > 0)
        {
            Temp1 += Temp;
            Temp2 += Temp3;
            Temp6 += Temp5;
            Temp8 += Temp7;
            
            if (Application.systemLanguage == SystemLanguage.Dutch)
            {
                Lijst.text += Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st" + "\n";
            }
            else
            {
                Lijst.text += Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs" + "\n";
            }
            
            Lijst1.text += Soort.text + " " + "\n";
            Lijst2.text += Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m" + "\n";
            // The m¹ and ton columns copy the already formatted display texts, units included.
            Lijst3.text += Meters.text + " " + "\n";
            Lijst4.text += Gewicht.text + " " + "\n";
            Debug.Log(Lijst.text);
            Debug.Log(Lijst1.text);
        }
    }

    //______________________________//

    public void ZZ12770()
    {
        // Each selector sets the multiplier for m¹, the per-length weight factor and the label.
        // The 770 types use Type 1.54.
        Type = 1.54f;
        Soort.text = ("ZZ12 770");
        SGewicht = 0.1456f;
    }

    public void ZZ13770()
    {
        Type = 1.54f;
        Soort.text = ("ZZ13 770");
        SGewicht = 0.1524f;
    }

    public void ZZ14770()
    {
        Type = 1.54f;
        Soort.text = ("ZZ14 770");
        SGewicht = 0.1592f;
    }

    public void ZZ17700()
    {
        // The 700 types use Type 1.4. For example, 10 pieces give 14 m¹ here versus 15.4 for a 770
        // type.
        Type = 1.4f;
        Soort.text = ("ZZ17 700");
        SGewicht = 0.1466f;
    }

    public void ZZ18700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ18 700");
        SGewicht = 0.1534f;
    }

    public void ZZ19700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ19 700");
        SGewicht = 0.1604f;
    }

    public void ZZ20700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ20 700");
        SGewicht = 0.1674f;
    }

    public void ZZ24700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ24 700");
        SGewicht = 0.1916f;
    }

    public void ZZ26700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ26 700");
        SGewicht = 0.2060f;
    }

    public void ZZ28700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ28 700");
        SGewicht = 0.2202f;
    }

    public void ZZ36700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ36 700");
        SGewicht = 0.2374f;
    }
    public void ZZ38700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ38 700");
        SGewicht = 0.2530f;
    }

    public void ZZ40700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ40 700");
        SGewicht = 0.2686f;
    }

    public void ZZ42700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ42 700N");
        SGewicht = 0.2859f;
    }

    public void ZZ44700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ44 700");
        SGewicht = 0.3015f;
    }

    public void ZZ46700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ46 700");
        SGewicht = 0.3170f;
    }

    public void ZZ48700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ48 700");
        SGewicht = 0.3187f;
    }

    public void ZZ50700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ50 700");
        SGewicht = 0.3335f;
    }

    public void ZZ52700()
    {
        Type = 1.4f;
        Soort.text = ("ZZ52 700");
        SGewicht = 0.3486f;
    }
    //______________________________//
}
