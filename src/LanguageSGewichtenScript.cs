/*
 * Translates the title and the name label of each material in a density table between Dutch and
 * English. At Start, the system language chooses NLBut for Dutch and ENBut otherwise. Both methods
 * assign to the same thirty-five Text references, one title plus thirty-four materials, so every
 * label is covered whichever runs. Only label text changes, not which object holds it, so rows
 * keep their scene order in both languages even where the English names would sort differently.
 */
using UnityEngine;
using UnityEngine.UI;

    public class LanguageSGewichtenScript : MonoBehaviour
{
    public Text Titel;
    /// <summary>
    /// Several materials, such as Aluminium, Basalt and Cement, get the same string in both
    /// methods. They are still assigned in each, so a later switch overwrites whatever the other
    /// method left.
    /// </summary>
    public Text Aarde, Aluminium, Antraciet, As, Asbest, Asfalt, Azobe, Baksteen, Basalt, Beton, BetonVerdicht, BetonGewapend, Brons, Cement, Gietijzer, Grind, Hoogovenslak,
        Houtskool, Ijzer, Kalksteen, Kalkzandsteen, Klei, Koper, Leem, Lei, Lood, Staal, Steenkool, Steenslag, Turf, Vurenhout, Zaagsel, Zand, Zandsteen;

    void Start()
    {
        // Any non-Dutch system language, not only English, gets the English labels.
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            NLBut();
        }
        else
        {
            ENBut();
        }
    }

    /// <summary>
    /// Left empty; nothing refreshes the labels per frame.
    /// </summary>
    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "Mass Densities";
        Aarde.text = "Soil";
        Aluminium.text = "Aluminium";
        Antraciet.text = "Anthracite";
        As.text = "Ash";
        Asbest.text = "Asbestos";
        Asfalt.text = "Asphalt";
        // Azobé keeps its accented spelling in both languages.
        Azobe.text = "Azobé";
        Baksteen.text = "Brick";
        Basalt.text = "Basalt";
        Beton.text = "Concrete";
        BetonVerdicht.text = "Concrete compacted";
        BetonGewapend.text = "Concrete reinforced";
        Brons.text = "Bronze";
        Cement.text = "Cement";
        Gietijzer.text = "Cast iron";
        Grind.text = "Gravel";
        Hoogovenslak.text = "Blast furnace slag";
        Houtskool.text = "Charcoal";
        Ijzer.text = "Iron";
        Kalksteen.text = "Limestone";
        Kalkzandsteen.text = "Lime sandstone";
        Klei.text = "Clay";
        Koper.text = "Copper";
        Leem.text = "Loam";
        Lei.text = "Slate";
        Lood.text = "Lead";
        Staal.text = "Steel";
        Steenkool.text = "Coal";
        Steenslag.text = "Stone chips";
        Turf.text = "Peat";
        Vurenhout.text = "Spruce wood";
        Zaagsel.text = "Sawdust";
        Zand.text = "Sand";
        Zandsteen.text = "Sandstone";
    }

    public void NLBut()
    {
        Titel.text = "Soortelijke Gewichten";
        Aarde.text = "Aarde";
        Aluminium.text = "Aluminium";
        Antraciet.text = "Antraciet";
        As.text = "As";
        Asbest.text = "Asbest";
        Asfalt.text = "Asfalt";
        Azobe.text = "Azobé";
        Baksteen.text = "Baksteen";
        Basalt.text = "Basalt";
        Beton.text = "Beton";
        BetonVerdicht.text = "Beton verdicht";
        BetonGewapend.text = "Beton gewapend";
        Brons.text = "Brons";
        Cement.text = "Cement";
        Gietijzer.text = "Gietijzer";
        Grind.text = "Grind";
        Hoogovenslak.text = "Hoogovenslak";
        Houtskool.text = "Houtskool";
        Ijzer.text = "IJzer";
        Kalksteen.text = "Kalksteen";
        Kalkzandsteen.text = "Kalkzandsteen";
        Klei.text = "Klei";
        Koper.text = "Koper";
        Leem.text = "Leem";
        Lei.text = "Lei";
        Lood.text = "Lood";
        Staal.text = "Staal";
        Steenkool.text = "Steenkool";
        Steenslag.text = "Steenslag";
        Turf.text = "Turf";
        Vurenhout.text = "Vurenhout";
        Zaagsel.text = "Zaagsel";
        Zand.text = "Zand";
        Zandsteen.text = "Zandsteen";
    }
}
