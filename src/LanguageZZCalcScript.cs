/*
 * Sets the labels of a calculator screen and its report panel in Dutch or English. Start picks the
 * language once from the device setting. The two public label methods can also be hooked to
 * buttons to switch language at runtime. Each one overwrites the same set of Text fields, so a new
 * label has to be added to both.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguageZZCalcScript : MonoBehaviour
{

    /// <summary>
    /// Every Text field below must be assigned in the Inspector. A null one throws on its
    /// assignment and leaves the labels after it in the previous language.
    /// </summary>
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
        // Only Dutch maps to NLBut; any other system language, including unknown, falls back to
        // English.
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
        Titel.text = "ZZ Calculator";
        StrekkendMeter.text = "Running meters";
        Meters.text = "Meters";
        Gewicht.text = "Weight";
        Totaalgewicht.text = "Total weight";
        Aantal.text = "Quantity";
        Lengte.text = "Length(m)";
        VoerAantalIn.text = "Enter quantity...";
        VoerLengteIn.text = "Enter length...";
        // The \n breaks these button captions onto two lines; the Dutch versions in NLBut do the
        // same.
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

    /// <summary>
    /// Mirrors ENBut field for field; Titel, Meters, RapportType and Rapportm1 get the same text in
    /// both languages.
    /// </summary>
    public void NLBut()
    {
        Titel.text = "ZZ Calculator";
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
