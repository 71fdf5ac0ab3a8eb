/*
 * Labels a concrete volume screen and its report panel in Dutch or English, chosen in Start from
 * the device language. Both methods write every Text field, so either one can be called later to
 * switch fully. The m³ and liters labels read the same in both languages.
 */
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.Application;

public class LanguageBetonInBuizenScript : MonoBehaviour
{
    /// <summary>
    /// Titel and Titel2 are separate labels, so the subtitle in parentheses is set on its own and
    /// never joined to the title text.
    /// </summary>
    public Text Titel;
    public Text Titel2;
    public Text BinDiaText;
    public Text LengteText;
    public Text VoerBinDiaIn;
    public Text VoerLengteIn;
    public Text ZieRapportButton;
    public Text ZendNaarRapportButton;
    public Text RapportTitel;
    public Text RapportBinDiaText;
    public Text RapportLengteText;
    public Text Rapportm3Text;
    public Text RapportLitersText;
    public Text RapportTotaal;
    public Text RapportTerugButton;


    void Start()
    {
        if (systemLanguage == SystemLanguage.Dutch) NLBut();
        else ENBut();
    }

    public void Update()
    {
    }

    /// <summary>
    /// The two methods differ only in text. Rapportm3Text is set before RapportLengteText here, and
    /// the order has no effect because each line sets a separate label.
    /// </summary>
    public void ENBut()
    {
        Titel.text = "Concrete Mortar";
        Titel2.text = "(for vibro or bored piles, for example)";
        BinDiaText.text = "Inner diameter in mm";
        LengteText.text = "Length in m";
        VoerBinDiaIn.text = "Enter inner diameter...";
        VoerLengteIn.text = "Enter length...";
        ZieRapportButton.text = "See\nreport";
        ZendNaarRapportButton.text = "Send to\nreport";
        RapportTitel.text = "Report totals";
        RapportBinDiaText.text = "Inner diameter";
        Rapportm3Text.text = "m³";
        RapportLengteText.text = "Length";
        RapportLitersText.text = "Liters";
        RapportTotaal.text = "Total";
        RapportTerugButton.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "Beton specie Calculator";
        Titel2.text = "(voor bijvoorbeeld vibro of boorpalen)";
        BinDiaText.text = "Binnendiameter in mm";
        LengteText.text = "Lengte in m";
        VoerBinDiaIn.text = "Voer binnendiameter in...";
        VoerLengteIn.text = "Voer lengte in...";
        ZieRapportButton.text = "Zie\nrapport";
        ZendNaarRapportButton.text = "Zend naar\nrapport";
        RapportTitel.text = "Rapport totalen";
        RapportBinDiaText.text = "Binnendiameter";
        Rapportm3Text.text = "m³";
        RapportLengteText.text = "Lengte";
        RapportLitersText.text = "Liters";
        RapportTotaal.text = "Totaal";
        RapportTerugButton.text = "Terug";
    }
}
