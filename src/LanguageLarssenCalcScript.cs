/*
 * Gives a calculator screen and its report totals panel either English or Dutch labels. Start runs
 * once and calls NLBut if Application.systemLanguage is Dutch, otherwise ENBut. The two methods
 * cover the same twenty-three Text fields, so each one fully replaces what the other wrote.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguageLarssenCalcScript : MonoBehaviour
{
	private void Start()
	{
		// The comparison is exact: only Dutch gets Dutch labels, and every other language, Unknown
		// included, gets English. Returning early keeps ENBut from running after NLBut.
		if (Application.systemLanguage == SystemLanguage.Dutch)
		{
			this.NLBut();
			return;
		}
		this.ENBut();
	}

	public void Update()
	{
	}

	/// <summary>
	/// If any Text field is unassigned, the write to it throws and every label after it stays as it
	/// was.
	/// </summary>
	public void ENBut()
	{
		this.Titel.text = "Larssen Calculator";
		this.StrekkendMeter.text = "Running meters";
		this.Meters.text = "Meters";
		this.Gewicht.text = "Weight";
		this.Totaalgewicht.text = "Total weight";
		this.Aantal.text = "Quantity";
		this.Lengte.text = "Length(m)";
		this.VoerAantalIn.text = "Enter quantity...";
		this.VoerLengteIn.text = "Enter length...";
		// The \n in each button caption forces a two-line caption, and both languages use two
		// lines.
		this.ZieRapportButton.text = "See\nreport";
		this.ZendNaarRapportButton.text = "Send to\nreport";
		this.SelectSoort.text = "« Select type »";
		this.RapportTitel.text = "Report totals";
		this.RapportAantal.text = "Quantity";
		this.RapportType.text = "Type";
		this.RapportLengte.text = "Length";
		// m¹ is identical in both methods, as are Titel, Meters and RapportType. They are still
		// written so that either method alone sets every label.
		this.Rapportm1.text = "m¹";
		this.RapportGewicht.text = "Weight";
		this.RapportTotaal.text = "Total";
		this.RapportTotaalAantal.text = "Quantity";
		this.RapportTotaalGewicht.text = "Weight";
		this.RapportTotaalStrekkendMeter.text = "Running meters";
		this.RapportTerugButton.text = "Back";
	}

	public void NLBut()
	{
		this.Titel.text = "Larssen Calculator";
		this.StrekkendMeter.text = "Strekkend meter";
		this.Meters.text = "Meters";
		this.Gewicht.text = "Gewicht";
		this.Totaalgewicht.text = "Totaal gewicht";
		this.Aantal.text = "Aantal";
		this.Lengte.text = "Lengte(m)";
		this.VoerAantalIn.text = "Voer aantal in...";
		this.VoerLengteIn.text = "Voer lengte in...";
		this.ZieRapportButton.text = "Zie\nrapport";
		this.ZendNaarRapportButton.text = "Zend naar\nrapport";
		this.SelectSoort.text = "« Selecteer type »";
		this.RapportTitel.text = "Rapport totalen";
		this.RapportAantal.text = "Aantal";
		this.RapportType.text = "Type";
		this.RapportLengte.text = "Lengte";
		this.Rapportm1.text = "m¹";
		this.RapportGewicht.text = "Gewicht";
		this.RapportTotaal.text = "Totaal";
		this.RapportTotaalAantal.text = "Aantal";
		this.RapportTotaalGewicht.text = "Gewicht";
		this.RapportTotaalStrekkendMeter.text = "Strekkend meter";
		this.RapportTerugButton.text = "Terug";
	}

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
}
