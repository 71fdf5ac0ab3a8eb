/*
 * Localizes the input screen and report panel of a plate calculator into Dutch or English. Start
 * reads the system language once and calls NLBut for Dutch or ENBut for every other language. Each
 * method writes one fixed string into each of the same Text references: input labels, prompts,
 * buttons, report column headers and report totals. Both are public, so calling the other one
 * later relabels the whole screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageRijplatenScript : MonoBehaviour
{
    public Text Titel;
    public Text GewichtText, LengteInMText, BreedteInMText, DikteInCMText;
    public Text VoerLengteIn, VoerBreedteIn, VoerDikteIn;
    public Text AantalText, VoerAantalIn;
    public Text ZieRapportButton, ZendNaarRapportButton;

    public Text RapportTitel, RapportAantal, RapportLengte, RapportBreedte, RapportDikte, RapportGewicht;
    public Text RapportTotaalText, RapportTotaalAantalText, RapportTotaalm2Text, RapportTotaalGewichtText;
    public Text RapportTerugButton;

    /// <summary>
    /// Runs once before the first frame, so the choice reflects the language at scene load. A
    /// language change afterwards has no effect unless ENBut or NLBut is called.
    /// </summary>
    void Start()
    {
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
    /// Empty; nothing here refreshes the labels per frame.
    /// </summary>
    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "Steel road plates";
        GewichtText.text = "Weight";
        LengteInMText.text = "Length in m";
        BreedteInMText.text = "Width in m";
        DikteInCMText.text = "Thickness in mm";
        // These three hold the prompt texts for the length, width and thickness inputs.
        VoerLengteIn.text = "Enter length...";
        VoerBreedteIn.text = "Enter width...";
        VoerDikteIn.text = "Enter thickness...";
        AantalText.text = "Quantity";
        VoerAantalIn.text = "Enter Quantity...";
        ZieRapportButton.text = "See\nreport";
        ZendNaarRapportButton.text = "Send to\nreport";

        RapportTitel.text = "Report totals";
        RapportAantal.text = "Quantity";
        RapportLengte.text = "Length";
        RapportBreedte.text = "Width";
        RapportDikte.text = "Thickness";
        RapportGewicht.text = "Weight";

        RapportTotaalText.text = "Total";
        RapportTotaalAantalText.text = "Quantity";
        // The totals row labels an area in square meters, while the per-row headers label length
        // and width separately.
        RapportTotaalm2Text.text = "Square meters";
        RapportTotaalGewichtText.text = "Weight";

        RapportTerugButton.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "Stalen rijplaten";
        GewichtText.text = "Gewicht";
        LengteInMText.text = "Lengte in m";
        BreedteInMText.text = "Breedte in m";
        DikteInCMText.text = "Dikte in mm";
        VoerLengteIn.text = "Voer lengte in...";
        VoerBreedteIn.text = "Voer breedte in...";
        VoerDikteIn.text = "Voer dikte in...";
        AantalText.text = "Aantal";
        VoerAantalIn.text = "Voer aantal in...";
        ZieRapportButton.text = "Zie\nrapport";
        ZendNaarRapportButton.text = "Zend naar\nrapport";

        RapportTitel.text = "Rapport totalen";
        RapportAantal.text = "Aantal";
        RapportLengte.text = "Lengte";
        RapportBreedte.text = "Breedte";
        RapportDikte.text = "Dikte";
        RapportGewicht.text = "Gewicht";

        RapportTotaalText.text = "Totaal";
        RapportTotaalAantalText.text = "Aantal";
        RapportTotaalm2Text.text = "Vierkante meters";
        RapportTotaalGewichtText.text = "Gewicht";

        RapportTerugButton.text = "Terug";
    }
}
