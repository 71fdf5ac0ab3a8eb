/*
 * Localizes the captions of a tube weight calculator, its material buttons and its report panel
 * into Dutch or English. Start checks Application.systemLanguage once: Dutch selects NLBut and
 * every other language selects ENBut. The two methods assign the same twenty-one Text fields, so
 * calling either one later switches the whole screen at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageBuizenScript : MonoBehaviour
{
    /// <summary>
    /// Each field must be wired in the Inspector. A missing one stops the language method at that
    /// assignment with a NullReferenceException, leaving the remaining labels unchanged.
    /// </summary>
    public Text Titel;
    public Text MateriaalText;
    public Text BuitDiaText;
    public Text WanddikteText;
    public Text LengteText;
    public Text VoerBuitDiaInText;
    public Text VoerWandDikteInText;
    public Text VoerLengteInText;
    public Text StaalButtonText;
    public Text PVCButtonText;
    /// <summary>
    /// BetonButton2Text is a second caption under the concrete button and holds only the
    /// unreinforced qualifier.
    /// </summary>
    public Text BetonButtonText;
    public Text BetonButton2Text;
    public Text ZieRapportButton;
    public Text ZendNaarRapportButton;

    public Text RapportTitel;
    public Text RapportBuitenDia;
    public Text RapportWandDikte;
    public Text RapportLengte;
    public Text RapportGewicht;
    public Text RapportTotaal;
    public Text RapportTerugButton;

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

    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "Tube Calculator";
        MateriaalText.text = "Material";
        // The units (mm for diameter and wall thickness, m for length) are part of the caption
        // text itself, so they must be kept matching in both language methods.
        BuitDiaText.text = "Outer diameter in mm";
        WanddikteText.text = "Wall thickness in mm";
        LengteText.text = "Length in m";
        VoerBuitDiaInText.text = "Enter outside Diameter...";
        VoerWandDikteInText.text = "Enter wall thickness...";
        VoerLengteInText.text = "Enter length...";
        StaalButtonText.text = "Steel";
        // PVC reads the same in both languages but is still assigned in each method, so a language
        // switch always overwrites it.
        PVCButtonText.text = "PVC";
        BetonButtonText.text = "Concrete";
        BetonButton2Text.text = "(unreinforced)";
        ZieRapportButton.text = "See\nreport";
        ZendNaarRapportButton.text = "Send to\nreport";

        RapportTitel.text = "Report totals";
        RapportBuitenDia.text = "Outer diameter";
        RapportWandDikte.text = "Thickness";
        RapportLengte.text = "Length";
        RapportGewicht.text = "Weight";
        RapportTotaal.text = "Total";
        RapportTerugButton.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "Buizen Calculator";
        MateriaalText.text = "Materiaal";
        BuitDiaText.text = "Buiten diameter in mm";
        WanddikteText.text = "Wanddikte in mm";
        LengteText.text = "Lengte in m";
        VoerBuitDiaInText.text = "Voer buitendiameter in...";
        VoerWandDikteInText.text = "Voer wanddikte in...";
        VoerLengteInText.text = "Voer lengte in...";
        StaalButtonText.text = "Staal";
        PVCButtonText.text = "PVC";
        BetonButtonText.text = "Beton";
        BetonButton2Text.text = "(ongewapend)";
        ZieRapportButton.text = "Zie\nrapport";
        ZendNaarRapportButton.text = "Zend naar\nrapport";

        RapportTitel.text = "Rapport totalen";
        RapportBuitenDia.text = "Buiten diameter";
        RapportWandDikte.text = "Dikte";
        RapportLengte.text = "Lengte";
        RapportGewicht.text = "Gewicht";
        RapportTotaal.text = "Totaal";
        RapportTerugButton.text = "Terug";
    }
}
