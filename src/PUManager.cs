/*
 * Works out, for a chosen PU type, the meters and tonnage of one entry from a quantity and a
 * length, and keeps a running list and totals of the entries added. Type methods set Type and
 * SGewicht, the input handlers and step buttons set Aantal and Lengte, and Update recomputes and
 * formats the results every frame. uitkText moves the current results into the totals and appends
 * one row to the five list texts. Numbers are parsed and shown with the nl-NL culture, so a comma
 * is the decimal separator.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Globalization;


public class PUManager : MonoBehaviour
{
	public InputField AantalInput;
	public InputField LengteInput;
	public Text Meters;
	public Text Gewicht;
	public Text Soort;

	public Text Lijst;
	public Text Lijst1;
	public Text Lijst2;
	public Text Lijst3;
	public Text Lijst4;

	public Text optelText;
	public Text optelKiloText;
	public Text StrekmeterText;
	public Text TotaalAantalText;

	/// <summary>
	/// Update writes the current entry into Temp (tons), Temp3 (kilos), Temp5 (meters) and Temp7
	/// (count), and uitkText adds these into the running totals Temp1, Temp2, Temp6 and Temp8.
	/// </summary>
	public float Aantal = 0;
	public float Lengte = 0;
	public float Type;
	public float SGewicht;
	public float Temp1;
	public float Temp = 0;
	public float Temp2;
	public float Temp3;
	public float Temp5 = 0;
	public float Temp6;
	public float Temp7 = 0;
	public float Temp8;

	private void Start()
	{
		Type = 0.00f;
	}

	public void AantalInfo()
	{
		// Strips leading and trailing dots and commas, so "3," becomes "3". A dot inside the
		// number is turned into the decimal comma by the Replace below, and text that still fails
		// to parse gives 0.
		AantalInput.text = AantalInput.text.Trim('.');
		AantalInput.text = AantalInput.text.Trim(',');
		if (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
		{
			Aantal = 0;
		}
	}

	public void LengteInfo()
	{
		// Turns a dot into a comma before parsing, so the length parses as decimal under nl-NL,
		// whatever the device's culture.
		LengteInput.text = LengteInput.text.Replace('.', ',');
		if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
		{
			Lengte = 0;
		}
	}
	
	public void Plus1()
	{
		Aantal = Aantal + 1;
		// Written back in the device culture, but Update swaps a dot for a comma before reparsing,
		// so "1.5" still reads as 1.5.
		AantalInput.text = Aantal.ToString();
	}
	public void Plus05()
	{
		Aantal = Aantal + 0.5f;
		AantalInput.text = Aantal.ToString();
	}
	public void Min1()
	{
		Aantal = Mathf.Max(Aantal - 1, 0);
		AantalInput.text = Aantal.ToString();
	}
	public void Min05()
	{
		Aantal = Mathf.Max(Aantal - 0.5f, 0);
		AantalInput.text = Aantal.ToString();
	}
	
	void Update()
	{
		// Example: PU 18 with Aantal 4 and Lengte 6 gives 4 × 1.2 = 4.8, shown as "4,80 m¹", and 4
		// × 6 × 0.1538 = 3.6912, shown as "3,691 ton", with 3691.2 kilos. These products use the
		// fields as they stood before this frame's reparse below.
		float TextMeters = Aantal * Type;
		float TextGewicht = Aantal * Lengte * SGewicht;
		float TempTextKiloGewicht = Aantal * Lengte * SGewicht;
		TempTextKiloGewicht = TempTextKiloGewicht * 1000;
		
		Temp = TextGewicht;
		Temp3 = TempTextKiloGewicht;
		Temp5 = TextMeters;
		Temp7 = Aantal;
		
		optelText.text = Temp1.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
		optelKiloText.text = "(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
		StrekmeterText.text = Temp6.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t m¹";
		if (Application.systemLanguage == SystemLanguage.Dutch)
		{
				TotaalAantalText.text = Temp8.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st";
		} else
		{
			TotaalAantalText.text = Temp8.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";

		}
		// Reparsing every frame keeps Aantal and Lengte matching the typed text, even when
		// AantalInfo or LengteInfo was not called. A failed parse sets the field to 0 and shows a
		// zero label.
		if (float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
		{
			Meters.text = TextMeters.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "  m¹";
		}
		else
		{
			Meters.text = "0  m¹";
		}
		if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
		{
			Gewicht.text = TextGewicht.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
		}
		else
		{
			Gewicht.text = "0  ton";
		}
		if (Input.GetKey(KeyCode.Escape))
		{
			SceneManager.LoadScene("Scene_Menu");
		}
	}

	public void uitkText()
	{
		// A zero count adds nothing. Otherwise each call appends exactly one line to every list
		// text, so the rows line up by line across the five columns.
		if (Aantal > 0)
        {
			Temp1 = Temp1 + Temp;
			Temp2 = Temp2 + Temp3;
			Temp6 = Temp6 + Temp5;
			Temp8 = Temp8 + Temp7;

			if (Application.systemLanguage == SystemLanguage.Dutch)
            {
				Lijst.text = Lijst.text + Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st" + "\n";
			} else
            {
				Lijst.text = Lijst.text + Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs" + "\n";
			}
			Lijst1.text = Lijst1.text + Soort.text + " " + "\n";
			Lijst2.text = Lijst2.text + Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m" + "\n";
			Lijst3.text = Lijst3.text + Meters.text + " " + "\n";
			Lijst4.text = Lijst4.text + Gewicht.text + " " + "\n";
			
			Debug.Log(Lijst.text);
			Debug.Log(Lijst1.text);
		}
	}
		
	public void PU12()
	{
		Type = 1.2f;
		Soort.text = "PU 12";
		SGewicht = 0.1322f;
	}
	public void PU12S()
	{
		Type = 1.2f;
		Soort.text = "PU 12S";
		SGewicht = 0.1421f;
	}
	public void PU18min1()
	{
		Type = 1.2f;
		Soort.text = "PU 18-1";
		SGewicht = 0.1452f;
	}
	public void PU18()
	{
		Type = 1.2f;
		Soort.text = "PU 18";
		SGewicht = 0.1538f;
	}
	public void PU18plus1()
	{
		Type = 1.2f;
		Soort.text = "PU 18+1";
		SGewicht = 0.1623f;
	}
	
	public void PU22min1()
	{
		Type = 1.2f;
		Soort.text = "PU 22-1";
		SGewicht = 0.1638f;
	}
	
	public void PU22()
	{
		Type = 1.2f;
		Soort.text = "PU 22";
		SGewicht = 0.1723f;
	}
	
	public void PU22plus1()
	{
		Type = 1.2f;
		Soort.text = "PU 22+1";
		SGewicht = 0.1809f;
	}
	public void PU28min1()
	{
		Type = 1.2f;
		Soort.text = "PU 28-1";
		SGewicht = 0.1948f;
	}
	public void PU28()
	{
		Type = 1.2f;
		Soort.text = "PU 28";
		SGewicht = 0.2036f;
	}
	public void PU28plus1()
	{
		Type = 1.2f;
		Soort.text = "PU 28+1";
		SGewicht = 0.2125f;
	}
	public void PU32min1()
	{
		Type = 1.2f;
		Soort.text = "PU 32-1";
		SGewicht = 0.2198f;
	}
	public void PU32()
	{
		Type = 1.2f;
		Soort.text = "PU 32";
		SGewicht = 0.2283f;
	}
	public void PU32plus1()
	{
		Type = 1.2f;
		Soort.text = "PU 32+1";
		SGewicht = 0.2368f;
	}
	
}
