/*
 * Sets the fixed captions of a concrete pile weight calculator and its report panel in Dutch or
 * English. Start reads the operating system language once and picks NLBut for Dutch and ENBut for
 * any other language. Both methods write the same eighteen Text fields, so whichever runs last
 * decides the language shown on screen.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguageBetonpaalScript : MonoBehaviour
{
    /// <summary>
    /// Every Text reference here must be assigned in the Inspector. ENBut and NLBut dereference
    /// each one in turn, so an unassigned field throws a NullReferenceException at that line and
    /// leaves the labels after it in their previous text.
    /// </summary>
    public Text Titel;
    public Text Gewicht;
    public Text Aantal;
    public Text Lengte;
    public Text VoerAantalIn;
    public Text VoerLengteIn;
    public Text ZieRapportButton;
    public Text ZendNaarRapportButton;
    public Text SelectSoort;

    /// <summary>
    /// The Rapport fields belong to the report view. They are set in the same call as the
    /// calculator labels, so both views always switch language together.
    /// </summary>
    public Text RapportTitel;
    public Text RapportAantal;
    public Text RapportType;
    public Text RapportLengte;
    public Text RapportGewicht;
    public Text RapportTotaal;
    public Text RapportTotaalAantal;
    public Text RapportTotaalGewicht;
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
        Titel.text = "Concrete pile Calculator";
        Gewicht.text = "Weight";
        Aantal.text = "Quantity";
        Lengte.text = "Length(m)";
        VoerAantalIn.text = "Enter quantity...";
        VoerLengteIn.text = "Enter length...";
        // The embedded newline breaks the button caption over two lines; the Dutch captions in
        // NLBut keep the same split so the buttons lay out alike.
        ZieRapportButton.text = "See\nreport";
        ZendNaarRapportButton.text = "Send to\nreport";
        SelectSoort.text = "« Select type »";

        RapportTitel.text = "Report totals";
        RapportAantal.text = "Quantity";
        RapportType.text = "Type";
        RapportLengte.text = "Length";
        RapportGewicht.text = "Weight";
        RapportTotaal.text = "Total";
        RapportTotaalAantal.text = "Quantity";
        RapportTotaalGewicht.text = "Weight";
        RapportTerugButton.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "Betonpaal Calculator";
        Gewicht.text = "Gewicht";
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
        RapportGewicht.text = "Gewicht";
        RapportTotaal.text = "Totaal";
        RapportTotaalAantal.text = "Aantal";
        RapportTotaalGewicht.text = "Gewicht";
        RapportTerugButton.text = "Terug";
    }
}
