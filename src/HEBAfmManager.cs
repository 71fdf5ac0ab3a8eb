/*
 * Shows the dimensions of a chosen HEB beam size as text in seven UI labels. Start empties six
 * labels and puts a selection prompt in Soort. After that, one of the public size methods writes
 * fixed strings into all seven at once. Nothing is computed or parsed, so a size picked later
 * fully replaces the one before. Update leaves the values alone and only watches the Escape key to
 * load the menu scene.
 */
using UnityEngine;                                  //We hebben deze library nodig voor het gebruik van Mathf.max functie
using UnityEngine.UI;                               //We hebben deze library nodig om de UI text aan te passen
using UnityEngine.SceneManagement;                  //We hebben deze library nodig om scenes aan te kunnen passen en naartoe te kunnen schakelen 

public class HEBAfmManager : MonoBehaviour
{
    /// <summary>
    /// These labels are only ever written as text, so a value such as "6,5" is shown exactly as
    /// stored and never goes through number parsing or culture formatting.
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
        // Soort gets a prompt instead of empty text, so the screen shows something before any size
        // is picked; the six measurement labels stay blank until a size method fills them.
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
        

        // GetKey is true on every frame the key is held, so the load is requested on each of those
        // frames until the scene changes; LoadScene by name only works if "Scene_Menu" is in the
        // build's scene list.
        if (Input.GetKey(KeyCode.Escape))                          //Hiermee word de terugknop aan gezet
        {
            SceneManager.LoadScene("Scene_Menu"); 
        }
    }

    //Hier beginnen de HEB-X functies lopen
    public void HEB100()                                            //deze functie wordt gestart bij het klikken op HEB-100
    {
        // Each size method sets the same seven labels, so switching sizes leaves no value from the
        // previous size behind; a new size method must also set all seven to keep that true.
        Breedte.text = "100";
        Hoogte.text = "100";
        tf.text = "10";
        tw.text = "6";
        hi.text = "80";
        r1.text = "12";

        // Soort is set after the measurements and names the size the six labels now describe.
        Soort.text = "HEB 100";

    }
    public void HEB120()
    {
        Breedte.text = "120";
        Hoogte.text = "120";
        tf.text = "11";
        // Half values are written with a comma as the decimal mark, so they always read in the
        // Dutch form whatever the device language is.
        tw.text = "6,5";
        hi.text = "98";
        r1.text = "12";

        Soort.text = "HEB 120";
    }
    public void HEB140()
    {
        Breedte.text = "140";
        Hoogte.text = "140";
        tf.text = "12";
        tw.text = "7";
        hi.text = "116";
        r1.text = "12";

        Soort.text = "HEB 140";
    }
    public void HEB160()
    {
        Breedte.text = "160";
        Hoogte.text = "160";
        tf.text = "13";
        tw.text = "8";
        hi.text = "134";
        r1.text = "15";

        Soort.text = "HEB 160";
    }
    public void HEB180()
    {
        Breedte.text = "180";
        Hoogte.text = "180";
        tf.text = "14";
        tw.text = "8,5";
        hi.text = "152";
        r1.text = "15";

        Soort.text = "HEB 180";
    }
    public void HEB200()
    {
        Breedte.text = "200";
        Hoogte.text = "200";
        tf.text = "15";
        tw.text = "9";
        hi.text = "170";
        r1.text = "18";

        Soort.text = "HEB 200";
    }
    public void HEB220()
    {
        Breedte.text = "220";
        Hoogte.text = "220";
        tf.text = "16";
        tw.text = "9,5";
        hi.text = "188";
        r1.text = "18";

        Soort.text = "HEB 220";
    }
    public void HEB240()
    {
        Breedte.text = "240";
        Hoogte.text = "240";
        tf.text = "17";
        tw.text = "10";
        hi.text = "206";
        r1.text = "21";

        Soort.text = "HEB 240";
    }
    public void HEB260()
    {
        // HEB 260 is the first size with a fractional tf ("17,5").
        Breedte.text = "260";
        Hoogte.text = "260";
        tf.text = "17,5";
        tw.text = "10";
        hi.text = "225";
        r1.text = "24";

        Soort.text = "HEB 260";
    }
    public void HEB280()
    {
        Breedte.text = "280";
        Hoogte.text = "280";
        tf.text = "18";
        tw.text = "10,5";
        hi.text = "244";
        r1.text = "24";

        Soort.text = "HEB 280";
    }
    public void HEB300()
    {
        Breedte.text = "300";
        Hoogte.text = "300";
        tf.text = "19";
        tw.text = "11";
        hi.text = "262";
        r1.text = "27";

        Soort.text = "HEB 300";
    }
    public void HEB320()
    {
        // From HEB 320 onward Breedte stays "300" while Hoogte follows the size number; up to HEB
        // 300 both equal it, e.g. HEB 200 gives 200 by 200 but HEB 320 gives 300 by 320.
        Breedte.text = "300";
        Hoogte.text = "320";
        tf.text = "20,5";
        tw.text = "11,5";
        hi.text = "279";
        r1.text = "27";

        Soort.text = "HEB 320";
    }
    public void HEB340()
    {
        Breedte.text = "300";
        Hoogte.text = "340";
        tf.text = "21,5";
        tw.text = "12";
        hi.text = "297";
        r1.text = "27";

        Soort.text = "HEB 340";
    }
    public void HEB360()
    {
        Breedte.text = "300";
        Hoogte.text = "360";
        tf.text = "22,5";
        tw.text = "12,5";
        hi.text = "315";
        r1.text = "27";

        Soort.text = "HEB 360";
    }
    public void HEB400()
    {
        Breedte.text = "300";
        Hoogte.text = "400";
        tf.text = "24";
        tw.text = "13,5";
        hi.text = "352";
        r1.text = "27";

        Soort.text = "HEB 400";
    }
    public void HEB450()
    {
        Breedte.text = "300";
        Hoogte.text = "450";
        tf.text = "26";
        tw.text = "14";
        hi.text = "398";
        r1.text = "27";

        Soort.text = "HEB 450";
    }
    public void HEB500()
    {
        Breedte.text = "300";
        Hoogte.text = "500";
        tf.text = "28";
        tw.text = "14,5";
        hi.text = "444";
        r1.text = "27";

        Soort.text = "HEB 500";
    }
    public void HEB550()
    {
        Breedte.text = "300";
        Hoogte.text = "550";
        tf.text = "29";
        tw.text = "15";
        hi.text = "492";
        r1.text = "27";

        Soort.text = "HEB 550";
    }
    public void HEB600()
    {
        Breedte.text = "300";
        Hoogte.text = "600";
        tf.text = "30";
        tw.text = "15,5";
        hi.text = "540";
        r1.text = "27";

        Soort.text = "HEB 600";
    }
    public void HEB650()
    {
        Breedte.text = "300";
        Hoogte.text = "650";
        tf.text = "31";
        tw.text = "16";
        hi.text = "588";
        r1.text = "27";

        Soort.text = "HEB 650";
    }
    public void HEB700()
    {
        Breedte.text = "300";
        Hoogte.text = "700";
        tf.text = "32";
        tw.text = "17";
        hi.text = "636";
        r1.text = "27";

        Soort.text = "HEB 700";
    }
    public void HEB800()
    {
        Breedte.text = "300";
        Hoogte.text = "800";
        tf.text = "33";
        tw.text = "17,5";
        hi.text = "734";
        // r1 steps from "27" to "30" at HEB 800 and stays there for HEB 900 and HEB 1000.
        r1.text = "30";

        Soort.text = "HEB 800";
    }
    public void HEB900()
    {
        Breedte.text = "300";
        Hoogte.text = "900";
        tf.text = "35";
        tw.text = "18,5";
        hi.text = "830";
        r1.text = "30";

        Soort.text = "HEB 900";
    }
    /// <summary>
    /// HEB 1000 is the largest of the 24 size methods, which run from HEB 100 in the same order as
    /// the buttons' sizes.
    /// </summary>
    public void HEB1000()
    {
        Breedte.text = "300";
        Hoogte.text = "1000";
        tf.text = "36";
        tw.text = "19";
        hi.text = "928";
        r1.text = "30";

        Soort.text = "HEB 1000";
    }
}
