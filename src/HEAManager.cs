using UnityEngine;                                  //We hebben deze library nodig voor het gebruik van Mathf.max functie
using UnityEngine.UI;                               //We hebben deze library nodig om de UI text aan te passen
using UnityEngine.SceneManagement;                  //We hebben deze library nodig om scenes aan te kunnen passen en naartoe te kunnen schakelen 
using System.Globalization;
/// <summary>
/// Screen controller for HEA profiles. A profile button sets Soort and SGewicht, the fields set
/// Aantal and Lengte, Update shows the current line every frame, and uitkText adds that line to the
/// list and the totals.
/// </summary>
public class HEAManager : MonoBehaviour
{
    public InputField AantalInput;                  //hier slaat hij de input van de aantal input field in op
    public InputField LengteInput;                  //hier slaat hij de input van de lengte input field in op
    public Text Meters;                             //Hier slaat hij de text van de meters in op
    public Text Gewicht;                            //Hier slaat hij de text van het gewicht in op
    public Text Soort;                              //Hier slaat hij de text van de soorten in op          
    public Text Lijst;                              //Hier slaat hij de text van de lijst met het aantal op
    public Text KiloGewicht;                        
    public Text Lijst1;                             //Hier slaat hij de text van de lijst met soorten op
    public Text Lijst2;                             //Hier slaat hij de text van de lijst met lengtes op
    public Text Lijst3;                             //Hier slaat hij de text van de lijst met gewichten op
    public Text optelText;
    public Text optelKiloText;
    public Text TotaalAantalText;

