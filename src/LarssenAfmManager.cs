/*
 * Fills four value fields and a type label with fixed text for a profile chosen by a button. Start
 * blanks the value fields, and each public type method then writes all five fields at once, so the
 * last button pressed wins. Update only watches for Escape to return to the menu scene. Nothing is
 * computed or parsed: the figures are literal strings with comma decimals, shown exactly as
 * written.
 */
using UnityEngine.SceneManagement;

using UnityEngine;
using UnityEngine.UI;

public class LarssenAfmManager : MonoBehaviour
{


    public Text Breedte;
    public Text Hoogte;
    public Text DeText;
    public Text DaText;
    public Text Soort;


    /// <summary>
    /// Soort is not cleared here, so it keeps whatever text the scene gives it until the first type
    /// method runs.
    /// </summary>
    void Start()
    {
        Breedte.text = "";
        Hoogte.text = "";
        DeText.text = "";
        DaText.text = "";
    }

    private void Update()
    {

        Breedte.text = Breedte.text;
        Hoogte.text = Hoogte.text;

        // Unity reports the Android back button as Escape, so this also returns to Scene_Menu from
        // the device back key.
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Scene_Menu");
        }
    }
    /// <summary>
    /// Each type method writes Breedte, Hoogte, Soort, DeText and DaText together. A new method
    /// must set all five, or values from the previously chosen type stay on screen.
    /// </summary>
    public void IIN()
    {
        Breedte.text = "80";
        Hoogte.text = "27";
        Soort.text = "IIN";
        DeText.text = "9,5";
        DaText.text = "7,5";
    }
    public void IIS()
    {
        Breedte.text = "119,8";
        Hoogte.text = "34";
        Soort.text = "IIS";
        DeText.text = "12,3";
        DaText.text = "9";
    }
    public void IIIN()
    {
        Breedte.text = "80";
        Hoogte.text = "29";
        Soort.text = "IIIN";
        DeText.text = "13";
        DaText.text = "9";
    }
    public void IIIS()
    {
        Breedte.text = "100";
        Hoogte.text = "38";
        Soort.text = "IIIS";
        DeText.text = "14,1";
        DaText.text = "10";
    }
    public void IVN()
    {
        Breedte.text = "80";
        Hoogte.text = "36";
        Soort.text = "IVN";
        DeText.text = "14,8";
        DaText.text = "10,5";
    }
    public void IVS()
    {
        Breedte.text = "100";
        Hoogte.text = "44";
        Soort.text = "IVS";
        DeText.text = "15,5";
        DaText.text = "10";
    }
    /// <summary>
    /// Decimal figures such as 35,2 use a comma because they are displayed verbatim; a dot would
    /// show exactly as typed.
    /// </summary>
    public void V()
    {
        Breedte.text = "84";
        Hoogte.text = "35,2";
        Soort.text = "V";
        DeText.text = "24";
        DaText.text = "13";
    }
    public void VS()
    {
        Breedte.text = "100";
        Hoogte.text = "45";
        Soort.text = "VS";
        DeText.text = "20,6";
        DaText.text = "11,5";
    }
    public void VI()
    {
        Breedte.text = "84";
        Hoogte.text = "43,8";
        Soort.text = "VI";
        DeText.text = "23,5";
        DaText.text = "15";
    }
    public void VII()
    {
        Breedte.text = "84";
        Hoogte.text = "43";
        Soort.text = "VII";
        DeText.text = "23";
        DaText.text = "18";
    }
    /// <summary>
    /// L20 and L21 write the same Breedte and Hoogte, 100 and 22; only DeText and DaText tell them
    /// apart.
    /// </summary>
    public void L20()
    {
        Breedte.text = "100";
        Hoogte.text = "22";
        Soort.text = "L20";
        DeText.text = "7";
        DaText.text = "6";
    }
    public void L21()
    {
        Breedte.text = "100";
        Hoogte.text = "22";
        Soort.text = "L21";
        DeText.text = "8,2";
        DaText.text = "8";
    }
    public void L22()
    {
        Breedte.text = "100";
        Hoogte.text = "34";
        Soort.text = "L22";
        DeText.text = "10";
        DaText.text = "9";
    }
    /// <summary>
    /// The method name drops the space and slash, but the label shown is "L22 10/10", the same text
    /// LarssenManager.L221010 writes.
    /// </summary>
    public void L221010()
    {
        Breedte.text = "100";
        Hoogte.text = "34";
        Soort.text = "L22 10/10";
        DeText.text = "10";
        DaText.text = "10";
    }
    public void L23()
    {
        Breedte.text = "100";
        Hoogte.text = "42";
        Soort.text = "L23";
        DeText.text = "11,5";
        DaText.text = "10";
    }
    public void L24()
    {
        Breedte.text = "100";
        Hoogte.text = "42";
        Soort.text = "L24";
        DeText.text = "15,6";
        DaText.text = "10";
    }
    public void L25()
    {
        Breedte.text = "100";
        Hoogte.text = "42";
        Soort.text = "L25";
        DeText.text = "20";
        DaText.text = "11,5";
    }
    public void L43()
    {
        Breedte.text = "100";
        Hoogte.text = "42";
        Soort.text = "L43";
        DeText.text = "12";
        DaText.text = "12";
    }
    /// <summary>
    /// From here on, the L6xx types all give Breedte 120; Hoogte and the other two values differ
    /// per type.
    /// </summary>
    public void L600()
    {
        Breedte.text = "120";
        Hoogte.text = "15";
        Soort.text = "L600";
        DeText.text = "9,5";
        DaText.text = "9,5";
    }
    public void L600K()
    {
        Breedte.text = "120";
        Hoogte.text = "15";
        Soort.text = "L600K";
        DeText.text = "10";
        DaText.text = "9,9";
    }
    public void L601()
    {
        Breedte.text = "120";
        Hoogte.text = "31";
        Soort.text = "L601";
        DeText.text = "7,5";
        DaText.text = "6,4";
    }
    public void L602()
    {
        Breedte.text = "120";
        Hoogte.text = "31";
        Soort.text = "L602";
        DeText.text = "8,2";
        DaText.text = "8";
    }
    public void L603()
    {
        Breedte.text = "120";
        Hoogte.text = "31";
        Soort.text = "L603";
        DeText.text = "9,7";
        DaText.text = "8,2";
    }
    public void L603K()
    {
        Breedte.text = "120";
        Hoogte.text = "31";
        Soort.text = "L603K";
        DeText.text = "10";
        DaText.text = "9";
    }
    /// <summary>
    /// Named L604 here, while LarssenManager's matching selector is L604N. Likewise L606 and L607
    /// here pair with L606N and L607N there, and this set has L605K but no plain L605.
    /// </summary>
    public void L604()
    {
        Breedte.text = "120";
        Hoogte.text = "38";
        Soort.text = "L604";
        DeText.text = "10,5";
        DaText.text = "9";
    }
    public void L605K()
    {
        Breedte.text = "120";
        Hoogte.text = "42";
        Soort.text = "L605K";
        DeText.text = "12,2";
        DaText.text = "10";
    }
    public void L606()
    {
        Breedte.text = "120";
        Hoogte.text = "43,5";
        Soort.text = "L606";
        DeText.text = "15,6";
        DaText.text = "9,2";
    }
    public void L628()
    {
        Breedte.text = "120";
        Hoogte.text = "45,6";
        Soort.text = "L628";
        DeText.text = "15,3";
        DaText.text = "9,8";
    }
    public void L607()
    {
        Breedte.text = "120";
        Hoogte.text = "45,2";
        Soort.text = "L607";
        DeText.text = "21,5";
        DaText.text = "9,8";
    }
    /// <summary>
    /// L703 and L703K write the same Breedte 140 and Hoogte 40 and differ only in DeText and
    /// DaText.
    /// </summary>
    public void L703()
    {
        Breedte.text = "140";
        Hoogte.text = "40";
        Soort.text = "L703";
        DeText.text = "9,5";
        DaText.text = "8";
    }
    public void L703K()
    {
        Breedte.text = "140";
        Hoogte.text = "40";
        Soort.text = "L703K";
        DeText.text = "10";
        DaText.text = "9";
    }
    public void L704()
    {
        Breedte.text = "140";
        Hoogte.text = "44";
        Soort.text = "L704";
        DeText.text = "10,2";
        DaText.text = "9,5";
    }
    /// <summary>
    /// The last three types, L716, L720 and L755, share Breedte 150 and Hoogte 45 and differ only
    /// in DeText and DaText.
    /// </summary>
    public void L716()
    {
        Breedte.text = "150";
        Hoogte.text = "45";
        Soort.text = "L716";
        DeText.text = "10,2";
        DaText.text = "9,5";
    }
    public void L720()
    {
        Breedte.text = "150";
        Hoogte.text = "45";
        Soort.text = "L720";
        DeText.text = "12";
        DaText.text = "10";
    }
    public void L755()
    {
        Breedte.text = "150";
        Hoogte.text = "45";
        Soort.text = "L755";
        DeText.text = "11,7";
        DaText.text = "10";
    }
}
