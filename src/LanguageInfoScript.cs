/*
 * Sets the information page's title, headline, long description, feedback prompt and share label
 * in English or Dutch. Start picks NLBut when the device language is Dutch and ENBut for all
 * others. Both methods fill the same five Text fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageInfoScript : MonoBehaviour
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

	public void Update()
	{
	}

	public void ENBut()
	{
		this.Titel.text = "Information";
		this.TitelHeadLine.text = "Piling Calculator for information like:";
		// Omschrijving holds the whole description in one string. It opens with four blank lines
		// and lists the covered topics separated by blank lines, and later runs of empty lines
		// leave vertical gaps between paragraphs. Changing the number of \n characters shifts
		// where every later paragraph appears inside the label.
		this.Omschrijving.text = "\n\n\n\n- Weights of different types of sheet piles\n\n- Dimensions of different types of sheet piles\n\n- Weights of HE-A, -B, -M steel beams\n\n- Steel pipe weights\n\n- Weights of prefab concrete piles\n\n- Necessary cubic meters / liters of concrete for steel pipes\n\n- Specific mass densities of certain substances\n\n- Corner sections for sheet piling\n\n- Support points for concrete piles\n\n- Weights of azobé dragline mats\n\n\nAbout this app:\nIntended for, among others, pile drivers, truck drivers (loading weight), etc.\nAt first I thought it should be easier to calculate or to look up for something, such as linear meters or the weight of, for example, sheet piles.\nThis gave me the idea to make this app myself.\nMaybe it will help you too!\nFor an impression of my work you can look at my youtube channel, click on the button below.\n\n\n\n\n\n\nIf you think there could be something better about this app, or if you have comments and ideas, please send an email, click on the button at the bottom left of the screen.\nYou can also go to the website to post a comment.\nIf you want to share the link to this app, click the share button at the bottom right!\n\n";
		this.OpmEnVerbet.text = "For comments and/or improvements:";
		// Keep ENBut and NLBut writing the same set of fields. A field set in only one of them
		// would keep the other language's text after switching.
		this.DelenText.text = "Share";
	}

	public void NLBut()
	{
		this.Titel.text = "Informatie";
		this.TitelHeadLine.text = "Piling Calculator voor informatie zoals:";
		this.Omschrijving.text = "\n\n\n\n- Gewichten van verschillende soorten damwanden\n\n- Afmetingen van verschillende soorten damwanden\n\n- Gewichten van HE-A, -B, -M stalen balken\n\n- Gewichten van stalen buizen\n\n- Gewichten van prefab betonpalen\n\n- Benodigde kuub cq. liters beton voor stalen buizen\n\n- Soortelijk gewicht van bepaalde stoffen\n\n- Hoekprofielen (hoeknaalden) voor damwand\n\n- Oplegpunten voor betonpalen\n\n- Gewichten van azobé draglineschotten\n\n\nOver deze app:\nBedoeld voor o.a. machinisten, heiers, chauffeurs (laad gewicht). etc.\nIn eerste instantie vond ik dat het makkelijker zou moeten kunnen om iets uit te rekenen of op te zoeken, zoals strekkende meters of het gewicht van bv. damwand.\nHierdoor kwam ik op het idee om deze app zelf te maken.\nMisschien heb jij er ook iets aan!\nVoor een impressie van mijn werk kun je kijken op mijn youtube kanaal, klik daarvoor op de knop hieronder.\n\n\n\n\n\nAls je denkt dat er iets beter kan aan deze app, of opmerkingen en ideeën hebt, stuur dan een mailtje, klik hiervoor op de knop linksonder in het scherm.\nJe kan ook naar de website om een opmerking te plaatsen.\nWil je de link naar deze app delen, klik dan rechtsonder op de knop delen!\n\n";
		this.OpmEnVerbet.text = "Voor opmerkingen en/of verbeteringen:";
		this.DelenText.text = "Delen";
	}

	/// <summary>
	/// Unity serializes these public Text fields, and each must be assigned in the Inspector; a
	/// missing one throws when either method writes to it.
	/// </summary>
	public Text Titel;

	public Text TitelHeadLine;

	public Text Omschrijving;

	public Text OpmEnVerbet;

	public Text DelenText;
}
