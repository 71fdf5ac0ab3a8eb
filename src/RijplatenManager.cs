/*
 * Computes the weight of a number of plates from their length, width and thickness. On request it
 * adds a filled-in row prefab to a panel and raises a counter text. The Info methods parse the
 * input fields into private fields with the nl-NL culture. Update recomputes Oppervlak and Gewicht
 * every frame and shows them in kilo and ton, and uitkText copies the current values into a new
 * row.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Globalization;

public class RijplatenManager : MonoBehaviour
{
	public InputField LengteInput;
	public InputField BreedteInput;
	public InputField DikteInput;
	public InputField AantalInput;

	public Text TextGewicht;
	public Text TextGewichtTon;

	public Text Lijst;
	public Text Lijst1;
	public Text Lijst2;
	public Text Lijst3;
	public Text Lijst4;
	
	[SerializeField] private GameObject Prefab;
	[SerializeField] private Transform Panel;
	[SerializeField] private Text TextTeller;

	private float Aantal;
	private float Lengte;
	private float Breedte;
	private float Dikte;
	private float Gewicht;
	private float Oppervlak;

	void Start()
	{

    }
	public void LengteInfo()
    {
        // A dot becomes a comma before parsing, so "1.5" reads as 1.5 under nl-NL, and failed
        // input gives 0. BreedteInfo and DikteInfo follow the same pattern.
        LengteInput.text = LengteInput.text.Replace('.', ',');
        if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Lengte = 0;
        }
    }

	public void BreedteInfo()
	{
		BreedteInput.text = BreedteInput.text.Replace('.', ',');
		if (!float.TryParse(BreedteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Breedte))
		{
			Breedte = 0;
		}
	}

	public void DikteInfo()
	{
		DikteInput.text = DikteInput.text.Replace('.', ',');
		if (!float.TryParse(DikteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Dikte))
		{
			Dikte = 0;
		}
	}

	public void AantalInfo()
	{
		AantalInput.text = AantalInput.text.Trim('.');
		AantalInput.text = AantalInput.text.Trim(',');
		if (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
		{
			Aantal = 0;
		}
	}

	public void Plus1()
	{
		Aantal = Aantal + 1;
		AantalInput.text = Aantal.ToString();
	}
	public void Min1()
	{
		Aantal = Math.Max(Aantal - 1, 0);
		AantalInput.text = Aantal.ToString();
	}
	void Update()
	{
		// Example: Aantal 2, Lengte 6, Breedte 2 and Dikte 20 give Oppervlak 24 and Gewicht 24 ×
		// 20 × 8 = 3840, shown as "(3.840,00 kilo)" and "3,840 ton". The fields are not reparsed
		// here, so they change only through the Info methods and the step buttons.
		Oppervlak = Aantal * Lengte * Breedte;
		Gewicht = Oppervlak * Dikte * 8;
		TextGewicht.text = "(" + Gewicht.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
		TextGewichtTon.text = (Gewicht / 1000).ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";

		if (Input.GetKey(KeyCode.Escape))
		{
			SceneManager.LoadScene("Scene_Menu");
		}
	}

	public void uitkText()
	{
		// Any zero input returns before a row is created.
		if (Lengte == 0 || Breedte == 0 || Aantal == 0 || Dikte == 0)
		{
			return;
		}
		GameObject newPrefab = Instantiate(Prefab, Panel);
		// The component is looked up by its type name on the new instance, and it receives every
		// value, with Gewicht in kilos.
		ZendRapportTellerRijplatenGegevens rapportGegevens = newPrefab.GetComponent("ZendRapportTellerRijplatenGegevens") as ZendRapportTellerRijplatenGegevens;
		rapportGegevens.SchrijfAantal(Aantal);
		rapportGegevens.SchrijfLengte(Lengte);
		rapportGegevens.SchrijfBreedte(Breedte);
		rapportGegevens.SchrijfDikte(Dikte);
		rapportGegevens.SchrijfGewicht(Gewicht);
		rapportGegevens.SchrijfOppervlak(Oppervlak);
		
		Debug.Log(rapportGegevens.KrijgOppervlak());

		// The prefab needs children with exactly these names, each carrying a Text.
		Text TextLengte = newPrefab.transform.Find("TextLengte").GetComponent("Text") as Text;
		Text TextBreedte = newPrefab.transform.Find("TextBreedte").GetComponent("Text") as Text;
		Text TextDikte = newPrefab.transform.Find("TextDikte").GetComponent("Text") as Text;
		Text TextGewicht = newPrefab.transform.Find("TextGewicht").GetComponent("Text") as Text;
        Text TextAantal = newPrefab.transform.Find("TextAantal").GetComponent("Text") as Text;

        TextLengte.text = Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m";
		TextBreedte.text = Breedte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m";
		TextDikte.text = Dikte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " mm";
		// The row shows tons with two decimals, so 3840 kilos appears as "3,84 T".
		TextGewicht.text = (Gewicht / 1000).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + " T";

        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
			TextAantal.text = Aantal.ToString() + " st";
		} else
        {
			TextAantal.text = Aantal.ToString() + " pcs";
		}
		    

        newPrefab.SetActive(true);
        // TextTeller must hold an integer, since int.Parse throws on anything else. The counter
        // goes up by one for each added row.
        int teller = int.Parse(TextTeller.text);
        teller = teller + 1;
        TextTeller.text = teller.ToString();
    }
}
