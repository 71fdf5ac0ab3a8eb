/*
 * Computes the running width and the weight for a quantity of one selected type and a length,
 * shows them live, and can append the current figures as a row to a report list. A type method
 * stores a name, a weight per unit and a width in the static TypeData. The input handlers parse
 * the quantity and length, and Update multiplies these values every frame. uitkText copies the
 * latest results into a new row prefab and increments a row counter. Inputs and type can be set in
 * any order, because the figures catch up on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Globalization;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Advertisements;
using static UnityEngine.Application;

public class HoeschManager : MonoBehaviour
{
    /// <summary>
    /// Used only through its static fields. The values are shared by every instance of the class
    /// and outlive a scene reload until Start resets them.
    /// </summary>
    private struct TypeData
    {
        public static string Naam;
        public static float SGewicht;
        public static float Breedte;
    }

    public InputField AantalInput;
    public InputField LengteInput;
    public Text TextBreedte;
    public Text TextGewichtTon;
    public Text TextType;

    /// <summary>
    /// Template for one report row, cloned under Panel by uitkText.
    /// </summary>
    [SerializeField] private GameObject Prefab;
    [SerializeField] private Transform Panel;

    /// <summary>
    /// Holds the number of rows added. It must stay a plain integer string because uitkText reads
    /// it with int.Parse.
    /// </summary>
    [SerializeField] private Text TextTeller;
    /// <summary>
    /// Aantal and Lengte hold the last parsed inputs, or 0 when a parse fails; Breedte and Gewicht
    /// are recomputed from them on every frame.
    /// </summary>
    float Aantal;
    float Lengte;
    float Breedte;
    float Gewicht;

    /// <summary>
    /// Every dot in the field's own text becomes a comma, and the result is parsed under nl-NL,
    /// where the comma is the decimal mark, so both "2.5" and "2,5" give 2.5. Empty or non-numeric
    /// text sets Lengte to 0, which also makes uitkText add nothing.
    /// </summary>
    public void LengteInfo()
    {
        LengteInput.text = LengteInput.text.Replace('.' , ',');
        if
            (!float.TryParse(LengteInput.text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Lengte = 0;
        }
    }

    public void AantalInfo()
    {
        // Only leading and trailing separators are trimmed. The parse then reads a dot or
        // comma as the decimal mark under nl-NL, as the length field does.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');
        if
            (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
        {
            Aantal = 0;
        }
    }

    void Start()
    {
        // The whole profile is reset, so one chosen in an earlier visit does not show with zero
        // weight and width until it is chosen again.
        TypeData.Naam = null;
        TypeData.SGewicht = 0;
        TypeData.Breedte = 0;
        // The counter restarts at "0", the text that uitkText later parses and increments.
        TextTeller.text = "0";
    }

    /// <summary>
    /// The step buttons change Aantal directly and write it back into the field. ToString uses the
    /// current culture, so 1.5 may show with a dot, which AantalInfo still reads as a decimal when
    /// it runs.
    /// </summary>
    public void Plus1()
    {
        Aantal++;
        AantalInput.text = Aantal.ToString();
    }

    public void Plus05()
    {
        Aantal += 0.5f;
        AantalInput.text = Aantal.ToString();
    }

    /// <summary>
    /// Mathf.Max clamps the result at zero, so one step down from 0.5 gives 0, not -0.5. The plus
    /// steps have no upper bound.
    /// </summary>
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

    void Update()
    {
        // Example with H12 (123 and 1.15), Aantal 2 and Lengte 10: Gewicht = 2 × 10 × 123 = 2460
        // and Breedte = 1.15 × 2 = 2.3. These show as "2,30" m¹ and, after the division by 1000,
        // "2,460" ton. Until a type is chosen both results stay 0.
        Gewicht = (Aantal * Lengte * TypeData.SGewicht);
        Breedte = TypeData.Breedte * Aantal;
        TextBreedte.text = Breedte.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t m¹";
        TextGewichtTon.text = ((Gewicht)/1000).ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        TextType.text = TypeData.Naam;

        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    //*******************************************************************************
    //***************** Zend data naar rapport nalag functie ************************
    //*******************************************************************************

    public void uitkText()
    {
        // A zero quantity or length, including one left by a failed parse, adds no row and leaves
        // the counter unchanged.
        if (Lengte == 0 || Aantal == 0)
        {
            return;
        }

        // Breedte and Gewicht are taken from the last Update rather than recomputed here, so the
        // row matches what was on screen.
        GameObject newPrefab = Instantiate(Prefab, Panel);
        // The prefab must carry this component. GetComponent by string returns null otherwise, and
        // the next call throws.
        ZendRapportTellerHoeschGegevens rapportGegevens = (ZendRapportTellerHoeschGegevens)newPrefab.GetComponent("ZendRapportTellerHoeschGegevens");
        rapportGegevens.SchrijfAantal(Aantal);
        rapportGegevens.SchrijfType(TypeData.Naam);
        rapportGegevens.SchrijfLengte(Lengte);
        rapportGegevens.SchrijfBreedte(Breedte);
        rapportGegevens.SchrijfGewicht(Gewicht);

        // Transform.Find with a plain name looks only at direct children, so the prefab needs
        // these five children, each with a Text. The locals TextType and TextBreedte hide the
        // fields of the same names for the rest of this method.
        Text TextAantal = newPrefab.transform.Find("TextAantal").GetComponent("Text") as Text;
        Text TextType = newPrefab.transform.Find("TextType").GetComponent("Text") as Text;
        Text TextLengte = newPrefab.transform.Find("TextLengte").GetComponent("Text") as Text;
        Text TextBreedte = newPrefab.transform.Find("TextBreedte").GetComponent("Text") as Text;
        Text TextGewicht = newPrefab.transform.Find("TextGewicht").GetComponent("Text") as Text;

        // Only the unit suffix follows the device language; the number is formatted with nl-NL
        // either way, so 2.5 shows as "2,5".
        if (systemLanguage == SystemLanguage.Dutch)
        {
            TextAantal.text = Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st";
        }
        else
        {
            TextAantal.text = Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs";
        }

        TextType.text = TypeData.Naam;
        TextLengte.text = Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m";
        // Unlike the live label, no "n2" format is applied here, so the row shows the float's own
        // digits, for example "2,3" rather than "2,30".
        TextBreedte.text = Breedte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m¹";
        TextGewicht.text = ((Gewicht) / 1000).ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + " T";
        // The clone is switched on explicitly, so the template itself can stay inactive.
        newPrefab.SetActive(true);

        // This runs after the row is already added, so an int.Parse failure here leaves the row in
        // place but the count unchanged.
        int a = int.Parse(TextTeller.text);
        TextTeller.text = (a + 1).ToString();
    }

    //*******************************************************************************
    //************* Selecteren soort voor uitrekening functies **********************
    //*******************************************************************************

    public void H12()
    {
        // Each type method only sets TypeData; the shown figures change on the next Update. H12,
        // H1200, H1205 and H1605 share 123 and 1.15, so only their names differ.
        TypeData.Naam = "H12";
        TypeData.SGewicht = 123;
        TypeData.Breedte = (float)1.15;
    }

    public void H95()
    {
        TypeData.Naam = "H95";
        TypeData.SGewicht = 99.8f;
        TypeData.Breedte = (float)1.05;
    }

    public void H116()
    {
        TypeData.Naam = "H116";
        TypeData.SGewicht = 121.8f;
        TypeData.Breedte = (float)1.05;
    }

    public void H122()
    {
        TypeData.Naam = "H122";
        TypeData.SGewicht = 128.2f;
        TypeData.Breedte = (float)1.05;
    }

    public void H134()
    {
        TypeData.Naam = "H134";
        TypeData.SGewicht = 140.8f;
        TypeData.Breedte = (float)1.05;
    }

    public void H155()
    {
        TypeData.Naam = "H155";
        TypeData.SGewicht = 162.8f;
        TypeData.Breedte = (float)1.05;
    }

    public void H175()
    {
        TypeData.Naam = "H175";
        TypeData.SGewicht = 183.8f;
        TypeData.Breedte = (float)1.05;
    }

    public void H215()
    {
        TypeData.Naam = "H215";
        TypeData.SGewicht = 226;
        TypeData.Breedte = (float)1.05;
    }

    public void H1105()
    {
        TypeData.Naam = "H1105";
        TypeData.SGewicht = 116.2f;
        TypeData.Breedte = (float)1.15;
    }

    public void H1200()
    {
        TypeData.Naam = "H1200";
        TypeData.SGewicht = 123;
        TypeData.Breedte = (float)1.15;
    }

    public void H1205()
    {
        TypeData.Naam = "H1205";
        TypeData.SGewicht = 123;
        TypeData.Breedte = (float)1.15;
    }

    public void H1400()
    {
        TypeData.Naam = "H1400";
        TypeData.SGewicht = 135.8f;
        TypeData.Breedte = (float)1.15;
    }

    public void H1605()
    {
        TypeData.Naam = "H1605";
        TypeData.SGewicht = 123;
        TypeData.Breedte = (float)1.15;
    }

    public void H1700()
    {
        TypeData.Naam = "H1700";
        TypeData.SGewicht = 133.4f;
        TypeData.Breedte = (float)1.15;
    }

    public void H1705K()
    {
        TypeData.Naam = "H1705K";
        TypeData.SGewicht = 134.6f;
        TypeData.Breedte = (float)1.15;
    }

    public void H1707()
    {
        TypeData.Naam = "H1707";
        TypeData.SGewicht = 146.4f;
        TypeData.Breedte = (float)1.40;
    }

    public void H1805()
    {
        TypeData.Naam = "H1805";
        TypeData.SGewicht = 143.8f;
        TypeData.Breedte = (float)1.15;
    }

    public void H1807()
    {
        TypeData.Naam = "H1807";
        TypeData.SGewicht = 153f;
        TypeData.Breedte = (float)1.40;
    }

    public void H1907()
    {
        TypeData.Naam = "H1907";
        TypeData.SGewicht = 159.4f;
        TypeData.Breedte = (float)1.40;
    }

    public void H2007()
    {
        TypeData.Naam = "H2007";
        TypeData.SGewicht = 167.2f;
        TypeData.Breedte = (float)1.40;
    }

    public void H2305()
    {
        TypeData.Naam = "H2305";
        TypeData.SGewicht = 163.6f;
        TypeData.Breedte = (float)1.15;
    }

    public void H2405()
    {
        TypeData.Naam = "H2405";
        TypeData.SGewicht = 170.2f;
        TypeData.Breedte = (float)1.15;
    }

    public void H2407()
    {
        TypeData.Naam = "H2407";
        TypeData.SGewicht = 191.4f;
        TypeData.Breedte = (float) 1.40;
    }

    public void H2500()
    {
        TypeData.Naam = "H2500";
        TypeData.SGewicht = 174.8f;
        TypeData.Breedte = (float)1.15;
    }

    public void H2507()
    {
        TypeData.Naam = "H2507";
        TypeData.SGewicht = 198;
        TypeData.Breedte = (float)1.40;
    }

    /// <summary>
    /// The only type with width 1.35, matching the "135" that the dimension screen shows for it.
    /// </summary>
    public void H2600()
    {
        TypeData.Naam = "H2600";
        TypeData.SGewicht = 202.6f;
        TypeData.Breedte = (float)1.35;
    }

    public void H2607()
    {
        TypeData.Naam = "H2607";
        TypeData.SGewicht = 204.6f;
        TypeData.Breedte = (float)1.40;
    }

    public void H2707()
    {
        TypeData.Naam = "H2707";
        TypeData.SGewicht = 214.2f;
        TypeData.Breedte = (float)1.40;
    }

    public void H2807()
    {
        TypeData.Naam = "H2807";
        TypeData.SGewicht = 219.4f;
        TypeData.Breedte = (float)1.40;
    }

    public void H3607()
    {
        TypeData.Naam = "H3607";
        TypeData.SGewicht = 234.8f;
        TypeData.Breedte = (float)1.40;
    }

    public void H3707()
    {
        TypeData.Naam = "H3707";
        TypeData.SGewicht = 243.2f;
        TypeData.Breedte = (float)1.40;
    }

    public void H3807()
    {
        TypeData.Naam = "H3807";
        TypeData.SGewicht = 251.8f;
        TypeData.Breedte = (float)1.40;
    }

    public void H3907()
    {
        TypeData.Naam = "H3907";
        TypeData.SGewicht = 261.6f;
        TypeData.Breedte = (float)1.40;
    }

    public void H4007()
    {
        TypeData.Naam = "H4007";
        TypeData.SGewicht = 267.4f;
        TypeData.Breedte = (float)1.40;
    }
}
