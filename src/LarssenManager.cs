/*
 * Calculates running meters and weight for a chosen profile, quantity and length, and keeps a
 * report of added lines with totals. The type methods set the label and two factors: Type, which
 * times the quantity gives running meters, and SGewicht, which with quantity and length gives the
 * weight shown in ton. The input handlers parse Aantal and Lengte, and Update recomputes the
 * figures every frame into Temp, Temp3, Temp5 and Temp7. uitkText adds those into the running
 * totals and appends one row to the five Lijst columns.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Globalization;

public class LarssenManager : MonoBehaviour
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

    /// <summary>
    /// Aantal can be fractional, because the step buttons move it by 1 or 0.5.
    /// </summary>
    public float Aantal;
    public float Lengte;
    public float Type;
    public float SGewicht;
    /// <summary>
    /// Temp1, Temp2, Temp6 and Temp8 are report totals that only uitkText increases in this class.
    /// Temp, Temp3, Temp5 and Temp7 are overwritten by Update on every frame.
    /// </summary>
    public float Temp1;
    public float Temp;
    public float Temp2;
    public float Temp3;
    public float Temp5;
    public float Temp6;
    public float Temp7;
    public float Temp8;

    // Use this for initialization
    void Start()
    {

        // Type is reset so running meters read 0 until a type method runs; SGewicht keeps its
        // serialized value.
        Soort.text = "« Selecteer type »";
        Type = 0;
    }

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
        // Clamped at 0, so Min1 from 0.5 gives 0, not -0.5.
        Aantal = Mathf.Max(Aantal - 1, 0);
        AantalInput.text = Aantal.ToString();
    }
    public void Min05()
    {
        Aantal = Mathf.Max(Aantal - 0.5f, 0);
        AantalInput.text = Aantal.ToString();
    }

    private void Update()
    {
        // Worked example with LIIN (Type 0.8, SGewicht 0.0976), Aantal 10 and Lengte 12: meters =
        // 8, weight = 11.712 shown as "11,712  ton", and kilo = 11712.
        float meters = Aantal * Type;
        float weight = Aantal * Lengte * SGewicht;
        float kilo = Aantal * Lengte * SGewicht;

        kilo *= 1000;

        Temp = weight;
        Temp3 = kilo;
        Temp5 = meters; //rapport strekkend meter
        Temp7 = Aantal; // rapport aantalen
        // nl-NL formatting uses a comma for decimals and a dot for thousands, so a Temp1 of 1234.5
        // shows as "1.234,50".
        optelText.text = Temp1.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        optelKiloText.text = "(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        StrekmeterText.text = Temp6.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t m¹";
        // The quantity total is formatted as nl-NL in both branches; only the unit suffix follows
        // the system language.
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TotaalAantalText.text = Temp8.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st";
        }
        else
        {
            TotaalAantalText.text = Temp8.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";
        }

        Meters.text = meters.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "  m¹";


        Gewicht.text = weight.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";


        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    public void AantalInfo()
    {
        // Leading and trailing dots, then commas, are stripped before parsing, so ".5" becomes "5"
        // and parses as 5.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');
        // Dots are swapped for commas only in the parsed copy, not in the field, so "2.5" reads as
        // 2,5 under nl-NL. A failed parse leaves Aantal at 0.
        if (!float.TryParse(AantalInput.text.ToString().Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
        {
            Aantal = 0;
        }
    }
    public void LengteInfo()
    {
        // Turns dots into commas, so the nl-NL parse reads "12.5" as 12,5.
        LengteInput.text = LengteInput.text.Replace('.', ',');
        if (!float.TryParse(LengteInput.text.ToString(), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        { // Set lengte to 0 if parsing fails
            Lengte = 0;
        }
    }

    public void uitkText()
    {
        // Nothing is added while the quantity is 0. Each press with a positive quantity adds
        // another row and adds to the totals again.
        if (Aantal > 0)
        {

            // These use Temp, Temp3, Temp5 and Temp7 from the latest Update, not a fresh
            // calculation.
            Temp1 += Temp;

            Temp2 += Temp3; // t.b.v. het gewicht in kilo

            Temp6 += Temp5;

            Temp8 += Temp7;


            if (Application.systemLanguage == SystemLanguage.Dutch)
                Lijst.text += Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st\n";
            else
                Lijst.text += Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs\n";
            // Meters.text and Gewicht.text are copied as already formatted strings, units
            // included, so report rows keep Update's n2 and n3 formats.
            Lijst1.text += Soort.text + " \n";
            Lijst2.text += Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m\n";
            Lijst3.text += Meters.text + " \n";
            Lijst4.text += Gewicht.text + " \n";
            Debug.Log(Lijst.text);
        }

    }

    /// <summary>
    /// Each type method sets Type, Soort and SGewicht together; Update picks up the new values on
    /// the next frame.
    /// </summary>
    public void LIIN()
    {

        Type = 0.8f;
        Soort.text = "IIN";
        SGewicht = 0.0976f;
    }
    public void LIIS()
    {

        Type = 1.198f;
        Soort.text = "IIS";
        SGewicht = 0.1392f;
    }
    public void LIIIN()
    {

        Type = 0.8f;
        Soort.text = "IIIN";
        SGewicht = 0.1240f;
    }
    public void LIIIS()
    {

        Type = 1.0f;
        Soort.text = "IIIS";
        SGewicht = 0.1580f;
    }
    public void LIVN()
    {

        Type = 0.8f;
        Soort.text = "IVN";
        SGewicht = 0.1480f;
    }
    public void LIVS()
    {

        Type = 1.0f;
        Soort.text = "IVS";
        SGewicht = 0.1760f;
    }
    public void LV()
    {

        Type = 0.84f;
        Soort.text = "V";
        SGewicht = 0.2f;
    }
    public void LVS()
    {

        Type = 1.05f;
        Soort.text = "VS";
        SGewicht = 0.2120f;
    }
    public void LVI()
    {

        Type = 0.84f;
        Soort.text = "VI";
        SGewicht = 0.244f;
    }
    public void LVII()
    {

        Type = 0.84f;
        Soort.text = "VII";
        SGewicht = 0.2886f;
    }
    public void L20()
    {

        Type = 1.0f;
        Soort.text = "L20";
        SGewicht = 0.079f;
    }
    public void L21()
    {

        Type = 1.0f;
        Soort.text = "L21";
        SGewicht = 0.095f;
    }
    public void L22()
    {

        Type = 1.0f;
        Soort.text = "L22";
        SGewicht = 0.1236f;
    }
    public void L221010()
    {

        Type = 1.0f;
        Soort.text = "L22 10/10";
        SGewicht = 0.1298f;
    }
    public void L23()
    {

        Type = 1.0f;
        Soort.text = "L23";
        SGewicht = 0.1550f;
    }
    public void L24()
    {

        Type = 1.0f;
        Soort.text = "L24";
        SGewicht = 0.175f;
    }
    public void L25()
    {

        Type = 1.0f;
        Soort.text = "L25";
        SGewicht = 0.2060f;
    }
    public void L43()
    {

        Type = 1.0f;
        Soort.text = "L43";
        SGewicht = 0.166f;
    }
    /// <summary>
    /// This label carries a trailing space, which also goes into the Lijst1 report column.
    /// </summary>
    public void L600()
    {

        Type = 1.2f;
        Soort.text = "L600 ";
        SGewicht = 0.1128f;
    }
    public void L600K()
    {

        Type = 1.2f;
        Soort.text = "L600K";
        SGewicht = 0.1188f;
    }
    public void L601()
    {

        Type = 1.2f;
        Soort.text = "L601";
        SGewicht = 0.0936f;
    }
    public void L602()
    {

        Type = 1.2f;
        Soort.text = "L602";
        SGewicht = 0.1068f;
    }
    public void L603()
    {

        Type = 1.2f;
        Soort.text = "L603";
        SGewicht = 0.1296f;
    }
    public void L603K()
    {

        Type = 1.2f;
        Soort.text = "L603K";
        SGewicht = 0.1362f;
    }
    public void L604N()
    {

        Type = 1.2f;
        Soort.text = "L604N";
        SGewicht = 0.1476f;
    }
    public void L605()
    {

        Type = 1.2f;
        Soort.text = "L605";
        SGewicht = 0.1670f;
    }
    public void L605K()
    {

        Type = 1.2f;
        Soort.text = "L605K";
        SGewicht = 0.1734f;
    }
    public void L606N()
    {

        Type = 1.2f;
        Soort.text = "L606N";
        SGewicht = 0.1884f;
    }
    public void L628()
    {

        Type = 1.2f;
        Soort.text = "L628";
        SGewicht = 0.1986f;
    }
    public void L607N()
    {

        Type = 1.2f;
        Soort.text = "L607N";
        SGewicht = 0.2280f;
    }
    public void L703()
    {

        Type = 1.4f;
        Soort.text = "L703";
        SGewicht = 0.1350f;
    }
    public void L703K()
    {

        Type = 1.4f;
        Soort.text = "L703K";
        SGewicht = 0.1442f;
    }
    public void L704()
    {

        Type = 1.4f;
        Soort.text = "L704";
        SGewicht = 0.1610f;
    }
    public void L716()
    {

        Type = 1.4f;
        Soort.text = "L716";
        SGewicht = 0.1598f;
    }
    public void L720()
    {

        // From L720 on, the Type factor is 1.5, so 10 pieces give 15 running meters.
        Type = 1.5f;
        Soort.text = "L720";
        SGewicht = 0.1928f;
    }
    public void L755()
    {

        Type = 1.5f;
        Soort.text = "L755";
        SGewicht = 0.1912f;
    }
}
