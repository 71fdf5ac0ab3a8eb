/*
 * Fills the labels of a calculator screen and its report panel with English or Dutch text. Start
 * checks the device language once and calls NLBut for Dutch or ENBut otherwise. Both methods write
 * the same eighteen Text fields, so whichever is called last decides what is shown.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguageHoeknaaldenScript : MonoBehaviour
{
	private void Start()
	{
		// Only SystemLanguage.Dutch gives Dutch text; every other value, Unknown included, falls
		// through to English. The return stops ENBut from overwriting the Dutch labels.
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
	/// Assigns each label in order. If a Text field was left unassigned in the Inspector, that line
	/// throws and the labels after it keep their previous text.
	/// </summary>
	public void ENBut()
	{
		this.Titel.text = "Corner sections Calculator";
		this.Gewicht.text = "Weight";
		this.Aantal.text = "Quantity";
		this.Lengte.text = "Length(m)";
		this.VoerAantalIn.text = "Enter quantity";
		this.VoerLengteIn.text = "Enter length";
		// The \n breaks the button caption over two lines.
		this.ZieRapportButton.text = "See\nreport";
		this.ZendNaarRapportButton.text = "Send to\nreport";
		this.SelectSoort.text = "« Select type »";
		this.RapportTitel.text = "Report totals";
		this.RapportAantal.text = "Quantity";
		this.RapportType.text = "Type";
		this.RapportLengte.text = "Length";
		this.RapportGewicht.text = "Weight";
		this.RapportTotaal.text = "Total";
		this.RapportTotaalAantal.text = "Quantity";
		this.RapportTotaalGewicht.text = "Weight";
		this.RapportTerugButton.text = "Back";
	}

	public void NLBut()
	{
		this.Titel.text = "Hoeknaalden Calculator";
		this.Gewicht.text = "Gewicht";
		this.Aantal.text = "Aantal";
		this.Lengte.text = "Lengte(m)";
		this.VoerAantalIn.text = "Voer aantal in";
		this.VoerLengteIn.text = "Voer lengte in";
		this.ZieRapportButton.text = "Zie\nrapport";
		this.ZendNaarRapportButton.text = "Zend naar\nrapport";
		this.SelectSoort.text = "« Selecteer type »";
		this.RapportTitel.text = "Rapport totalen";
		this.RapportAantal.text = "Aantal";
		this.RapportType.text = "Type";
		this.RapportLengte.text = "Lengte";
		this.RapportGewicht.text = "Gewicht";
		this.RapportTotaal.text = "Totaal";
		this.RapportTotaalAantal.text = "Aantal";
		this.RapportTotaalGewicht.text = "Gewicht";
		this.RapportTerugButton.text = "Terug";
	}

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
}
