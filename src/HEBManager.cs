using UnityEngine;                                  //We hebben deze library nodig voor het gebruik van Mathf.max functie
using UnityEngine.UI;                               //We hebben deze library nodig om de UI text aan te passen
using UnityEngine.SceneManagement;                  //We hebben deze library nodig om scenes aan te kunnen passen en naartoe te kunnen schakelen 
using System.Globalization;
/// <summary>
/// Calculator screen for HEB profiles. It is line for line the same logic as HEAManager, with only
/// the profile names and weights per meter differing, so a change to one usually has to be made in
/// both.
/// </summary>
public class HEBManager : MonoBehaviour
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

    public float Aantal = 0;                        //Met deze variabele kunnen we rekenen met de input van het aantal
    public float Lengte = 0;                        //Met deze variabele kunnen we rekenen met de input van de lengte
    public float SGewicht;                          //Met deze variabele wordt het soorten gewicht opgeslagen
    /// <summary>
    /// Running total in tonnes, increased only in uitkText.
    /// </summary>
    public float Temp1;                             //Deze gebruiken we om een aparte temp te maken voor de lijsten.
    /// <summary>
    /// Tonnes of the current line from the last Update.
    /// </summary>
    public float Temp;
    public float Temp2;                          //Deze gebruiken we om een aparte temp te maken voor de lijsten.
    /// <summary>
    /// Kilos of the current line from the last Update.
    /// </summary>
    public float Temp3;
    /// <summary>
    /// Piece count of the current line from the last Update.
    /// </summary>
    public float Temp7;                          //Deze gebruiken we om een aparte temp te maken voor de lijsten.
    /// <summary>
    /// Running total of pieces, halves included.
    /// </summary>
    public float Temp8;                          //Deze gebruiken we om een aparte temp te maken voor de lijsten.
    // Start is called before the first frame update
    void Start()
    {

    }
    public void AantalInfo()                        //Deze functie gebruiken we om te zorgen dat er geen . en , in de AantalInput staan
    {
        // Only leading and trailing dots or commas are removed.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');

        if (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal)) //Dit controleert dat er niet aantal is ingevuld
        {
            Aantal = 0;
        }
    }
    public void LengteInfo()
    {
        // Every dot becomes a comma, read as nl-NL's decimal mark.
        LengteInput.text = LengteInput.text.Replace('.', ','); //rekent lengte , niet .

        if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))      //Dit controleert dat de lengte is ingevuld
        {
            Lengte = 0;
        }
    }

    public void Plus1()
    {
        Aantal++;                                              //Met deze functie kunnen we 1 optellen bij de Aantal
        AantalInput.text = Aantal.ToString();         //Met deze functie zetten we het getal uit aantal in de text uit de inputfield
    }
    public void Plus05()
    {
        Aantal = Aantal + 0.5f;
        AantalInput.text = Aantal.ToString();
    }
    public void Min1()
    {
        Aantal = Mathf.Max(Aantal - 1, 0);                     //Met deze functie kunnen we 1 aftellen bij de Aantal zorgen dat het  niet -1 word
        AantalInput.text = Aantal.ToString();         //Met deze functie zetten we het getal uit aantal in de text uit de inputfield
    }
    public void Min05()
    {
        Aantal = Mathf.Max(Aantal - 0.5f, 0);
        AantalInput.text = Aantal.ToString();
    }
    /// <summary>
    /// The math runs before the fields are re-parsed, so a new value shows one frame later.
    /// </summary>
    private void Update()
    {

        float M = Aantal * Lengte;                                       //Rekent 
        // Example: 3 pieces of 5 m HEB 200 gives 3 * 5 * 0,0625 = 0,9375 ton, which is 937,5 kg.
        float G = Aantal * Lengte * SGewicht;
        float GK = Aantal * Lengte * SGewicht;
        GK = GK * 1000;
        // uitkText reads these snapshots, so they must be refreshed every frame.
        Temp = G;
        Temp3 = GK;
        Temp7 = Aantal;


        KiloGewicht.text = "(" + GK.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";                /*Zorgt ervoor dat het gewicht in kilo's word laten zien 
                                                                                                                                Dit zorgt ervoor dat het gewicht in kilo's word laten zien met 2 
                                                                                                                                getallen achter de komma.
                                                                                                                                Met deze calculatie word het gewicht berekend.*/

        optelText.text = (Temp1.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton");
        optelKiloText.text = ("(" + Temp2.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)");

        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TotaalAantalText.text = (Temp8.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st");
        }
        else
        {
            TotaalAantalText.text = (Temp8.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs");
        }



        // Reassigns Aantal from the field each frame and sets it to 0 when the text is empty or
        // invalid.
        if (float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))/*Dit zorgt ervoor dat de  text 0 wordt als de inputfield leeg is, 
                   als een input word ingevuld kijkt hij welk getal erin zit
                   en gaat hij deze gebruiken om te tekenen.
                   Hiermee wordt de Aantal getallen ingevuld waardoor wordt berekend hoeveel meter er is.
                   Hier wordt het gebruikt bij meter.*/
        {
            Meters.text = (M + "  " + "m¹");
        }
        else
        {
            Meters.text = "0" + "  " + "m¹";
        }
        if (float.TryParse(LengteInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))/*Dit zorgt ervoor dat de text 0 wordt als de inputfield leeg is, 
                    als een input word ingevuld kijkt hij welk getal erin zit en gaat hij
                    deze gebruiken om te tekenen 
                    Hiermee wordt er gecontroleerd of de lengte is ingevuld*/
        {
            Gewicht.text = (G.ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "  " + "ton");

        }
        else
        {
            Gewicht.text = "0" + "  " + "ton";
        }
        if (Input.GetKey(KeyCode.Escape))                                     //Hiermee word de terugknop aan gezet
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    /// <summary>
    /// Adds one row to each of the four list columns and to the three totals, but only when the
    /// count is above 0.
    /// </summary>
    public void uitkText()
    {
        if (Aantal > 0)
        {
            Temp1 = Temp1 + Temp;
            Temp2 = Temp2 + Temp3;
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
            // Stores the displayed weight string, unit included.
            Lijst3.text = Lijst3.text + Gewicht.text + "\n";
            Debug.Log(Lijst.text);
        }
    }

    //Hier beginnen de Heb-x functies lopen
    public void H100()
    {
        Soort.text = "HEB 100";
        // Tonnes per meter for this profile, set together with the name shown in the list.
        SGewicht = 0.0208f;
    }
    public void H120()
    {
        Soort.text = "HEB 120";
        SGewicht = 0.0273f;
    }
    public void H140()
    {
        Soort.text = "HEB 140";
        SGewicht = 0.0344f;
    }
    public void H160()
    {
        Soort.text = "HEB 160";
        SGewicht = 0.0435f;
    }
    public void H180()
    {
        Soort.text = "HEB 180";
        SGewicht = 0.0522f;
    }
    public void H200()
    {
        Soort.text = "HEB 200";
        SGewicht = 0.0625f;
    }
    public void H220()
    {
        Soort.text = "HEB 220";
        SGewicht = 0.0729f;
    }
    public void H240()
    {
        Soort.text = "HEB 240";
        SGewicht = 0.0848f;
    }
    public void H260()
    {
        Soort.text = "HEB 260";
        SGewicht = 0.0948f;
    }
    public void H280()
    {
        Soort.text = "HEB 280";
        SGewicht = 0.1050f;
    }
    public void H300()
    {
        Soort.text = "HEB 300";
        SGewicht = 0.1193f;
    }
    public void H320()
    {
        Soort.text = "HEB 320";
        SGewicht = 0.1295f;
    }
    public void H340()
    {
        Soort.text = "HEB 340";
        SGewicht = 0.1366f;
    }
    public void H360()
    {
        Soort.text = "HEB 360";
        SGewicht = 0.1448f;
    }
    public void H400()
    {
        Soort.text = "HEB 400";
        SGewicht = 0.1580f;
    }
    public void H450()
    {
        Soort.text = "HEB 450";
        SGewicht = 0.1743f;
    }
    public void H500()
    {
        Soort.text = "HEB 500";
        SGewicht = 0.1906f;
    }
    public void H550()
    {
        Soort.text = "HEB 550";
        SGewicht = 0.2028f;
    }
    public void H600()
    {
        Soort.text = "HEB 600";
        SGewicht = 0.2161f;
    }
    public void H650()
    {
        Soort.text = "HEB 650";
        SGewicht = 0.2293f;
    }
    public void H700()
    {
        Soort.text = "HEB 700";
        SGewicht = 0.2456f;
    }
    public void H800()
    {
        Soort.text = "HEB 800";
        SGewicht = 0.2670f;
    }
    public void H900()
    {
        Soort.text = "HEB 900";
        SGewicht = 0.2966f;
    }
    public void H1000()
    {
        Soort.text = "HEB 1000";
        SGewicht = 0.3200f;
    }
}
