/*
 * Shows the dimensions of a chosen HEM beam size in seven UI labels, the same way as the HEB
 * dimension screen. Start blanks the measurement labels and puts a prompt in Soort. Each size
 * method then overwrites all seven with fixed strings. Update only checks for Escape to return to
 * "Scene_Menu". No values are parsed or calculated, so the strings appear exactly as written.
 */
using UnityEngine;                                  //We hebben deze library nodig voor het gebruik van Mathf.max functie
using UnityEngine.UI;                               //We hebben deze library nodig om de UI text aan te passen
using UnityEngine.SceneManagement;                  //We hebben deze library nodig om scenes aan te kunnen passen en naartoe te kunnen schakelen 
public class HEMAfmManager : MonoBehaviour
{
    /// <summary>
    /// These labels take plain strings; a comma value like "12,5" is displayed as is and never read
    /// back as a number.
    /// </summary>
    public Text Breedte;
    public Text Hoogte;
    public Text tf;
    public Text tw;
    public Text hi;
    public Text r1;
    public Text Soort;

    // Start is called before the first frame update
    void Start()                                                   //Hier zetten we alle Text uit
    {
        Breedte.text = "";
        Hoogte.text = "";
        // Only Soort gets visible text at start, so the user sees the prompt until a HEM size
        // method replaces it.
        Soort.text = "« Selecteer type »";
        tf.text = "";
        tw.text = "";
        hi.text = "";
        r1.text = "";
    }

