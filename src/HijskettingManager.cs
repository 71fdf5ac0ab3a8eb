/*
 * Shows the dimensions and load figures of a chosen lifting-chain grade and size, and works out
 * the weight of a length of that chain. A grade button fills the static GradeData holder. Each
 * frame, Update redraws the grade's values, the values derived from them, and the weight, in that
 * order. The user types the length. uitkText appends the current length and weight to the list
 * columns and adds them to the running totals, and Escape returns to the menu scene.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HijskettingManager : MonoBehaviour
{
    #region Variabelen
    public InputField LengteInput;
    public Text Gewicht;
    public Text Soort;
    public Text Lijst;
    public Text KiloGewicht;
    /// <summary>
    /// D, E, H, VWL and MBK show the selected grade's own values. DAfkeur, EAfkeur and HAfkeur show
    /// values derived from D, E and H in ToonAfkeurResultaten.
    /// </summary>
    public Text D, E, H;
    public Text DAfkeur, EAfkeur, HAfkeur;
    public Text VWL, MBK;
    public Text Lijst1;
    public Text Lijst2;
    public Text Lijst3;
    public Text optelText;
    public Text optelKiloText;

    public float Lengte;
    public float SGewicht;

    /// <summary>
    /// Temp1 and Temp2 are running totals in tons and kilos that only uitkText increases. Temp and
    /// Temp3 hold the current frame's ton and kilo values that it adds.
    /// </summary>
    public float Temp1 = 0;
    public float Temp;

    public float Temp2 = 0;
    public float Temp3;


    #endregion

    void Start()
    {
        // These blanks last only until the first Update, because ToonResultaten rewrites every one
        // of these fields each frame.
        D.text = "";
        E.text = "";
        H.text = "";
        VWL.text = "";
        MBK.text = "";
    }

    #region Knoppen

    public void LengteInfo()
    {
        LengteInput.text = LengteInput.text.Replace('.', ',');

        // Update re-parses the field every frame as well, so this handler's main effect is to
        // rewrite dots as commas in the visible text.
        if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Lengte = 0;
        }
    }


    #endregion

    #region Update
    void Update()
    {

        ToonResultaten();
        ToonAfkeurResultaten();
        // ToonLengteEnGewicht runs last and parses Lengte only at its end, so the weight drawn in
        // a frame uses the length read in the frame before.
        ToonLengteEnGewicht();

        //Terug naar menu
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }
    #endregion

    #region Text

    public void uitkText()
    {
        // A length of 0, from an empty or unparsable field, adds nothing. The Lijst3 entry is the
        // displayed four-decimal ton text, not the number.
        if (Lengte > 0)
        {
            Temp1 += Temp;
            Temp2 += Temp3;

            Lijst1.text += Soort.text + " \n";
            Lijst2.text += Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m\n";
            Lijst3.text += Gewicht.text + "\n";
            Debug.Log(Lijst.text);
        }


    }
    #endregion

    #region Create Results

    #region Resultaten Tonen

    public void ToonResultaten()
    {
        // The GradeData fields are static and start at their defaults, so before any grade button
        // is pressed the sizes read "0 mm". Because they are static, a chosen grade also stays
        // after the scene is left and loaded again.
        Soort.text = GradeData.Soort;
        D.text = GradeData.D.ToString() + " mm";
        E.text = GradeData.E.ToString() + " mm";
        H.text = GradeData.H.ToString() + " mm";

        VWL.text = GradeData.VWL.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " T";
        MBK.text = GradeData.MBK.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " kN";
    }

    public void ToonAfkeurResultaten()
    {
        // D is shown reduced by 10 percent, and E and H are shown raised by 10 percent. Example
        // for Gr12_10: D 10 gives "9,00 mm", E 33 gives "36,30 mm" and H 14 gives "15,40 mm".
        DAfkeur.text = (GradeData.D * 0.9f).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + " mm";
        EAfkeur.text = (GradeData.E * 1.1f).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + " mm";
        HAfkeur.text = (GradeData.H * 1.1f).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + " mm";
    }

    public void ToonLengteEnGewicht()
    {
        // Here SGewicht is kilos per metre, so kiloresultaat holds tons after the division and
        // KiloResultaatSom holds kilos. Example for Gr8_10 at 5 m: 5 × 2.2 = 11 kilo, shown as
        // "(11,00 kilo)" and "0,0110 ton".
        float kiloresultaat = (Lengte * GradeData.SGewicht);

        kiloresultaat /= 1000;

        float KiloResultaatSom = Lengte * GradeData.SGewicht;
        Temp = (kiloresultaat);
        Temp3 = (KiloResultaatSom);
        KiloGewicht.text = "(" + KiloResultaatSom.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        optelText.text = Temp1.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        optelKiloText.text = "(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";

        // On failure TryParse sets Lengte to 0, so the next frame's weights are 0 and uitkText
        // adds nothing.
        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Gewicht.text = kiloresultaat.ToString("n4", CultureInfo.CreateSpecificCulture("nl-NL")) + "  ton";
        }
        else
        {
            Gewicht.text = "0  ton";
        }

    }
    #endregion

    #region Struct
    /// <summary>
    /// The struct is never instantiated and serves only as a holder for static fields. The selected
    /// grade is therefore shared by every HijskettingManager instance, and only the grade handlers
    /// below write to it.
    /// </summary>
    private struct GradeData
    {
        public static string Soort;
        public static float SGewicht;
        public static float D;
        public static float E;
        public static float H;
        public static float VWL;
        public static float MBK;
    }
    #endregion

    #region Gr 8
    /// <summary>
    /// Every grade handler overwrites all seven GradeData fields, so nothing from an earlier choice
    /// remains, and the new values appear from the next Update.
    /// </summary>
    public void Gr8_6()
    {
        GradeData.Soort = "Grade 8_ 6mm";
        GradeData.SGewicht = 0.80f;
        GradeData.D = 6.0f;
        GradeData.E = 18.0f;
        GradeData.H = 18.5f;
        GradeData.VWL = 1.12f;
        GradeData.MBK = 45.2f;
    }
    public void Gr8_7()
    {
        GradeData.Soort = "Grade 8_ 7mm";
        GradeData.SGewicht = 1.10f;
        GradeData.D = 7.0f;
        GradeData.E = 21.0f;
        GradeData.H = 10.5f;
        GradeData.VWL = 1.50f;
        GradeData.MBK = 61.6f;
    }
    public void Gr8_8()
    {
        GradeData.Soort = "Grade 8_ 8mm";
        GradeData.SGewicht = 1.40f;
        GradeData.D = 8.0f;
        GradeData.E = 24.0f;
        GradeData.H = 11.5f;
        GradeData.VWL = 2.00f;
        GradeData.MBK = 80.4f;
    }

    public void Gr8_10()
    {
        GradeData.Soort = "Grade 8_ 10mm";
        GradeData.SGewicht = 2.20f;
        GradeData.D = 10.0f;
        GradeData.E = 30.0f;
        GradeData.H = 14.0f;
        GradeData.VWL = 3.15f;
        GradeData.MBK = 126.0f;
    }
    public void Gr8_13()
    {
        GradeData.Soort = "Grade 8_ 13mm";
        GradeData.SGewicht = 3.80f;
        GradeData.D = 13.0f;
        GradeData.E = 39.0f;
        GradeData.H = 19.0f;
        GradeData.VWL = 5.30f;
        GradeData.MBK = 212.0f;
    }
    public void Gr8_16()
    {
        GradeData.Soort = "Grade 8_ 16mm";
        GradeData.SGewicht = 5.70f;
        GradeData.D = 16.0f;
        GradeData.E = 48.0f;
        GradeData.H = 23.0f;
        GradeData.VWL = 8.00f;
        GradeData.MBK = 322.0f;
    }
    public void Gr8_20()
    {
        GradeData.Soort = "Grade 8_ 20mm";
        GradeData.SGewicht = 9f;
        GradeData.D = 20.0f;
        GradeData.E = 60.0f;
        GradeData.H = 26.0f;
        GradeData.VWL = 12.5f;
        GradeData.MBK = 503f;
    }
    public void Gr8_22()
    {
        GradeData.Soort = "Grade 8_ 22mm";
        GradeData.SGewicht = 11f;
        GradeData.D = 22.0f;
        GradeData.E = 66.0f;
        GradeData.H = 28.6f;
        GradeData.VWL = 15.0f;
        GradeData.MBK = 608f;
    }
    public void Gr8_26()
    {
        GradeData.Soort = "Grade 8_ 26mm";
        GradeData.SGewicht = 15f;
        GradeData.D = 26.0f;
        GradeData.E = 78.0f;
        GradeData.H = 33.8f;
        GradeData.VWL = 21.2f;
        GradeData.MBK = 849f;
    }
    public void Gr8_32()
    {
        GradeData.Soort = "Grade 8_ 32mm";
        GradeData.SGewicht = 23f;
        GradeData.D = 32.0f;
        GradeData.E = 96.0f;
        GradeData.H = 41.6f;
        GradeData.VWL = 31.5f;
        GradeData.MBK = 1290f;
    }
    #endregion
    #region Gr10
    /// <summary>
    /// Grade 10 follows the same pattern. VWL is shown with a "T" suffix and MBK with a "kN"
    /// suffix, without fixed decimals.
    /// </summary>
    public void Gr10_6()
    {
        GradeData.Soort = "Grade 10_ 6mm";
        GradeData.SGewicht = 0.96f;
        GradeData.D = 6.0f;
        GradeData.E = 18.0f;
        GradeData.H = 8.7f;
        GradeData.VWL = 1.4f;
        GradeData.MBK = 56.5f;
    }
    public void Gr10_7()
    {
        GradeData.Soort = "Grade 10_ 7mm";
        GradeData.SGewicht = 1.20f;
        GradeData.D = 7.0f;
        GradeData.E = 21.0f;
        GradeData.H = 9.5f;
        GradeData.VWL = 1.9f;
        GradeData.MBK = 77.0f;
    }
    public void Gr10_8()
    {
        GradeData.Soort = "Grade 10_ 8mm";
        GradeData.SGewicht = 1.57f;
        GradeData.D = 8.0f;
        GradeData.E = 24.0f;
        GradeData.H = 10.9f;
        GradeData.VWL = 2.5f;
        GradeData.MBK = 101f;
    }
    public void Gr10_10()
    {
        GradeData.Soort = "Grade 10_ 10mm";
        GradeData.SGewicht = 2.46f;
        GradeData.D = 10.0f;
        GradeData.E = 30.0f;
        GradeData.H = 13.5f;
        GradeData.VWL = 4f;
        GradeData.MBK = 157f;
    }
    public void Gr10_13()
    {
        GradeData.Soort = "Grade 10_ 13mm";
        GradeData.SGewicht = 4.18f;
        GradeData.D = 13.0f;
        GradeData.E = 39.0f;
        GradeData.H = 17.5f;
        GradeData.VWL = 6.7f;
        GradeData.MBK = 265f;
    }
    public void Gr10_16()
    {
        GradeData.Soort = "Grade 10_ 16mm";
        GradeData.SGewicht = 6.28f;
        GradeData.D = 16.0f;
        GradeData.E = 48.0f;
        GradeData.H = 21.5f;
        GradeData.VWL = 10f;
        GradeData.MBK = 402f;
    }
    public void Gr10_19()
    {
        GradeData.Soort = "Grade 10_ 19mm";
        GradeData.SGewicht = 8.9f;
        GradeData.D = 19.0f;
        GradeData.E = 57.0f;
        GradeData.H = 26.6f;
        GradeData.VWL = 14f;
        GradeData.MBK = 567f;
    }
    public void Gr10_22()
    {
        GradeData.Soort = "Grade 10_ 22mm";
        GradeData.SGewicht = 11.88f;
        GradeData.D = 22.0f;
        GradeData.E = 66.0f;
        GradeData.H = 29.5f;
        GradeData.VWL = 19f;
        GradeData.MBK = 760f;
    }
    public void Gr10_26()
    {
        GradeData.Soort = "Grade 10_ 26mm";
        GradeData.SGewicht = 16.18f;
        GradeData.D = 26.0f;
        GradeData.E = 78.0f;
        GradeData.H = 35f;
        GradeData.VWL = 26.5f;
        GradeData.MBK = 1060f;
    }
    #endregion
    #region Gr12
    /// <summary>
    /// SGewicht feeds ToonLengteEnGewicht. For example, Gr12_16 at 3 m gives 3 × 7.17 = 21.51 kilo,
    /// which shows as "0,0215 ton".
    /// </summary>
    public void Gr12_7()
    {
        GradeData.Soort = "Grade 12_ 7mm";
        GradeData.SGewicht = 1.36f;
        GradeData.D = 7.0f;
        GradeData.E = 22.0f;
        GradeData.H = 10.0f;
        GradeData.VWL = 2.36f;
        GradeData.MBK = 92.6f;
    }
    public void Gr12_8()
    {
        GradeData.Soort = "Grade 12_ 8mm";
        GradeData.SGewicht = 1.64f;
        GradeData.D = 8.0f;
        GradeData.E = 25.0f;
        GradeData.H = 11f;
        GradeData.VWL = 3f;
        GradeData.MBK = 118f;
    }
    public void Gr12_10()
    {
        GradeData.Soort = "Grade 12_ 10mm";
        GradeData.SGewicht = 2.7f;
        GradeData.D = 10.0f;
        GradeData.E = 33f;
        GradeData.H = 14f;
        GradeData.VWL = 5f;
        GradeData.MBK = 196f;
    }
    public void Gr12_13()
    {
        GradeData.Soort = "Grade 12_ 13mm";
        GradeData.SGewicht = 4.8f;
        GradeData.D = 13.0f;
        GradeData.E = 41f;
        GradeData.H = 19f;
        GradeData.VWL = 8f;
        GradeData.MBK = 314f;
    }
    public void Gr12_16()
    {
        GradeData.Soort = "Grade 12_ 16mm";
        GradeData.SGewicht = 7.17f;
        GradeData.D = 16.0f;
        GradeData.E = 51f;
        GradeData.H = 23f;
        GradeData.VWL = 12.5f;
        GradeData.MBK = 491f;
    }
    #endregion

    #endregion

}