    /// <summary>
    /// Number of pieces. It can be fractional because the buttons also step by 0.5.
    /// </summary>
    public float Aantal = 0;                        //Met deze variabele kunnen we rekenen met de input van het aantal
    public float Lengte = 0;                        //Met deze variabele kunnen we rekenen met de input van de lengte
    /// <summary>
    /// Weight per running meter in tonnes. It stays 0 until a profile button is pressed, so every
    /// weight shows 0 before that.
    /// </summary>
    public float SGewicht;                          //Met deze variabele wordt het soorten gewicht opgeslagen
    /// <summary>
    /// Running total in tonnes of all added lines. It is only increased, in uitkText.
    /// </summary>
    public float Temp1;                             //Deze gebruiken we om een aparte temp te maken voor de lijsten.
    /// <summary>
    /// Tonnes of the current line as computed in the last Update, picked up by uitkText.
    /// </summary>
    public float Temp;    
    /// <summary>
    /// Running total in kilos of all added lines.
    /// </summary>
    public float Temp2;                          //Deze gebruiken we om een aparte temp te maken voor de lijsten.
    /// <summary>
    /// Kilos of the current line as computed in the last Update.
    /// </summary>
    public float Temp3;    
    /// <summary>
    /// Piece count of the current line as seen in the last Update.
    /// </summary>
    public float Temp7;                          //Deze gebruiken we om een aparte temp te maken voor de lijsten.
    /// <summary>
    /// Running total of pieces over all added lines. Half pieces are included, so 2 + 0,5 gives
    /// 2,5.
    /// </summary>
    public float Temp8;                          //Deze gebruiken we om een aparte temp te maken voor de lijsten.
    // Start is called before the first frame update
    void Start()
    {

    }
    public void AantalInfo()                        //Deze functie gebruiken we om te zorgen dat er geen . en , in de AantalInput staan
    {
        // Trim removes dots only at the start and end of the text. A dot or comma inside the
        // number stays, so "1.5" is kept whole.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');

        // float.TryParse reads a dot or comma as the decimal mark. On failure Aantal ends up 0.
        if (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal)) //Dit controleert dat er niet aantal is ingevuld
        {
            Aantal = 0;
        }
    }
    public void LengteInfo()
    {
        // Every dot becomes a comma, so "2.5" is parsed as "2,5". That comma is read as nl-NL's
        // decimal mark.
        LengteInput.text = LengteInput.text.Replace('.', ','); //rekent lengte , niet .

        if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))      //Dit controleert dat de lengte is ingevuld
        {
            Lengte = 0;
        }
    }

    public void Plus1()
    {
        // The new value is written back to the field. Update parses the field every frame and
        // would otherwise overwrite Aantal.
        Aantal++;                                              //Met deze functie kunnen we 1 optellen bij de Aantal
        AantalInput.text = Aantal.ToString();         //Met deze functie zetten we het getal uit aantal in de text uit de inputfield
    }
    public void Plus05()
    {
        // Same write-back as Plus1, in half-piece steps.
        Aantal = Aantal + 0.5f;
        AantalInput.text = Aantal.ToString();
    }
    public void Min1()
    {
        // Clamps at 0, so pressing it at 0 or 0,5 gives 0 and never a negative count.
        Aantal = Mathf.Max(Aantal - 1, 0);                     //Met deze functie kunnen we 1 aftellen bij de Aantal zorgen dat het  niet -1 word
        AantalInput.text = Aantal.ToString();         //Met deze functie zetten we het getal uit aantal in de text uit de inputfield
    }
    public void Min05()
    {
        Aantal = Mathf.Max(Aantal - 0.5f, 0);
        AantalInput.text = Aantal.ToString();
    }
    /// <summary>
    /// The values are computed from Aantal and Lengte before they are re-parsed from the fields
    /// further down. A change in a field therefore shows up one frame later. Moving the parse above
    /// the math changes that order.
    /// </summary>
    private void Update()
    {

        float M = Aantal * Lengte;                                       //Rekent 
        // Tonnes, because SGewicht is tonnes per meter. Example: 2 pieces of 6 m HEA 100 gives 2 *
        // 6 * 0,0171 = 0,2052 ton.
        float G = Aantal * Lengte * SGewicht;
        float GK = Aantal * Lengte * SGewicht;
        // Kilos are the same product times 1000. The example above gives 205,2 kg.
        GK = GK * 1000;
        // These snapshots are what uitkText adds to the totals. They must be set every frame,
        // before any button press reads them.
        Temp = G;
        Temp3 = GK;
        Temp7 = Aantal;


        // nl-NL uses a comma for decimals and a dot for thousands. "n2" turns 1234.5 into
        // "1.234,50".
        KiloGewicht.text = "(" + GK.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";                /*Zorgt ervoor dat het gewicht in kilo's word laten zien 
                                                                                                                                Dit zorgt ervoor dat het gewicht in kilo's word laten zien met 2 
                                                                                                                                getallen achter de komma.
                                                                                                                                Met deze calculatie word het gewicht berekend.*/

        optelText.text = (Temp1.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton");
        optelKiloText.text = ("(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)");

        // Only the unit word follows the system language. The number is always formatted as nl-NL.
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TotaalAantalText.text = (Temp8.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st");
        }
        else
        {
            TotaalAantalText.text = (Temp8.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs");
        }



        // This overwrites Aantal from the field text every frame and sets 0 when the text does not
        // parse. The text shown still uses M, which was computed from the previous value.
        if (float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))/*Dit zorgt ervoor dat de  text 0 wordt als de inputfield leeg is, 
                   als een input word ingevuld kijkt hij welk getal erin zit
                   en gaat hij deze gebruiken om te tekenen.
                   Hiermee wordt de Aantal getallen ingevuld waardoor wordt berekend hoeveel meter er is.
                   Hier wordt het gebruikt bij meter.*/
        {
            // M uses the default ToString, not the nl-NL format used for the weights.
            Meters.text = (M + "  " + "m¹");
        }
        else
        {
            Meters.text = "0" + "  " + "m¹";
        }
        // This re-parses Lengte from the raw field text. The comma inserted by LengteInfo is part
        // of that text.
        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))/*Dit zorgt ervoor dat de text 0 wordt als de inputfield leeg is, 
                    als een input word ingevuld kijkt hij welk getal erin zit en gaat hij
                    deze gebruiken om te tekenen 
                    Hiermee wordt er gecontroleerd of de lengte is ingevuld*/
        {
            // "n3" shows tonnes with three decimals, for example "0,205".
            Gewicht.text = (G.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  " + "ton");

        }
        else
        {
            Gewicht.text = "0" + "  " + "ton";
        }
        // GetKey stays true while the key is held. On Android the back button arrives as Escape.
        if (Input.GetKey(KeyCode.Escape))                                     //Hiermee word de terugknop aan gezet
        {
            SceneManager.LoadScene("Scene_Menu"); 
        }
    }

    /// <summary>
    /// Adds the current line to the list and the totals. Nothing is added when the count is 0, but
    /// a line with length 0 is still added.
    /// </summary>
    public void uitkText()
    {
        if (Aantal > 0)
        {
            // Tonnes, kilos and pieces all come from the snapshots of the last frame, so they
            // match what is on screen.
            Temp1 = Temp1 + Temp;
            Temp2 = Temp2 + Temp3;
            Temp8 = Temp8 + Temp7;

            if (Application.systemLanguage == SystemLanguage.Dutch)
            {
                // Lijst through Lijst3 each get one line per added row, which keeps the four
                // columns aligned. Adding to one without the others shifts the rows.
                Lijst.text = Lijst.text + Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " st" + "\n";
            }
            else
            {
                Lijst.text = Lijst.text + Aantal.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " pcs" + "\n";
            }



            Lijst1.text = Lijst1.text + Soort.text + " " + "\n";
            Lijst2.text = Lijst2.text + Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + " m" + "\n";
            // Copies the weight text as displayed, including its "ton" unit, rather than a number.
            Lijst3.text = Lijst3.text + Gewicht.text + "\n";
            // Logs the whole accumulated count column on every addition.
            Debug.Log(Lijst.text);
        }
    }

    //Hier beginnen de Hea-x functies lopen
    public void H100()
    {
        Soort.text = "HEA 100";
        // Tonnes per meter for this profile. All profile methods follow this pattern, and a UI
        // button calls each one.
        SGewicht = 0.0171f;
    }
    public void H120()
    {
        Soort.text = "HEA 120";
        SGewicht = 0.0203f;
    }
    public void H140()
    {
        Soort.text = "HEA 140";
        SGewicht = 0.0252f;
    }
    public void H160()
    {
        Soort.text = "HEA 160";
        SGewicht = 0.0310f;
    }
    public void H180()
    {
        Soort.text = "HEA 180";
        SGewicht = 0.0362f;
    }
    public void H200()
    {
        Soort.text = "HEA 200";
        SGewicht = 0.0432f;
    }
    public void H220()
    {
        Soort.text = "HEA 220";
        SGewicht = 0.0515f;
    }
    public void H240()
    {
        Soort.text = "HEA 240";
        SGewicht = 0.0615f;
    }
    public void H260()
    {
        Soort.text = "HEA 260";
        SGewicht = 0.0695f;
    }
    public void H280()
    {
        Soort.text = "HEA 280";
        SGewicht = 0.0779f;
    }
    public void H300()
    {
        Soort.text = "HEA 300";
        SGewicht = 0.0900f;
    }
    public void H320()
    {
        Soort.text = "HEA 320";
        SGewicht = 0.0995f;
    }
    public void H340()
    {
        Soort.text = "HEA 340";
        SGewicht = 0.1071f;
    }
    public void H360()
    {
        Soort.text = "HEA 360";
        SGewicht = 0.1142f;
    }
    public void H400()
    {
        Soort.text = "HEA 400";
        SGewicht = 0.1274f;
    }
    public void H450()
    {
        Soort.text = "HEA 450";
        SGewicht = 0.1427f;
    }
    public void H500()
    {
        Soort.text = "HEA 500";
        SGewicht = 0.1580f;
    }
    public void H550()
    {
        Soort.text = "HEA 550";
        SGewicht = 0.1692f;
    }
    public void H600()
    {
        Soort.text = "HEA 600";
        SGewicht = 0.1814f;
    }
    public void H650()
    {
        Soort.text = "HEA 650";
        SGewicht = 0.1937f;
    }
    public void H700()
    {
        Soort.text = "HEA 700";
        SGewicht = 0.2079f;
    }
    public void H800()
    {
        Soort.text = "HEA 800";
        SGewicht = 0.2283f;
    }
    public void H900()
    {
        Soort.text = "HEA 900";
        SGewicht = 0.2569f;
    }
    public void H1000()
    {
        Soort.text = "HEA 1000";
        SGewicht = 0.2772f;
    }
   
}