    private void Update()
    {
        Breedte.text = Breedte.text;
        Hoogte.text = (Hoogte.text);
        tf.text = (tf.text);
        tw.text = (tw.text);
        r1.text = (r1.text);

        // Because GetKey stays true while the key is held, the scene load is requested every frame
        // of the hold until the menu scene takes over.
        if (Input.GetKey(KeyCode.Escape))                          //Hiermee word de terugknop aan gezet
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    //Hier beginnen de HEM-x functies lopen
    public void HEM100()                                            //deze functie wordt gestart bij het klikken op HEM-100
    {
        // Unlike the HEB sizes, Hoogte here is larger than the size number, e.g. HEM 100 is 120
        // high and 106 wide.
        Breedte.text = "106";
        Hoogte.text = "120";
        tf.text = "20";
        tw.text = "12";
        // hi and r1 hold the same strings as the HEB size with the same number, e.g. hi "80" and
        // r1 "12" for both HEB 100 and HEM 100.
        hi.text = "80";
        r1.text = "12";

        // Soort is written last and names the size the six measurement labels now show.
        Soort.text = "HEM 100";

    }
    public void HEM120()
    {
        Breedte.text = "126";
        Hoogte.text = "140";
        tf.text = "21";
        tw.text = "12,5";
        hi.text = "98";
        r1.text = "12";

        Soort.text = "HEM 120";
    }
    public void HEM140()
    {
        Breedte.text = "146";
        Hoogte.text = "160";
        tf.text = "22";
        tw.text = "13";
        hi.text = "116";
        r1.text = "12";

        Soort.text = "HEM 140";
    }
    public void HEM160()
    {
        Breedte.text = "166";
        Hoogte.text = "180";
        tf.text = "23";
        tw.text = "14";
        hi.text = "134";
        r1.text = "15";

        Soort.text = "HEM 160";
    }
    public void HEM180()
    {
        Breedte.text = "186";
        Hoogte.text = "200";
        tf.text = "24";
        tw.text = "14,5";
        hi.text = "152";
        r1.text = "15";

        Soort.text = "HEM 180";
    }
    public void HEM200()
    {
        Breedte.text = "206";
        Hoogte.text = "220";
        tf.text = "25";
        tw.text = "15";
        hi.text = "170";
        r1.text = "18";

        Soort.text = "HEM 200";
    }
    public void HEM220()
    {
        Breedte.text = "226";
        Hoogte.text = "240";
        tf.text = "26";
        tw.text = "15,5";
        hi.text = "188";
        r1.text = "18";

        Soort.text = "HEM 220";
    }
    public void HEM240()
    {
        // HEM 240 is where Hoogte jumps from 20 to 30 above the size number (270 for size 240),
        // and tf rises from "26" to "32".
        Breedte.text = "248";
        Hoogte.text = "270";
        tf.text = "32";
        tw.text = "18";
        hi.text = "206";
        r1.text = "21";

        Soort.text = "HEM 240";
    }
    public void HEM260()
    {
        Breedte.text = "268";
        Hoogte.text = "290";
        tf.text = "32,5";
        tw.text = "18";
        hi.text = "225";
        r1.text = "24";

        Soort.text = "HEM 260";
    }
    public void HEM280()
    {
        Breedte.text = "288";
        Hoogte.text = "310";
        tf.text = "33";
        tw.text = "18,5";
        hi.text = "244";
        r1.text = "24";

        Soort.text = "HEM 280";
    }
    public void HEM300()
    {
        Breedte.text = "310";
        Hoogte.text = "340";
        tf.text = "39";
        tw.text = "21";
        hi.text = "262";
        r1.text = "27";

        Soort.text = "HEM 300";
    }
    public void HEM320()
    {
        // From HEM 320 on, tf and tw stay at "40" and "21" for every size, and Breedte slowly
        // shrinks from "309" to "302", so only Hoogte, hi and r1 still grow.
        Breedte.text = "309";
        Hoogte.text = "359";
        tf.text = "40";
        tw.text = "21";
        hi.text = "279";
        r1.text = "27";

        Soort.text = "HEM 320";
    }
    public void HEM340()
    {
        Breedte.text = "309";
        Hoogte.text = "377";
        tf.text = "40";
        tw.text = "21";
        hi.text = "297";
        r1.text = "27";

        Soort.text = "HEM 340";
    }
    public void HEM360()
    {
        Breedte.text = "308";
        Hoogte.text = "395";
        tf.text = "40";
        tw.text = "21";
        hi.text = "315";
        r1.text = "27";

        Soort.text = "HEM 360";
    }
    public void HEM400()
    {
        Breedte.text = "307";
        Hoogte.text = "432";
        tf.text = "40";
        tw.text = "21";
        hi.text = "352";
        r1.text = "27";

        Soort.text = "HEM 400";
    }
    public void HEM450()
    {
        Breedte.text = "307";
        Hoogte.text = "478";
        tf.text = "40";
        tw.text = "21";
        hi.text = "398";
        r1.text = "27";

        Soort.text = "HEM 450";
    }
    public void HEM500()
    {
        Breedte.text = "306";
        Hoogte.text = "524";
        tf.text = "40";
        tw.text = "21";
        hi.text = "444";
        r1.text = "27";

        Soort.text = "HEM 500";
    }
    public void HEM550()
    {
        Breedte.text = "306";
        Hoogte.text = "572";
        tf.text = "40";
        tw.text = "21";
        hi.text = "492";
        r1.text = "27";

        Soort.text = "HEM 550";
    }
    public void HEM600()
    {
        Breedte.text = "305";
        Hoogte.text = "620";
        tf.text = "40";
        tw.text = "21";
        hi.text = "540";
        r1.text = "27";

        Soort.text = "HEM 600";
    }
    public void HEM650()
    {
        Breedte.text = "305";
        Hoogte.text = "668";
        tf.text = "40";
        tw.text = "21";
        hi.text = "588";
        r1.text = "27";

        Soort.text = "HEM 650";
    }
    public void HEM700()
    {
        Breedte.text = "304";
        Hoogte.text = "716";
        tf.text = "40";
        tw.text = "21";
        hi.text = "636";
        r1.text = "27";

        Soort.text = "HEM 700";
    }
    public void HEM800()
    {
        Breedte.text = "303";
        Hoogte.text = "814";
        tf.text = "40";
        tw.text = "21";
        hi.text = "734";
        // r1 steps from "27" to "30" at HEM 800, the same point as in the HEB sizes.
        r1.text = "30";

        Soort.text = "HEM 800";
    }
    public void HEM900()
    {
        Breedte.text = "302";
        Hoogte.text = "910";
        tf.text = "40";
        tw.text = "21";
        hi.text = "830";
        r1.text = "30";

        Soort.text = "HEM 900";
    }
    public void HEM1000()
    {
        Breedte.text = "302";
        // HEM 1000 is the last size method; its Hoogte "1008" is the only four-digit height in
        // this set.
        Hoogte.text = "1008";
        tf.text = "40";
        tw.text = "21";
        hi.text = "928";
        r1.text = "30";

        Soort.text = "HEM 1000";
    }
}
