/*
 * Shows fixed dimension values for the chosen ZZ type. Each selector method writes preset strings
 * into the Breedte, Hoogte, DeText, DaText and Soort texts. Nothing is parsed or calculated, so
 * the comma-decimal strings appear exactly as written. Update sends the user back to the menu
 * scene when Escape is held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ZzAfmManager : MonoBehaviour
{
    public Text Breedte;
    public Text Hoogte;
    public Text DeText;
    public Text DaText;
    public Text Soort;

    void Start()
    {
        // The four value texts start empty until a selector is pressed. Soort is not cleared and
        // keeps whatever the scene gives it.
        Breedte.text = ("");
        Hoogte.text = ("");
        DeText.text = ("");
        DaText.text = ("");
    }

    // Update is called once per frame
    void Update()
    {
        Breedte.text = (Breedte.text);
        Hoogte.text = (Hoogte.text);

        // GetKey is true on every frame the key is held, so LoadScene may be requested more than
        // once before the scene changes.
        if (Input.GetKey("escape"))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    public void ZZ12770()
    {
        // The 770 types share a Breedte of 154. Their other values change from one selector to the
        // next.
        Breedte.text = ("154");
        Hoogte.text = ("34,35");
        Soort.text = ("ZZ12 770");
        DeText.text = ("8,6");
        DaText.text = ("8,5");
    }

    public void ZZ13770()
    {
        Breedte.text = ("154");
        Hoogte.text = ("34,40");
        Soort.text = ("ZZ13 770");
        DeText.text = ("9,1");
        DaText.text = ("9,0");
    }

    public void ZZ14770()
    {
        Breedte.text = ("154");
        Hoogte.text = ("34,45");
        Soort.text = ("ZZ14 770");
        DeText.text = ("9,6");
        DaText.text = ("9,5");
    }

    public void ZZ17700()
    {
        // The 700 types all use a Breedte of 140.
        Breedte.text = ("140");
        Hoogte.text = ("42");
        Soort.text = ("ZZ17 700");
        DeText.text = ("8,5");
        DaText.text = ("8,4");
    }

    public void ZZ18700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("42,05");
        Soort.text = ("ZZ18 700");
        DeText.text = ("9,1");
        DaText.text = ("9,0");
    }

    public void ZZ19700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("42,10");
        Soort.text = ("ZZ19 700");
        DeText.text = ("9,6");
        DaText.text = ("9,5");
    }

    public void ZZ20700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("42,15");
        Soort.text = ("ZZ20 700");
        DeText.text = ("10,1");
        DaText.text = ("10");
    }

    public void ZZ24700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("45,92");
        Soort.text = ("ZZ24 700");
        DeText.text = ("11,3");
        DaText.text = ("11,2");
    }

    public void ZZ26700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("46,02");
        Soort.text = ("ZZ26 700");
        DeText.text = ("12,3");
        DaText.text = ("12,2");
    }

    public void ZZ28700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("46,12");
        Soort.text = ("ZZ28 700");
        DeText.text = ("13,3");
        DaText.text = ("13,2");
    }

    public void ZZ36700()
    {
        // From this selector on, the gap between DeText and DaText widens. Here it is 15,1 against
        // 11,2.
        Breedte.text = ("140");
        Hoogte.text = ("49,92");
        Soort.text = ("ZZ36 700");
        DeText.text = ("15,1");
        DaText.text = ("11,2");
    }

    public void ZZ38700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("50,02");
        Soort.text = ("ZZ38 700");
        DeText.text = ("16,1");
        DaText.text = ("12,2");
    }

    public void ZZ40700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("50,12");
        Soort.text = ("ZZ40 700");
        DeText.text = ("17,1");
        DaText.text = ("13,2");
    }

    public void ZZ42700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("49,92");
        Soort.text = ("ZZ42 700");
        DeText.text = ("18,1");
        DaText.text = ("14");
    }

    public void ZZ44700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("50,02");
        Soort.text = ("ZZ44 700");
        DeText.text = ("19,1");
        DaText.text = ("15");
    }

    public void ZZ46700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("50,12");
        Soort.text = ("ZZ46 700");
        DeText.text = ("20,1");
        DaText.text = ("16");
    }

    public void ZZ48700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("50,32");
        Soort.text = ("ZZ48 700");
        DeText.text = ("22,1");
        DaText.text = ("15");
    }

    public void ZZ50700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("50,42");
        Soort.text = ("ZZ50 700");
        DeText.text = ("23,1");
        DaText.text = ("16");
    }

    public void ZZ52700()
    {
        Breedte.text = ("140");
        Hoogte.text = ("50,52");
        Soort.text = ("ZZ52 700");
        DeText.text = ("24,1");
        DaText.text = ("17");
    }
}
