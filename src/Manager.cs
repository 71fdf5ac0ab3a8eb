/*
 * Tallies entries typed in as a count and a length. The AZ selector methods set Type, SGewicht and
 * the label in Soort, and the input handlers parse the count and length fields. Update recomputes
 * a metre figure (count × Type) and a ton figure (count × length × SGewicht) every frame. uitkText
 * adds the values Update last computed to running totals and appends one row to five parallel list
 * texts. Numbers are parsed and printed in nl-NL format, while unit words follow the device's
 * system language.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Globalization;



public class Manager : MonoBehaviour 
	{
    

    /// <summary>
    /// Meters and Gewicht show the current entry's figures from Update; uitkText copies their
    /// formatted text into Lijst3 and Lijst4.
    /// </summary>
    public Text Meters;
    public Text Gewicht;
	public Text Soort;
    /// <summary>
    /// Five parallel columns: each commit in uitkText appends exactly one line to every one of
    /// them, so line n of each column belongs to the same entry.
    /// </summary>
    public Text Lijst;
    public Text Lijst1;
    public  Text Lijst2;
    public  Text Lijst3;
    public Text Lijst4;
    /// <summary>
    /// Total displays, rewritten every frame from Temp1, Temp2, Temp6 and Temp8.
    /// </summary>
    public Text optelText;
    public Text optelKiloText;
    public Text StrekmeterText;
	public Text TotaalAantalText;
    /// <summary>
    /// Kept in step with AantalInput: the step buttons write it to the field, AantalInfo and every
    /// Update read it back, and a failed parse leaves it at 0.
    /// </summary>
    public double Aantal;
	public InputField  AantalInput;
	public InputField LengteInput;
	public float Lengte;
    /// <summary>
    /// Type and SGewicht are set here by the AZ selector methods; Start clears Type, so the metre
    /// figure reads 0 until a selector runs.
    /// </summary>
    public float Type;
    public float SGewicht;

	/// <summary>
	/// Running totals added to by uitkText: Temp1 in tons, Temp2 the same weight ×1000 (shown as
	/// kilo), Temp6 the m¹ figure and Temp8 the count.
	/// </summary>
	public float Temp1;
    /// <summary>
    /// Temp, Temp3, Temp5 and Temp7 hold the last Update's weight, weight ×1000, m¹ figure and
    /// count, so uitkText can add them to the totals.
    /// </summary>
    public float Temp;
    public float Temp2;
    public float Temp3;
    public float Temp5;
	public float Temp6;
    public float Temp7;
    public float Temp8;

    // Use this for initialization
    void Start () 
		{
        // Overrides any Inspector value for Type.
        Type = 0;
    }
	
	public void AantalInfo()
    {
        // Only leading and trailing dots and commas are removed. A separator inside the number
        // stays, and the parse below reads a dot or comma in it as the decimal mark.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');
        // TryParse already writes 0 to Aantal on failure and the branch writes 0 again, so an
        // empty or non-numeric field gives a count of 0.
        if (double.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal)==false)
        {
            Aantal = 0;
        }
    }

    public void LengteInfo()
    {
        // Every dot becomes a comma before parsing with nl-NL, so "12.5" and "12,5" both read as
        // 12.5.
        LengteInput.text = LengteInput.text.Replace('.', ',');
        // The field itself is rewritten with commas, and a failed parse sets Lengte to 0.
        if (float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte)==false)
        {
            Lengte = 0;
        }
    }



    /// <summary>
    /// The step buttons write Aantal back in the current culture; Update swaps dots for commas
    /// before its nl-NL parse, so "2.5" or "2,5" both read back as 2.5 and the stepped value
    /// survives the next frame.
    /// </summary>
    public void Plus1()
		{
		Aantal = Aantal + 1;
		AantalInput.text = Aantal.ToString();
		}
	public void Plus05()
		{
		Aantal = Aantal + 0.5;
		AantalInput.text = Aantal.ToString();
		}
	public void Min1()
		{
		// Math.Max floors the count at 0, e.g. 0.5 − 1 gives 0.
		Aantal = System.Math.Max(Aantal-1,0);
		AantalInput.text = Aantal.ToString();
		}
	public void Min05()
		{
		Aantal = System.Math.Max(Aantal-0.5,0);
		AantalInput.text = Aantal.ToString();
		}

	/// <summary>
	/// Each frame computes the current entry's figures from the fields as they stand, refreshes the
	/// total and current texts, then re-parses both input fields so the next frame uses the latest
	/// text.
	/// </summary>
	void Update()
	{
        float BTemp1, BTemp2, BTemp3;

        // Example: 10 pieces of AZ18 (Type 1.26, SGewicht 0.1488) at Lengte 12 give BTemp1 12.6,
        // BTemp2 17.856 and BTemp3 17856.
        BTemp1 = ((float)Aantal * Type);
        BTemp2 = ((float)Aantal * Lengte * SGewicht);
        BTemp3 = ((float)Aantal * Lengte * SGewicht);
        // BTemp3 is the same product as BTemp2 scaled by 1000, feeding the kilo total.
        BTemp3 *= 1000f;

        // Snapshot read by uitkText, which runs between frames.
        Temp = BTemp2;
        Temp3 = BTemp3;
        Temp5 = BTemp1;
        Temp7 = (float)Aantal;

        // n2 in nl-NL groups with dots and uses a decimal comma, so 1234.5 shows as "1.234,50".
        optelText.text = Temp1.ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        optelKiloText.text = "(" + Temp2.ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        StrekmeterText.text = Temp6.ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "\t m¹";
        // Only the unit word follows the system language; the number format stays nl-NL.
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TotaalAantalText.text = Temp8.ToString("n1", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL"))+ "\t st";
        }
        else
        {
            TotaalAantalText.text = Temp8.ToString("n1", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";
        }
        


        // Re-reading the field each frame picks up typing without AantalInfo; BTemp1 above was
        // computed before this parse, from the value left by the previous frame, while a failed
        // parse shows 0 at once.
        if (double.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
            {
            Meters.text = (BTemp1).ToString("n2", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "  m¹" ;
        }
        else
        {
            Meters.text = "0" + "  m¹";
        }
        // This parse reads the field as LengteInfo does, a dot or comma as the decimal mark,
        // whatever the device's culture.
        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            // With the example above this shows "17,856  ton".
            Gewicht.text = BTemp2.ToString("n3", System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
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
    /// Commits the current entry; a count of 0 or less, including a field that failed to parse,
    /// adds nothing.
    /// </summary>
    public void uitkText()
        {

        if (Aantal > 0)
        {

            Temp1 = Temp1 + Temp;
			Temp2 = Temp2 + Temp3;
            Temp6 = Temp6 + Temp5;
            Temp8 = Temp8 + Temp7;


            if (Application.systemLanguage == SystemLanguage.Dutch)
            {
                Lijst.text = Lijst.text + Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st" +"\n";
            }
            else 
            {
                Lijst.text = Lijst.text + Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs" + "\n";
            }

		    Lijst1.text = Lijst1.text + Soort.text +" " + "\n";

		    // Lengte uses the general format, so 12.5 appears as "12,5 m".
		    Lijst2.text = Lijst2.text + Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m" +"\n";
            // These two columns copy the already formatted Meters and Gewicht texts, units
            // included, instead of recomputing.
            Lijst3.text = Lijst3.text + Meters.text +" " + "\n";
            Lijst4.text = Lijst4.text + Gewicht.text +" " + "\n";

			Debug.Log(Lijst.text);
			}
        }
 		/// <summary>
 		/// Each selector sets Type, the Soort label and SGewicht together; Update reads Type and
 		/// SGewicht every frame, so Meters and Gewicht follow a new selection on the next frame,
 		/// while the totals change only when uitkText runs.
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
		Type = (float)1.5  ;
		Soort.text = "AZ30 750"  ;
		SGewicht = (float) 0.2175;
		
	   
	   }
	   
    public void AZ32750()
	   {
		Type = (float) 1.5;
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
		Type = (float)1.4;
		Soort.text = "AZ38 700N";
		SGewicht = (float) 0.2528;
		
	   
	   }
	   
    public void AZ39700()
	   {
		Type = (float)1.4;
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
    /// AZ46, AZ48 and AZ50 are the only selectors here with Type 1.16.
    /// </summary>
    public void AZ46()
	   {
		Type = (float)1.16;
		Soort.text = "AZ46";
		SGewicht = (float) 0.2654;
		
	   
	   }
	   
    public void AZ46700N()
	   {
		Type = (float) 1.4;
		Soort.text = "AZ46 700N";
		SGewicht = (float) 0.3154;
		
	   
	   }
	   
    public void AZ48()
	   {
		Type = (float)1.16;
		Soort.text = "AZ48";
		SGewicht = (float) 0.2792;
		
	   
	   }
	   
    public void AZ48700()
	   {
		Type = (float) 1.4;
		Soort.text = "AZ48 700";
		SGewicht = (float) 0.317;
	   }
	   
    public void AZ50()
	   {
		Type = (float) 1.16;
		Soort.text = "AZ50";
		SGewicht = (float) 0.2934;
	   }
	   
    public void AZ50700()
	   {
		Type = (float) 1.4;
		Soort.text = "AZ50 700";
		SGewicht = (float) 0.3325;
	   }
	   
    /// <summary>
    /// Example: with this selector, 10 pieces at Lengte 20 show 14 m¹ and about 69.62 ton.
    /// </summary>
    public void AZ52700()
	   {
		Type = (float) 1.4;
		Soort.text = "AZ52 700";
		SGewicht = (float) 0.3481;
	   }
	}
