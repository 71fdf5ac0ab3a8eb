/*
 * Shows dimensions of HEA steel profiles: each public HEA method fills the Text fields with fixed
 * values for one size, and Start clears them and shows a prompt until a type is picked. Values are
 * kept as text with a comma as decimal separator, such as "8,5". Update assigns several fields
 * their own text, which leaves them unchanged, and loads the Scene_Menu scene while Escape is
 * held.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HEAAfmManager : MonoBehaviour
{
    /// <summary>
    /// Width text for the chosen profile; from HEA 300 upward every method sets it to 300.
    /// </summary>
    public Text Breedte;
    /// <summary>
    /// Height text; for every profile here it is below the number in the type name, for example HEA
    /// 100 gives 96.
    /// </summary>
    public Text Hoogte;
           
    public Text tf;
    public Text tw;  
    /// <summary>
    /// Cleared in Start and set by each HEA method, but Update does not touch it.
    /// </summary>
    public Text hi;
    public Text r1;
    public Text Soort;

    /// <summary>
    /// Runs before the first frame, so the fields start empty even if text was set in the scene.
    /// </summary>
    void Start()
    {
        //clear all midsize for sure on start
        Breedte.text = "";
        Hoogte.text = "";

        // Stays until a HEA method replaces it with the chosen type name.
        Soort.text = "« Selecteer type »";

        tf.text = "";
        tw.text = "";
        hi.text = "";
        r1.text = "";


    }

    private void Update()
    {
        // Assigning a field its own text keeps the display as it is, so a selection stays until
        // another HEA method runs.
        Breedte.text = Breedte.text;
        Hoogte.text = Hoogte.text;

        tf.text = tf.text;
        tw.text = tw.text;       
        r1.text = r1.text;

        // LoadScene finds Scene_Menu by name, so that scene must be in the build settings.
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    /// <summary>
    /// Each HEA method writes the same seven fields, so a selection fully replaces the previous
    /// one; a new size needs all seven assignments too.
    /// </summary>
    public void HEA100()
    {
        Breedte.text = "100";
        Hoogte.text = "96";

        tf.text = "8";
        tw.text = "5";
        hi.text = "80";
        r1.text = "12";
        Soort.text = "HEA 100";
    }

    public void HEA120()

    {
        Breedte.text = "120";
        Hoogte.text = "114";

        tf.text = "8";
        tw.text = "5";
        hi.text = "98";
        r1.text = "12";
        Soort.text = "HEA 120";
    }
    public void HEA140()
    {
        Breedte.text = "140";
        Hoogte.text = "133";

        // Decimal values use a comma and are shown exactly as written, since nothing parses them.
        tf.text = "8,5";
        tw.text = "5,5";
        hi.text = "116";
        r1.text = "12";
        Soort.text = "HEA 140";
    }
    public void HEA160()
    {
        Breedte.text = "160";
        Hoogte.text = "152";

        tf.text = "9";
        tw.text = "6";
        hi.text = "134";
        r1.text = "15";
        Soort.text = "HEA 160";
    }
    public void HEA180()
    {
        Breedte.text = "180";
        Hoogte.text = "171";

        tf.text = "9,5";
        tw.text = "6";
        hi.text = "152";
        r1.text = "15";
        Soort.text = "HEA 180";
    }
    public void HEA200()
    {
        Breedte.text = "200";
        Hoogte.text = "190";

        tf.text = "10";
        tw.text = "6,5";
        hi.text = "170";
        r1.text = "18";
        Soort.text = "HEA 200";
    }
    public void HEA220()
    {
        Breedte.text = "220";
        Hoogte.text = "210";

        tf.text = "11";
        tw.text = "7";
        hi.text = "188";
        r1.text = "18";
        Soort.text = "HEA 220";
    }
    public void HEA240()
    {
        Breedte.text = "240";
        Hoogte.text = "230";

        tf.text = "12";
        tw.text = "7,5";
        hi.text = "206";
        r1.text = "21";
        Soort.text = "HEA 240";
    }
    public void HEA260()
    {
        Breedte.text = "260";
        Hoogte.text = "250";

        tf.text = "12,5";
        tw.text = "7,5";
        hi.text = "225";
        r1.text = "24";
        Soort.text = "HEA 260";
    }
    public void HEA280()
    {
        Breedte.text = "280";
        Hoogte.text = "270";

        tf.text = "13";
        tw.text = "8";
        hi.text = "244";
        r1.text = "24";
        Soort.text = "HEA 280";
    }
    public void HEA300()
    {
        Breedte.text = "300";
        Hoogte.text = "290";

        tf.text = "14";
        tw.text = "8,5";
        hi.text = "262";
        r1.text = "27";
        Soort.text = "HEA 300";
    }
    public void HEA320()
    {
        Breedte.text = "300";
        Hoogte.text = "310";

        tf.text = "15,5";
        tw.text = "9";
        hi.text = "279";
        r1.text = "27";
        Soort.text = "HEA 320";
    }
    public void HEA340()
    {
        Breedte.text = "300";
        Hoogte.text = "330";

        tf.text = "16,5";
        tw.text = "9,5";
        hi.text = "297";
        r1.text = "27";
        Soort.text = "HEA 340";
    }
    public void HEA360()
    {
        Breedte.text = "300";
        Hoogte.text = "350";

        tf.text = "17,5";
        tw.text = "10";
        hi.text = "315";
        r1.text = "27";
        Soort.text = "HEA 360";
    }
    public void HEA400()
    {
        Breedte.text = "300";
        Hoogte.text = "390";

        tf.text = "19";
        tw.text = "11";
        hi.text = "352";
        r1.text = "27";
        Soort.text = "HEA 400";
    }
    public void HEA450()
    {
        Breedte.text = "300";
        Hoogte.text = "440";

        tf.text = "21";
        tw.text = "11,5";
        hi.text = "398";
        r1.text = "27";
        Soort.text = "HEA 450";
    }
    public void HEA500()
    {
        Breedte.text = "300";
        Hoogte.text = "490";

        tf.text = "23";
        tw.text = "12";
        hi.text = "444";
        r1.text = "27";
        Soort.text = "HEA 500";
    }
    public void HEA550()
    {
        Breedte.text = "300";
        Hoogte.text = "540";

        tf.text = "24";
        tw.text = "12,5";
        hi.text = "492";
        r1.text = "27";
        Soort.text = "HEA 550";
    }
    public void HEA600()
    {
        Breedte.text = "300";
        Hoogte.text = "590";

        tf.text = "25";
        tw.text = "13";
        hi.text = "540";
        r1.text = "27";
        Soort.text = "HEA 600";
    }
    public void HEA650()
    {
        Breedte.text = "300";
        Hoogte.text = "640";

        tf.text = "26";
        tw.text = "13,5";
        hi.text = "588";
        r1.text = "27";
        Soort.text = "HEA 650";
    }
    public void HEA700()
    {
        Breedte.text = "300";
        Hoogte.text = "690";

        tf.text = "27";
        tw.text = "14,5";
        hi.text = "636";
        r1.text = "27";
        Soort.text = "HEA 700";
    }
    public void HEA800()
    {
        Breedte.text = "300";
        Hoogte.text = "790";

        tf.text = "28";
        tw.text = "15";
        hi.text = "734";
        // r1 steps from 27 to 30 here and stays 30 through HEA 1000.
        r1.text = "30";
        Soort.text = "HEA 800";
    }
    public void HEA900()
    {
        Breedte.text = "300";
        Hoogte.text = "890";

        tf.text = "30";
        tw.text = "16";
        hi.text = "830";
        r1.text = "30";
        Soort.text = "HEA 900";
    }
    public void HEA1000()
    {
        // HEA 1000 is the largest size these methods cover.
        Breedte.text = "300";
        Hoogte.text = "990";

        tf.text = "31";
        tw.text = "16,5";
        hi.text = "928";
        r1.text = "30";
        Soort.text = "HEA 1000";
    }
}
