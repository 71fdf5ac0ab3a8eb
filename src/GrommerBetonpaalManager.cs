using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Globalization;

/// <summary>
/// Computes the pile weight from length times weight per metre of the chosen section, adds the
/// hammer mass, and shows 75% of the total as WLL.
/// </summary>
public class GrommerBetonpaalManager : MonoBehaviour
{
    public InputField MassaHeiblokInput;  
      
    public InputField LengteInput;

    public Text GewichtBetonpaal;
    public Text TotaalHeiblokGewicht;
    public Text TotaalGewicht;
    public Text WLL;
    public Text Soort;
    private float MassaHeiblok;
    private float Lengte;
    private float SGewicht;

    void Start()
    {
        SGewicht = 0;
    }



    public void HeiblokInfo()
    {
        // The text is rewritten with commas so nl-NL parsing reads '.' as the decimal point;
        // failed parses become 0, and values are clamped to 0–1000.
        MassaHeiblokInput.text = MassaHeiblokInput.text.Replace('.', ',');
        // Correctly parse the text to a float and clamp the value
        if (float.TryParse(MassaHeiblokInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out MassaHeiblok))
        {
            // Ensure the value is clamped between 0 and 1000
            MassaHeiblok = Mathf.Clamp(MassaHeiblok, 0, 1000);
        }
        else
        {
            // Handle the case where parsing fails (e.g., non-numeric input)
            MassaHeiblok = 0;
        }
    }

    public void LengteInfo()
    {
        LengteInput.text = LengteInput.text.Replace('.', ',');
        // Correctly parse the text to a float and clamp the value
        if (float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            // Ensure the value is clamped between 0 and 1000
            Lengte = Mathf.Clamp(Lengte, 0, 1000);
        }
        else
        {
            // Handle the case where parsing fails (e.g., non-numeric input)
            Lengte = 0;
        }
    }

    private void Update()
    {
        //Display weight of the block
        TotaalHeiblokGewicht.text = MassaHeiblok.ToString(CultureInfo.CreateSpecificCulture("nl-NL"));
        float GewichtPaal = Lengte * SGewicht;
        float Gewicht = MassaHeiblok + GewichtPaal;
        // Multiplying by 0.75 is the same as dividing by 1.33, as the display comment puts it. For
        // example, 2 + 10 m × 0.150 = 3.5, and WLL = 2.625.
        float WLLOutput = Gewicht * 0.75f;
        //Display total weight of the block + pole
        TotaalGewicht.text = Gewicht.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL"));


        // WLL is shown only when the hammer mass, section and length are all set; otherwise it
        // shows 0.
        if (MassaHeiblok != 0  && GewichtPaal != 0  && SGewicht != 0 )
        {
            //Display total weight of the block + pole divided by 1.33
            WLL.text = WLLOutput.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL"));
            GewichtBetonpaal.text = GewichtPaal.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL"));

        }
        else
        {
            //Display error
            WLL.text = "0";
            // This branch uses the current culture's default format, not nl-NL.
            GewichtBetonpaal.text = GewichtPaal.ToString();
        }
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    public void VK18()
    {
        Soort.text = "18x18";
        // Each VK button sets the section label and its weight per metre, in the same unit as the
        // hammer mass.
        SGewicht = 0.078f;
    }
    public void VK22()
    {
        Soort.text = "22x22";
        SGewicht = 0.116f;
    }
    public void VK25()
    {
        Soort.text = "25x25";
        SGewicht = 0.150f;
    }
    public void VK29()
    {
        Soort.text = "29x29";
        SGewicht = 0.202f;
    }
    public void VK32()
    {
        Soort.text = "32x32";
        SGewicht = 0.246f;
    }
    public void VK35()
    {
        Soort.text = "35x35";
        SGewicht = 0.294f;
    }
    public void VK38()
    {
        Soort.text = "38x38";
        SGewicht = 0.347f;
    }
    public void VK40()
    {
        Soort.text = "40x40";
        SGewicht = 0.384f;
    }
    public void VK42()
    {
        Soort.text = "42x42";
        SGewicht = 0.424f;
    }
    public void VK45()
    {
        Soort.text = "45x45";
        SGewicht = 0.486f;
    }
    public void VK50()
    {
        Soort.text = "50x50";
        SGewicht = 0.600f;
    }
}
