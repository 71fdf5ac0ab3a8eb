/*
 * Calculates the volume of a rectangular block from three input fields and, using the density of a
 * chosen material, its weight in tons and kilograms. Each material method sets a label and
 * sGewicht and then calls CalculateVolume, which parses the fields, multiplies them and writes
 * every result label. Labels are Dutch only when the system language is Dutch and English
 * otherwise. Start runs one calculation so the labels are filled before any input.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PrismVolumeCalculator : MonoBehaviour
{
    public InputField lengteInputField;
    public InputField breedteInputField;
    public InputField hoogteInputField;
    public Text resultText;
    public Text GewichtText;
    public Text kgGewichtText;
    public Text Titel2Text;
    public Text SoortText;
    /// <summary>
    /// Density in tons per cubic metre, shown × 1000 as kg/m³. It holds its Inspector value, or 0,
    /// until a material method runs.
    /// </summary>
    public float sGewicht;
    public Text sgMateriaalText;
    // Start is called before the first frame update
    void Start()
    {
        // With empty fields this shows the N/A texts, along with the density of the Inspector
        // value.
        CalculateVolume();
    }
    public void CalculateVolume() 
    {
        // Fields that are empty or do not parse count as 0, which sends the calculation to the N/A
        // branch.
        float length = TryParseFloat(lengteInputField.text,0); 
        float width = TryParseFloat(breedteInputField.text,0);
        float height = TryParseFloat(hoogteInputField.text,0);
        // All three sides must be strictly positive; a zero or negative side shows N/A rather than
        // a zero or negative volume.
        if (length > 0 && width > 0 && height > 0)
 
             {
            float volume = CalculatePrismVolume(length, width, height);
            // Example: 2 × 1 × 0.5 gives 1 m³. With Beton (2.3) the weight is 2.3 tons, shown as
            // 2.30 Ton and 2300.00 kg, with S.Weight 2300 kg/m³ (decimal mark per current
            // culture).
            float Gewicht = sGewicht * volume;

            // Any system language other than Dutch, not just English, gets the English labels.
            if (Application.systemLanguage != SystemLanguage.Dutch) 
            {
                GewichtText.text = "Weight = " + Gewicht.ToString("F2") + " Ton";
                sgMateriaalText.text = "S.Weight = " + (sGewicht * 1000).ToString() + " kg/m³";
            }
                else
            {
                GewichtText.text = "Gewicht = " + Gewicht.ToString("F2") + " Ton";
                sgMateriaalText.text = "S.Gewicht = " + (sGewicht * 1000).ToString() + " kg/m³";
            }
            // Volume uses default float formatting without rounding, unlike the two-decimal
            // weights.
            resultText.text = "Volume = " + volume.ToString() + " m³";
            // The kilogram figure is the ton weight × 1000, formatted to two decimals like the ton
            // figure.
            kgGewichtText.text = "= " + ((Gewicht*1000).ToString("F2") + " kg");
        }
        else
        {
            // The density line is still written here, so picking a material before entering sizes
            // already shows its kg/m³.
            if (Application.systemLanguage != SystemLanguage.Dutch)
            {
                GewichtText.text = "Weight = N/A";
                sgMateriaalText.text = "S.Weight = " + (sGewicht * 1000).ToString() + " kg/m³";
            }
            else
            {
                GewichtText.text = "Gewicht = N/A";
                sgMateriaalText.text = "S.Gewicht = " + (sGewicht * 1000).ToString() + " kg/m³";
            }
            resultText.text = "Volume = N/A";
            // Cleared, leaving N/A only on the weight and volume lines.
            kgGewichtText.text = "";
        }

    }

    /// <summary>
    /// Plain length × width × height. Results are labelled m³, so the sides are read as metres.
    /// </summary>
    float CalculatePrismVolume(float length, float width, float height)
    {
        return length * width * height;
    }

    /// <summary>
    /// Parses with the device's current culture, so the accepted decimal mark follows its settings.
    /// Text that does not parse, including empty text, returns defaultValue.
    /// </summary>
    float TryParseFloat(string value, float defaultValue)
    {
        if (float.TryParse(value, out float result))
        {
            return result;
        }
        return defaultValue;
    }


    // Soortgewicht materialen

    public void Aarde()
    {
        // Pattern for the material methods: pick the label by system language, set sGewicht, then
        // recalculate so the labels match the new material at once.
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Soil";
        }
        else
        {
            SoortText.text = "Aarde";
        }
        // Aarde, Cement, Klei, Leem, Steenkool and Zand all use 1.6.
        sGewicht = 1.6f;
        CalculateVolume();

    }
    /// <summary>
    /// The name is the same in both languages, so no language check is made.
    /// </summary>
    public void Aluminium ()
    {

        SoortText.text = "Aluminium";
        sGewicht = 2.755f;
        CalculateVolume();

    }
    public void Antraciet ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Anthracite";
        }
        else
        {
            SoortText.text = "Antraciet";
        }
        sGewicht = 1.7f;
        CalculateVolume();
    }
    public void As ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Ash";
        }
        else
        {
            SoortText.text = "As";
        }
        sGewicht = 0.9f;
        CalculateVolume();
    }
    public void Asbest ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Asbestos";
        }
        else
        {
            SoortText.text = "Asbest";
        }
        sGewicht = 0.58f;
        CalculateVolume();
    }
    public void Asfalt ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Asphalt";
        }
        else
        {
            SoortText.text = "Asfalt";
        }
        sGewicht = 2.3f;
        CalculateVolume();
    }
    /// <summary>
    /// Both branches assign the same label.
    /// </summary>
    public void Azobe ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Azobé";
        }
        else
        {
            SoortText.text = "Azobé";
        }
        sGewicht = 1.1f;
        CalculateVolume();
    }
    public void Baksteen ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Brick";
        }
        else
        {
            SoortText.text = "Baksteen";
        }
        sGewicht = 1.45f;
        CalculateVolume();
    }
    public void Basalt ()
    {

        SoortText.text = "Basalt";
        sGewicht = 3.0f;
        CalculateVolume();
    }
    public void Beton ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Concrete";
        }
        else
        {
            SoortText.text = "Beton";
        }
        // Beton and Asfalt share 2.3; the compacted and reinforced variants below use 2.4 and 2.5.
        sGewicht = 2.3f;
        CalculateVolume();
    }
    public void BetonVerd ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Concrete compacted";
        }
        else
        {
            SoortText.text = "Beton verdicht";
        }
        sGewicht = 2.4f;
        CalculateVolume();
    }
    public void BetonGew ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Concrete reinforced";
        }
        else
        {
            SoortText.text = "Beton gewapend";
        }
        sGewicht = 2.5f;
        CalculateVolume();
    }
    public void Brons()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Bronze";
        }
        else
        {
            SoortText.text = "Brons";
        }
        sGewicht = 8.8f;
        CalculateVolume();
    }
    /// <summary>
    /// Like Aluminium and Basalt, a single label serves both languages.
    /// </summary>
    public void Cement ()
    {

        SoortText.text = "Cement";
        sGewicht = 1.6f;
        CalculateVolume();
    }
    public void Gietijzer ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Cast iron";
        }
        else
        {
            SoortText.text = "Gietijzer";
        }
        sGewicht = 7.2f;
        CalculateVolume();
    }
    public void Grind ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Gravel";
        }
        else
        {
            SoortText.text = "Grind";
        }
        sGewicht = 1.65f;
        // Grind at 1.65 sits between the 1.6 group and 1.7.
        CalculateVolume();  
    }
    public void HoogOSlak ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Blast furnace slag";
        }
        else
        {
            SoortText.text = "Hoogovenslak";
        }
        // 2.8 is shared with Kalksteen and Lei.
        sGewicht = 2.8f;
        CalculateVolume();
    }
    public void Houtskool ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Charcoal";
        }
        else
        {
            SoortText.text = "Houtskool";
        }
        sGewicht = 0.4f;
        CalculateVolume();
    }
    public void IJzer ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Iron";
        }
        else
        {
            SoortText.text = "IJzer";
        }
        // IJzer at 7.86 and Staal at 7.8 differ by 0.06, so 1 m³ gives 7.86 against 7.80 Ton.
        sGewicht = 7.86f;
        CalculateVolume();
    }
    public void Kalksteen ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Limestone";
        }
        else
        {
            SoortText.text = "Kalksteen";
        }
        sGewicht = 2.8f;
        CalculateVolume();
    }
    public void Kalkzandsteen ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Lime sandstone";
        }
        else 
        {
            SoortText.text = "Kalkzandsteen";
        }
        sGewicht = 1.9f;
        CalculateVolume();
    }
    public void Klei ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Clay";
        }
        else 
        {
            SoortText.text = "Klei";
        }
        sGewicht = 1.6f;
        CalculateVolume();
    }
    public void Koper ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Copper";
        }
        else
        {
            SoortText.text = "Koper";
        }
        // Koper (8.9) and Brons (8.8) are the two densest materials after Lood.
        sGewicht = 8.9f;
        CalculateVolume();
    }
    public void Leem ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Loam";
        }
        else
        {
              SoortText.text = "Leem";
        }
        sGewicht = 1.6f;
        CalculateVolume();
    }
    public void Lei ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Slate";
        }
        else
        {
            SoortText.text = "Lei";
        }
        sGewicht = 2.8f;
        CalculateVolume();
    }
    /// <summary>
    /// Lood has the highest density here, 11.3, so 1 m³ shows 11.30 Ton.
    /// </summary>
    public void Lood()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Lead";
        }
        else
        {
            SoortText.text = "Lood";
        }
        sGewicht = 11.3f;
        CalculateVolume();
    }
    public void Staal()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Steel";
        }
        else
        {
            SoortText.text = "Staal";
        }
        sGewicht = 7.8f;
        CalculateVolume();
    }
    public void Steenkool ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Coal";
        }
        else
        {
            SoortText.text = "Steenkool";
        }
        sGewicht = 1.6f;
        CalculateVolume();
    }
    public void Steenslag ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Stone chips";
        }
        else
        {
            SoortText.text = "Steenslag";
        }
        // Steenslag shares 1.7 with Antraciet.
        sGewicht = 1.7f;
        CalculateVolume();
    }
    /// <summary>
    /// Turf at 0.41 and Houtskool at 0.4 are the lightest materials.
    /// </summary>
    public void Turf ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Peat";
        }
        else
        {
            SoortText.text = "Turf";
        }
        sGewicht = 0.41f;
        CalculateVolume();
    }
    public void Vurenhout ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Spruce wood";
        }
        else
        {
            SoortText.text = "Vurenhout";
        }
        sGewicht = 0.58f;
        // Vurenhout repeats Asbest's 0.58, so a block of 1 m³ weighs 0.58 Ton, shown as 580.00 kg.
        CalculateVolume();
    }
    public void Zaagsel ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Sawdust";
        }
        else
        {
            SoortText.text = "Zaagsel";
        }
        sGewicht = 0.6f;
        // 0.6 t/m³ shows as 600 kg/m³ on the density line.
        CalculateVolume();
    }
    public void Zand ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Sand";
        }
        else
        {
            SoortText.text = "Zand";
        }
        sGewicht = 1.6f;
        CalculateVolume();
    }
    /// <summary>
    /// Zandsteen shares 2.5 with BetonGew.
    /// </summary>
    public void Zandsteen ()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            SoortText.text = "Sandstone";
        }
        else
        {
            SoortText.text = "Zandsteen";
        }
        sGewicht = 2.5f;
        CalculateVolume();
    }


}
