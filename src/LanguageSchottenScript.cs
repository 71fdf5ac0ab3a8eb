/*
 * Sets Dutch or English text on a mat weight calculator screen and its report panel. Start picks
 * NLBut for a Dutch system language and ENBut for any other. Both write the same fields, from
 * input labels and prompts through a three-line notes text to report headers and totals, so either
 * leaves the screen fully in one language.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageSchottenScript : MonoBehaviour
{
    public Text Titel;
    public Text LengteInMText, BreedteInMText, DikteInCMText;
    public Text VoerLengteIn, VoerBreedteIn, VoerDikteIn;
    public Text AantalText, VoerAantalIn;
    /// <summary>
    /// Omschrijving holds a notes block whose lines are joined with newline characters, giving one
    /// remark per line: extra weight when wet, included ironwork, and no steel frame.
    /// </summary>
    public Text Omschrijving;
    public Text ZieRapportButton, ZendNaarRapportButton;

    public Text RapportTitel, RapportAantal, RapportLengte, RapportBreedte, RapportDikte, RapportGewicht;
    /// <summary>
    /// The totals row has three labels: the Total caption, quantity and weight.
    /// </summary>
    public Text RapportTotaalText, RapportTotaalAantalText, RapportTotaalGewichtText;
    public Text RapportTerugButton;

    void Start()
    {
        // Checked once at scene start; changing the device language later has no effect until
        // ENBut or NLBut is called.
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            NLBut();
        }
        else
        {
            ENBut();
        }
    }

    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "Azobé mats";
        LengteInMText.text = "Length in m";
        BreedteInMText.text = "Width in m";
        DikteInCMText.text = "Thickness in cm";
        VoerLengteIn.text = "Enter length...";
        VoerBreedteIn.text = "Enter width...";
        VoerDikteIn.text = "Enter thickness...";
        AantalText.text = "Quantity";
        VoerAantalIn.text = "Enter Quantity...";
        // The three remarks are separate strings concatenated with newlines; editing one must keep
        // the newline between them.
        Omschrijving.text = "- Add approx. 10 to 20 kg/m when the mats are wet" + "\n" + "- Weights include ironwork (pins, nuts, washers, etc.)" + "\n" + "- Mats are without steel conversion";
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
        RapportTotaalGewichtText.text = "Weight";

        RapportTerugButton.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "Azobé schotten";
        LengteInMText.text = "Lengte in m";
        BreedteInMText.text = "Breedte in m";
        DikteInCMText.text = "Dikte in cm";
        VoerLengteIn.text = "Voer lengte in...";
        VoerBreedteIn.text = "Voer breedte in...";
        VoerDikteIn.text = "Voer dikte in...";
        AantalText.text = "Aantal";
        VoerAantalIn.text = "Voer aantal in...";
        Omschrijving.text = "- Reken ca. 10 tot 20 kg/m erbij als de schotten nat zijn" + "\n" + "- Gewichten zijn inclusief het ijzerwerk (pennen, moeren, ringen en dergelijke)" + "\n" + "- Schotten zijn zónder stalen ombouw";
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
        RapportTotaalGewichtText.text = "Gewicht";

        RapportTerugButton.text = "Terug";
    }
}
