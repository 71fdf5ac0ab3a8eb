/*
 * Fills the labels of a calculator screen and its report panel with Dutch or English text, chosen
 * once in Start from the device language. ENBut and NLBut each write every Text field, so calling
 * either one later switches the language fully, with no mixed labels left. Every field must be
 * assigned, or the first unassigned one throws and the labels after it keep their scene text.
 */
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.Application;

public class LanguageAZCalcScript : MonoBehaviour
{
    public Text Titel;
    public Text StrekkendMeter;
    public Text Meters;
    public Text Gewicht;
    public Text Totaalgewicht;
    public Text Aantal;
    public Text Lengte;
    public Text VoerAantalIn;
    public Text VoerLengteIn;
    public Text ZieRapportButton;
    public Text ZendNaarRapportButton;
    public Text SelectSoort;

    /// <summary>
    /// Labels of the report panel; Rapportm1 shows "m¹" in both languages.
    /// </summary>
    public Text RapportTitel;
    public Text RapportAantal;
    public Text RapportType;
    public Text RapportLengte;
    public Text Rapportm1;
    public Text RapportGewicht;
    public Text RapportTotaal;
    public Text RapportTotaalAantal;
    public Text RapportTotaalGewicht;
    public Text RapportTotaalStrekkendMeter;
    public Text RapportTerugButton;

    void Start()
    {
        if (systemLanguage == SystemLanguage.Dutch) NLBut();
        else ENBut();
    }

    public void Update()
    {
    }

    public void ENBut()
    {
        Titel.text = "AZ Calculator";
        StrekkendMeter.text = "Running meters";
        Meters.text = "Meters";
        Gewicht.text = "Weight";
        Totaalgewicht.text = "Total weight";
        Aantal.text = "Quantity";
        Lengte.text = "Length(m)";
        VoerAantalIn.text = "Enter quantity...";
        VoerLengteIn.text = "Enter length...";
        // The "\n" breaks button captions over two lines in both languages, so the button layout
        // has to allow for two lines.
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
        // The title is the same in both languages; only the other labels change.
        Titel.text = "AZ Calculator";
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
