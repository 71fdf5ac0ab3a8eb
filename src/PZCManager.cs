/*
 * Calculates meters and tonnage for a chosen PZC type from a quantity and a length, and collects
 * the entries into a list with running totals. Type methods set Type and SGewicht, while
 * AantalInfo, LengteInfo and the step buttons fill Aantal and Lengte. Update recomputes the
 * current entry and redraws the totals every frame, and uitkText adds that entry to the totals and
 * the list. All parsing and formatting uses nl-NL, with a comma as decimal separator.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Globalization;

public class PZCManager : MonoBehaviour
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

	public float Aantal = 0;
	public float Lengte = 0;
	public float Type;
	public float SGewicht;
	/// <summary>
	/// Temp, Temp3, Temp5 and Temp7 hold the current entry's tons, kilos, meters and count,
	/// refreshed by Update. Temp1, Temp2, Temp6 and Temp8 are their sums over all added entries.
	/// </summary>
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
		// Leading and trailing dots and commas are removed, so ",5" becomes "5" rather than 0.5. A
		// dot inside the number becomes the decimal comma below, and unparseable text gives 0.
		AantalInput.text = AantalInput.text.Trim('.');
		AantalInput.text = AantalInput.text.Trim(',');
		if (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
		{
			Aantal = 0;
		}
	}

	public void LengteInfo()
	{
		// The dot is turned into a comma so the number parses as decimal under nl-NL.
		LengteInput.text = LengteInput.text.Replace('.', ',');
		if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
		{
			Lengte = 0;
		}
	}
	
	public void Plus1()
	{
		Aantal = Aantal + 1;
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
		// Example: PZC 25 with Aantal 10 and Lengte 12 gives 10 × 1.416 = 14.16, shown as "14,16
		// m¹", and 10 × 12 × 0.2066 = 24.792, shown as "24,792 ton" and counted as 24792 kilos.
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
		}
		else
		{
			TotaalAantalText.text = Temp8.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";

		}
		// The fields are reparsed from the input text every frame, so the products above reflect
		// the values read on the previous frame. Failed text gives 0 and a zero label.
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
		// Only a positive count is added, and each addition appends exactly one line to all five
		// list texts, keeping them aligned row by row.
		if (Aantal > 0)
		{
			Temp1 = Temp1 + Temp;
			Temp2 = Temp2 + Temp3;
			Temp6 = Temp6 + Temp5;
			Temp8 = Temp8 + Temp7;

			if (Application.systemLanguage == SystemLanguage.Dutch)
			{
				Lijst.text = Lijst.text + Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st" + "\n";
			}
			else
			{
				Lijst.text = Lijst.text + Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs" + "\n";
			}
			Lijst1.text = Lijst1.text + Soort.text + " " + "\n";
			Lijst2.text = Lijst2.text + Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m" + "\n";
			Lijst3.text = Lijst3.text + Meters.text + " " + "\n";
			Lijst4.text = Lijst4.text + Gewicht.text + " " + "\n";

			Debug.Log(Lijst.text);
		}
    }

	public void PZC12()
	{
		Type = 1.416f;
		Soort.text = "PZC 12";
		SGewicht = 0.1382f;
	}
	public void PZC13()
	{
		Type = 1.416f;
		Soort.text = "PZC 13";
		SGewicht = 0.1502f;
	}
	public void PZC14()
	{
		Type = 1.416f;
		Soort.text = "PZC 14";
		SGewicht = 0.1636f;
	}
	public void PZC17()
	{
		// PZC 17 to 19 reuse the SGewicht values of PZC 12 to 14 but with Type 1.27, so for equal
		// Aantal and Lengte only the meter result differs.
		Type = 1.27f;
		Soort.text = "PZC 17";
		SGewicht = 0.1382f;
	}
	public void PZC18()
	{
		Type = 1.27f;
		Soort.text = "PZC 18";
		SGewicht = 0.1502f;
	}
	public void PZC19()
	{
		Type = 1.27f;
		Soort.text = "PZC 19";
		SGewicht = 0.1636f;
	}
	public void PZC25()
	{
		Type = 1.416f;
		Soort.text = "PZC 25";
		SGewicht = 0.2066f;
	}
	public void PZC26()
	{
		Type = 1.416f;
		Soort.text = "PZC 26";
		SGewicht = 0.2200f;
	}
	public void PZC28()
	{
		Type = 1.416f;
		Soort.text = "PZC 28";
		SGewicht = 0.2352f;
	}
	public void PZC37()
	{
		Type = 1.144f;
		Soort.text = "PZC 37";
		SGewicht = 0.2072f;
	}
	public void PZC39()
	{
		Type = 1.144f;
		Soort.text = "PZC 39";
		SGewicht = 0.2204f;
	}	
	public void PZC41()
	{
		Type = 1.144f;
		Soort.text = "PZC 41";
		SGewicht = 0.2332f;
	}
}
