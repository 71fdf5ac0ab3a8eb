/*
 * Chooses the language of the labels on a calculator screen and its report totals panel. Start
 * calls NLBut for a Dutch system language and ENBut for all other languages. Both methods assign
 * the same twenty-three Text fields, so the most recent call wins.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguagePUCalcScript : MonoBehaviour
{
	private void Start()
	{
		if (Application.systemLanguage == SystemLanguage.Dutch)
		{
			this.NLBut();
			return;
		}
		this.ENBut();
	}

	/// <summary>
	/// Empty, so labels change only through Start or an explicit ENBut or NLBut call.
	/// </summary>
	public void Update()
	{
	}

	/// <summary>
	/// Assigns the English strings one by one. A Text field left unassigned in the Inspector throws
	/// there, and the remaining labels are not updated.
	/// </summary>
	public void ENBut()
	{
		this.Titel.text = "PU Calculator";
		this.StrekkendMeter.text = "Running meters";
		this.Meters.text = "Meters";
		this.Gewicht.text = "Weight";
		this.Totaalgewicht.text = "Total weight";
		this.Aantal.text = "Quantity";
		this.Lengte.text = "Length(m)";
		this.VoerAantalIn.text = "Enter quantity...";
		this.VoerLengteIn.text = "Enter length...";
		// Each \n turns a button caption into two lines, and the Dutch captions keep the same
		// two-line form.
		this.ZieRapportButton.text = "See\nreport";
		this.ZendNaarRapportButton.text = "Send to\nreport";
		this.SelectSoort.text = "« Select type »";
		this.RapportTitel.text = "Report totals";
		this.RapportAantal.text = "Quantity";
		this.RapportType.text = "Type";
		this.RapportLengte.text = "Length";
		// The unit label m¹ and Titel read the same in both languages but are written anyway, so a
		// single call always sets the full label set.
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
		this.Titel.text = "PU Calculator";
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
