/*
 * Localizes the HEM profile weight calculator and its report panel into Dutch or English. Start
 * checks Application.systemLanguage once, choosing NLBut for Dutch and ENBut for every other
 * language. Both methods cover the same eighteen Text fields, so a later call switches every label
 * at once.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguageHEMScript : MonoBehaviour
{
    /// <summary>
    /// All of these fields must be linked in the Inspector. A null reference stops the language
    /// method at that assignment with an exception, so later labels stay unchanged.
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
        // The title is identical in both languages and is reassigned anyway on every switch.
        Titel.text = "HEM Calculator";
        Gewicht.text = "Weight";
        Aantal.text = "Quantity";
        Lengte.text = "Length(m)";
        VoerAantalIn.text = "Enter quantity...";
        VoerLengteIn.text = "Enter length...";
        // The newline splits the button caption across two lines, matching the Dutch captions.
        ZieRapportButton.text = "See\nreport";
        ZendNaarRapportButton.text = "Send to\nreport";
        SelectSoort.text = "« Select type »";

        // Header and total-row captions use distinct fields, so Quantity and Weight are assigned
        // twice each.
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
        Titel.text = "HEM Calculator";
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
