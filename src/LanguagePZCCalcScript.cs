/*
 * Sets every label of a calculator screen and its report panel to Dutch or English text. On Start
 * the device's system language picks one of two public methods, ENBut or NLBut. Each of them
 * assigns a fixed string to each of the same Text references. Because both are public they can
 * also be called later, for example from a UI event, to switch language while the scene runs, and
 * the last call wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguagePZCCalcScript : MonoBehaviour
{

    /// <summary>
    /// Text references are assigned in the Unity Inspector. An unassigned one makes its assignment
    /// throw, which stops the rest of that method, so later labels keep their scene text.
    /// </summary>
    public Text Titel;
    public Text StrekkendMeter, Meters, Gewicht, Totaalgewicht, Aantal, Lengte;

    public Text VoerAantalIn, VoerLengteIn;
    public Text ZieRapportButton, ZendNaarRapportButton;
    public Text SelectSoort;

    public Text RapportTitel, RapportAantal, RapportType, RapportLengte, Rapportm1, RapportGewicht;
    public Text RapportTotaal, RapportTotaalAantal, RapportTotaalGewicht, RapportTotaalStrekkendMeter;
    public Text RapportTerugButton;

    void Start()
    {
        // Only Dutch selects the Dutch texts; any other value, including an unknown language,
        // falls through to English.
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            NLBut();
        }
        else
        {
            ENBut();
        }
    }

    /// <summary>
    /// Empty, so labels change only at Start or on an explicit call to ENBut or NLBut.
    /// </summary>
    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "PZC Calculator";
        StrekkendMeter.text = "Running meters";
        Meters.text = "Meters";
        Gewicht.text = "Weight";
        Totaalgewicht.text = "Total weight";
        Aantal.text = "Quantity";
        Lengte.text = "Length(m)";
        VoerAantalIn.text = "Enter quantity...";
        VoerLengteIn.text = "Enter length...";
        // The newline splits the button caption over two lines.
        ZieRapportButton.text = "See\nreport";
        ZendNaarRapportButton.text = "Send to\nreport";
        SelectSoort.text = "« Select type »";
        RapportTitel.text = "Report totals";
        RapportAantal.text = "Quantity";
        RapportType.text = "Type";
        RapportLengte.text = "Length";
        Rapportm1.text = "m¹";
        RapportGewicht.text = "Weight";
        RapportTotaal.text = "Total";
        RapportTotaalAantal.text = "Quantity";
        RapportTotaalGewicht.text = "Weight";
        RapportTotaalStrekkendMeter.text = "Running meters";
        RapportTerugButton.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "PZC Calculator";
        StrekkendMeter.text = "Strekkend meter";
        Meters.text = "Meters";
        Gewicht.text = "Gewicht";
        Totaalgewicht.text = "Totaal gewicht";
        Aantal.text = "Aantal";
        Lengte.text = "Lengte(m)";
        VoerAantalIn.text = "Voer aantal in...";
        VoerLengteIn.text = "Voer lengte in...";
        ZieRapportButton.text = "Zie\nrapport";
        ZendNaarRapportButton.text = "Zend naar\nrapport";
        SelectSoort.text = "« Selecteer type »";
        RapportTitel.text = "Rapport totalen";
        RapportAantal.text = "Aantal";
        RapportType.text = "Type";
        RapportLengte.text = "Lengte";
        Rapportm1.text = "m¹";
        RapportGewicht.text = "Gewicht";
        RapportTotaal.text = "Totaal";
        RapportTotaalAantal.text = "Aantal";
        RapportTotaalGewicht.text = "Gewicht";
        RapportTotaalStrekkendMeter.text = "Strekkend meter";
        RapportTerugButton.text = "Terug";
    }
}
