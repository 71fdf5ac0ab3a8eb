/*
 * Tallies entries made of two counts that share one length and one AZ selection: AantalDubbel
 * counts in full and AantalEnkel at half. The metre figure is therefore (AantalDubbel +
 * AantalEnkel/2) × Type and the ton figure is that count × Lengte × SGewicht. Update recomputes
 * both every frame, shows them in Meters and Gewicht, and shows running totals that keep each
 * count in its own accumulators and sum them for display. uitkText commits the last computed
 * values, appending a D row, an E/S row or both to five parallel list texts. Numbers use nl-NL
 * format, only unit words follow the system language, and Escape loads Scene_Menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Globalization;



public class Manager1 : MonoBehaviour 
	{
    /// <summary>
    /// The step buttons write these two fields, and Update re-parses them every frame.
    /// </summary>
    public InputField AantalDubbelInput;
    public InputField AantalEnkelInput;

    public Text Meters;
    public Text Gewicht;
	public Text Soort;
    /// <summary>
    /// Parallel columns: each committed count adds one line to every column, so a commit with both
    /// counts above 0 adds two lines to each.
    /// </summary>
    public Text Lijst;
    public Text Lijst1;
    public  Text Lijst2;
    public  Text Lijst3;
    public Text Lijst4;
    /// <summary>
    /// Each total display shows the sum of its D and E accumulators: Temp1+Temp1a, Temp2+Temp2a and
    /// Temp6+Temp6a.
    /// </summary>
    public Text optelText;
    public Text optelKiloText;
    public Text StrekmeterText;
	/// <summary>
	/// Count totals stay separate: Temp8 for D and Temp10 for E, and the E count is not halved
	/// here.
	/// </summary>
	public Text TotaalAantalDubbelText;
    public Text TotaalAantalEnkelText;
    /// <summary>
    /// A failed parse in Update sets the matching count to 0 until its field holds a number again.
    /// </summary>
    public double AantalDubbel;
	public double AantalEnkel;

	public float Lengte;
    public float Type;
    public float SGewicht;

	/// <summary>
	/// Accumulators added to by uitkText: Temp1/Temp1a tons, Temp2/Temp2a tons ×1000 shown as kilo,
	/// Temp6/Temp6a the m¹ figure, Temp8/Temp10 counts; the a-suffixed ones take the halved E
	/// values.
	/// </summary>
	public float Temp1;
	public float Temp1a;
	/// <summary>
	/// Snapshots from the last Update read by uitkText: Temp and TempEnkel hold the weight, Temp3
	/// and Temp3a the weight ×1000, Temp5 and TempMetersEnkel the m¹ figure, and Temp7 and Temp9
	/// the raw counts.
	/// </summary>
	public float Temp;
	public float TempEnkel;
	public float TempMetersEnkel;
	public float tempKiloEnkel;
	public float Temp2;
	public float Temp2a;
    public float Temp3;
    public float Temp3a;
    public float Temp5;
	public float Temp5a;
	public float Temp6;
    public float Temp6a;
    public float Temp7;
    public float Temp8;
    public float Temp9;
    public float Temp10;

    // Use this for initialization
    void Start () 
		{
        // Clears Type so the metre figure is 0 until a selector runs.
        Type = 0;
    }
	
	public void AantalDubbelInfo()
    {
		// Unlike the TryParse in Update, double.Parse throws FormatException on an empty or
		// non-numeric field, leaving AantalDubbel unchanged; dots become commas first, so "2.5"
		// reads as 2.5.
		AantalDubbel = double.Parse(AantalDubbelInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"));
    }
	
	public void AantalEnkelInfo()
    {
		// Parses and fails in the same way as AantalDubbelInfo, but for the E count.
		AantalEnkel = double.Parse(AantalEnkelInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"));
    }

	
	
    public void LengteInfo()
    {
        // Throws on non-numeric text like the count handlers; Update's TryParse still reads this
        // field every frame.
        Lengte = float.Parse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"));
    }

    public InputField LengteInput;

    /// <summary>
    /// Counts are written back in the current culture; the dot-to-comma swap in Update's parse
    /// reads them back unchanged, so the stepped value survives the next frame.
    /// </summary>
    public void Plus1Dubbel()
		{
		AantalDubbel = AantalDubbel + 1;
		AantalDubbelInput.text = AantalDubbel.ToString();
		}

	public void Min1Dubbel()
		{
		// Floored at 0, e.g. a typed 0.5 minus 1 gives 0.
		AantalDubbel = System.Math.Max(AantalDubbel-1,0);
		AantalDubbelInput.text = AantalDubbel.ToString();
		}
		
	public void Plus1Enkel()
		{
		AantalEnkel = AantalEnkel + 1;
		AantalEnkelInput.text = AantalEnkel.ToString();
		}

	public void Min1Enkel()
		{
		// The E count has the same floor of 0.
		AantalEnkel = System.Math.Max(AantalEnkel-1,0);
		AantalEnkelInput.text = AantalEnkel.ToString();
		}
		

	/// <summary>
	/// Each frame computes the entry's figures from the count, length and selection fields as they
	/// stand, refreshes the totals and current texts, then re-parses the three fields for the next
	/// frame.
	/// </summary>
	void Update()
	{
        float BTemp1, BTemp1a, BTemp2, BTemp2a, BTemp3, BTemp3a;

        // Example: AZ28750 (Type 1.5, SGewicht 0.2016), 4 D, 3 E and Lengte 10 give BTemp1 6,
        // BTemp1a 2.25, BTemp2 8.064 and BTemp2a 3.024, so Meters shows "8,25  m¹" and Gewicht
        // about "11,088  ton".
        BTemp1 = ((float)AantalDubbel * Type);
        // The cast makes this float division, so 3 E pieces count as 1.5 and are not truncated to
        // 1.
        BTemp1a = ((float)AantalEnkel / 2 * Type);
        BTemp2 = ((float)AantalDubbel * Lengte * SGewicht);
        BTemp2a = ((float)AantalEnkel / 2 * Lengte * SGewicht);
        // BTemp3 and BTemp3a repeat the weight products scaled by 1000 for the kilo totals.
        BTemp3 = ((float)AantalDubbel * Lengte * SGewicht);
        BTemp3 *= 1000f;
        BTemp3a = ((float)AantalEnkel / 2 * Lengte * SGewicht);
        BTemp3a *= 1000f;

        Temp = BTemp2;
        TempEnkel = BTemp2a;
        TempMetersEnkel = BTemp1a;
		Temp3 = BTemp3;
		Temp3a = BTemp3a;
		Temp5 = BTemp1;
		Temp5a = BTemp1a;
        Temp7 = (float)AantalDubbel;
        Temp9 = (float)AantalEnkel;

        // Each total adds the D and E accumulators before formatting it as n2 in nl-NL.
        optelText.text = (Temp1 + Temp1a).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + " ton";
        optelKiloText.text = "(" + (Temp2 + Temp2a).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + " kilo)";
        StrekmeterText.text = (Temp6 + Temp6a).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + " m¹";
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            // Count totals use the general format, so 7.5 shows as "7,5".
            TotaalAantalDubbelText.text = Temp8.ToString((CultureInfo.CreateSpecificCulture("nl-NL"))) + " st";
            TotaalAantalEnkelText.text = (Temp10).ToString((CultureInfo.CreateSpecificCulture("nl-NL"))) + " st";
        }
        else
        {
            TotaalAantalDubbelText.text = Temp8.ToString((CultureInfo.CreateSpecificCulture("nl-NL"))) + " pcs";
            TotaalAantalEnkelText.text = (Temp10).ToString((CultureInfo.CreateSpecificCulture("nl-NL"))) + " pcs";
        }

        // Either successful parse writes the same combined figure, so the second write matters
        // only when the first parse failed; if both fail, Meters keeps its previous text, and each
        // failed parse sets its count to 0 through TryParse's out parameter.
        if (double.TryParse(AantalDubbelInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out AantalDubbel))
            {
            Meters.text = (BTemp1 + BTemp1a).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "  m¹";
            }
        if (double.TryParse(AantalEnkelInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out AantalEnkel))
            {
            Meters.text = (BTemp1a + BTemp1).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "  m¹";
        }

        // Gewicht falls back to "0  ton" only when the length fails to parse; a bad count just
        // contributes 0 from the next frame on.
        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Gewicht.text = (BTemp2 + BTemp2a).ToString("n3", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
        }
        else
        {
            Gewicht.text = "0" + "  ton";
        }

        // Unity also reports the Android back button as Escape.
        if ((Input.GetKey(KeyCode.Escape)))
        {
            SceneManager.LoadScene("Scene_Menu");

        }

    }


    /// <summary>
    /// Commits the current entry as up to two rows, a D row when AantalDubbel &gt; 0 and an E/S row
    /// when AantalEnkel &gt; 0, each adding the last Update's snapshot to its own accumulators.
    /// </summary>
    public void uitkText()
        {

		if (AantalDubbel > 0)
		{
		Temp1 = Temp1 + Temp;
        // Temp2 takes Temp3, the weight ×1000, so the kilo total stays 1000 times the ton total.
        Temp2 = Temp2 + Temp3;
        Temp6 = Temp6 + Temp5;
        Temp8 = Temp8 + Temp7;
           
            if (Application.systemLanguage == SystemLanguage.Dutch)
            {
                Lijst.text = Lijst.text + AantalDubbel.ToString((CultureInfo.CreateSpecificCulture("nl-NL"))) + " st (D)" + "\n";
            }
            else
            {
                Lijst.text = Lijst.text + AantalDubbel.ToString((CultureInfo.CreateSpecificCulture("nl-NL"))) + " pcs (D)" + "\n";
            }

		    Lijst1.text = Lijst1.text + Soort.text +" " + "\n";

		    Lijst2.text = Lijst2.text + Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m" +"\n";
            // Unlike Meters and Gewicht, which combine both counts, these columns recompute the D
            // row alone from the fields in double precision, shown as n2 with a " t" suffix.
            Lijst3.text = Lijst3.text + (AantalDubbel * Type).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + " m¹" + "\n";
            Lijst4.text = Lijst4.text + (AantalDubbel * Lengte * SGewicht).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + " t" + "\n";
            Debug.Log(Lijst.text);
        }

		if (AantalEnkel > 0)
		{
		// The E accumulators take the halved values, e.g. TempEnkel is AantalEnkel/2 × Lengte ×
		// SGewicht.
		Temp1a = Temp1a + TempEnkel;
		Temp2a = Temp2a + Temp3a;
		Temp6a= Temp6a + TempMetersEnkel;
		Temp10 = Temp10 + Temp9;
		
		
            // The Dutch row is marked (E) and the other language's row (S); the D row is (D) in
            // both.
            if (Application.systemLanguage == SystemLanguage.Dutch)
            {
                Lijst.text = Lijst.text + AantalEnkel.ToString((CultureInfo.CreateSpecificCulture("nl-NL"))) + " st (E)" + "\n";
            }
            else
            {
                Lijst.text = Lijst.text + AantalEnkel.ToString((CultureInfo.CreateSpecificCulture("nl-NL"))) + " pcs (S)" + "\n";
            }

            Lijst1.text = Lijst1.text + Soort.text + " " + "\n";

            Lijst2.text = Lijst2.text + Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m" + "\n";
            // Halved as in Update: 3 E pieces with Type 1.5 list "2,25 m¹".
            Lijst3.text = Lijst3.text + ((AantalEnkel * Type) / 2).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + " m¹" + "\n";
            // Halves SGewicht instead of the count, giving the same product: 3 × 10 × 0.1008 =
            // 3.024, listed as "3,02 t".
            Lijst4.text = Lijst4.text + (AantalEnkel * Lengte * (SGewicht / 2)).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + " t" + "\n";
			Debug.Log(Lijst.text);
		}

        }
 		/// <summary>
 		/// Each selector sets Type, the Soort label and SGewicht; Update uses them from the next
 		/// frame, while uitkText reads all three directly when it writes rows.
 		/// </summary>
 		public void AZ12700()
	  	   {
		Type = (float)1.4;
		Soort.text = "AZ12 700";
		SGewicht = (float) 0.1354;
		}
		
public void AZ12770()
	   {
		Type = (float)1.54;
		Soort.text = "AZ12 770";
		SGewicht = (float) 0.1452;
		
	   
	   }
	   
	  public void AZ13700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ13 700";
		SGewicht = (float) 0.1480;
		
	   
	   }
	   
   public void AZ137001010()
	   {
		Type = (float)1.4;
		Soort.text = "AZ13 700 10/10" ;
		SGewicht = (float) 0.1544;

	   }
	   
   public void AZ13770()
	   {
		Type = (float)1.54;
		Soort.text = "AZ13 770";
		SGewicht = (float) 0.1520;
		
	   
	   }
	   
   public void AZ14700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ14 700";
		SGewicht = (float) 0.1606;
		
	   
	   }
	   
   public void AZ14770()
	   {
		Type = (float)1.54;
		Soort.text = "AZ14 770";
		SGewicht = (float) 0.1590;
		
	   }
	   
   public void AZ147701010()
	   {
		Type = (float)1.54;
		Soort.text = "AZ14 770 10/10";
		SGewicht = (float) 0.1658;
		
	   }
	   
   public void AZ17700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ17 700";
		SGewicht = (float) 0.1462;
		
	   }
	   
   public void AZ18()
	   {
		Type = (float)1.26;
		Soort.text = "AZ18";
		SGewicht = (float) 0.1488;
		
	   }
	   
    public void AZ181010()
	   {
		Type = (float)1.26;
		Soort.text = "AZ18 10/10";
		SGewicht = (float) 0.1556;
		
	   }
	   
    public void AZ18700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ18 700";
		SGewicht = (float) 0.1530;
		
	   }
	   
    public void AZ18800()
	   {
		Type = (float)1.6;
		Soort.text = "AZ18 800";
		SGewicht = (float) 0.1614;
		
	   }
	   
	   
    public void AZ19700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ19 700";
		SGewicht = (float) 0.1600;

	   }
	   
    public void AZ20700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ20 700";
		SGewicht = (float) 0.1670;
		
	   }
	   
    public void AZ20800()
	   {
		Type = (float)1.6;
		Soort.text = "AZ20 800";
		SGewicht = (float) 0.1772 ;
		
	   
	   }
	   
    public void AZ22800()
	   {
		Type = (float)1.6;
		Soort.text = "AZ22 800";
		SGewicht = (float)0.1928;
		
	   
	   }
	   
    public void AZ23800()
	   {
		Type = (float)1.6;
		Soort.text = "AZ23 800";
		SGewicht = (float) 0.1892;
		
	   }
	   
    public void AZ24700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ24 700";
		SGewicht = (float)0.1914;
		
	   }
	   
    public void AZ24700N()
	   {
		Type = (float)1.4;
		Soort.text = "AZ24 700N";
		SGewicht = (float) 0.1794;
		
	   }
	   
    public void AZ25800()
	   {
		Type = (float)1.6;
		Soort.text = "AZ25 800";
		SGewicht = (float) 0.2052;
		
	   }
	   
    public void AZ26()
	   {
		Type = (float)1.26;
		Soort.text = "AZ26";
		SGewicht = (float) 0.1956;
		
	   
	   }
	   
    public void AZ26700()
	   {
		Type = (float)1.4 ;
		Soort.text = "AZ26 700" ;
		SGewicht = (float) 0.2058;
		
	   
	   }
	   
    public void AZ26700N()
	   {
		Type = (float)1.4;
		Soort.text = "AZ26 700N" ;
		SGewicht = (float) 0.1938;
		
	   
	   }
	   
    public void AZ27800()
	   {
		Type = (float)1.6;
		Soort.text = "AZ27 800";
		SGewicht = (float) 0.2210;
		
	   }

    public void AZ28700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ28 700";
		SGewicht = (float) 0.2200;
		
	   
	   }
	   
    public void AZ28700N()
	   {
		Type = (float)1.4;
		Soort.text = "AZ28 700N";
		SGewicht = (float) 0.2082;
		
	   
	   }
	   
    public void AZ28750()
	   {
		Type = (float) 1.5;
		Soort.text = "AZ28 750";
		SGewicht = (float) 0.2016;
		
	   
	   }
	   
    public void AZ30750()
	   {
		Type = (float)1.5 ;
		Soort.text = "AZ30 750";
		SGewicht = (float) 0.2175;
		
	   
	   }
	   
    public void AZ32750()
	   {
		Type = (float) 1.5 ;
		Soort.text = "AZ32 750";
		SGewicht = (float) 0.2335;
		
	   
	   }
	   
    public void AZ36()
	   {
		Type = (float)1.26 ;
		Soort.text = "AZ36";
		SGewicht = (float) 0.2444;
		
	   
	   }
	   
    public void AZ36700N()
	   {
		Type = (float)1.4 ;
		Soort.text = "AZ36 700N";
		SGewicht = (float) 0.2372;
		
	   
	   }
	   
    public void AZ37700()
	   {
		Type = (float)1.4 ;
		Soort.text = "AZ37 700";
		SGewicht = (float) 0.2488;
		
	   
	   }
	   
    public void AZ38700N()
	   {
		Type = (float)1.4 ;
		Soort.text = "AZ38 700N";
		SGewicht = (float) 0.2528;
		
	   
	   }
	   
    public void AZ39700()
	   {
		Type = (float)1.4 ;
		Soort.text = "AZ39 700";
		SGewicht = (float) 0.2638;
		
	   
	   }
	   
    public void AZ40700N()
	   {
		Type = (float) 1.4;
		Soort.text = "AZ40 700N";
		SGewicht = (float) 0.2684;
		
	   
	   }
	   
    public void AZ41700()
	   {
		Type = (float)1.4;
		Soort.text = "AZ41 700";
		SGewicht = (float) 0.2790;
		
	   
	   }
	   
    public void AZ42700N()
	   {
		Type = (float)1.4;
		Soort.text = "AZ42 700N";
		SGewicht = (float) 0.2842;
		
	   
	   }
	   
    public void AZ44700N()
	   {
		Type = (float)1.4;
		Soort.text = "AZ44 700N";
		SGewicht = (float) 0.2998;
		
	   
	   }
	   
    /// <summary>
    /// AZ46, AZ48 and AZ50 carry Type 1.16, the lowest here, so 2 D pieces give 2.32 m¹.
    /// </summary>
    public void AZ46()
	   {
		Type = (float)1.16 ;
		Soort.text = "AZ46";
		SGewicht = (float) 0.2654;
	   }
	   
    public void AZ46700N()
	   {
		Type = (float) 1.4 ;
		Soort.text = "AZ46 700N" ;
		SGewicht = (float) 0.3154;
	   }
	   
    public void AZ48()
	   {
		Type = (float)1.16 ;
		Soort.text = "AZ48";
		SGewicht = (float) 0.2792;
	   }
	   
    public void AZ48700()
	   {
		Type = (float) 1.4 ;
		Soort.text = "AZ48 700";
		SGewicht = (float) 0.3170;
	   }
	   
    public void AZ50()
	   {
		Type = (float) 1.16 ;
		Soort.text = "AZ50" ;
		SGewicht = (float) 0.2934;
	   }
	   
    public void AZ50700()
	   {
		Type = (float) 1.4 ;
		Soort.text = "AZ50 700" ;
		SGewicht = (float) 0.3325;
	   }
	   
    /// <summary>
    /// Example: this selector with 2 D, 2 E and Lengte 10 counts as 3 pieces, giving 3 × 1.4 = 4.2
    /// m¹ and 3 × 10 × 0.3481 ≈ 10.443 ton.
    /// </summary>
    public void AZ52700()
	   {
		Type = (float) 1.4;
		Soort.text = "AZ52 700";
		SGewicht = (float) 0.3481;
	   }
	}
