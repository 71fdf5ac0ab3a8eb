/*
 * Switches a volume and weight calculator screen to English when the device language is not Dutch.
 * It has only an English method, so for a Dutch system language Start changes nothing and every
 * label keeps the text set in the scene. In the English case Start first sets the material prompt
 * and the single-letter caption. It then calls ENBut for the title, three dimension inputs and the
 * names of all thirty-four materials.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageVolumeCalcScript : MonoBehaviour
{

    public Text Titel;
    public Text Aarde, Aluminium, Antraciet, As, Asbest, Asfalt, Azobe, Baksteen, Basalt, Beton, BetonVerdicht, BetonGewapend, Brons, Cement, Gietijzer, Grind, Hoogovenslak,
        Houtskool, Ijzer, Kalksteen, Kalkzandsteen, Klei, Koper, Leem, Lei, Lood, Staal, Steenkool, Steenslag, Turf, Vurenhout, Zaagsel, Zand, Zandsteen;
    /// <summary>
    /// Each dimension has a pair: a placeholder prompt and a caption naming the unit, meters.
    /// </summary>
    public Text Titel2Text, SoortText, LengteInputPlaceHolderText, LengteInputText, BreedteInputPlaceHolderText, BreedteInputText, HoogteInputPlaceHolderText, HoogteInputText, BText;

    void Start()
    {
        if (Application.systemLanguage != SystemLanguage.Dutch)
        {
            // These two are set only here, not in ENBut, so a direct call to ENBut from elsewhere
            // leaves them unchanged.
            SoortText.text = "Select material from list";
            BText.text = "W";
            ENBut();
        }
    }

    /// <summary>
    /// Public and without a Dutch counterpart, so calling it switches the screen to English and
    /// nothing here switches it back.
    /// </summary>
    public void ENBut()
    {

        Titel.text = "Volume Calculator";
        Titel2Text.text = "Calculate volume en weight : ";

        LengteInputPlaceHolderText.text = "Enter length...";
        LengteInputText.text = "Length in meters";

        BreedteInputPlaceHolderText.text = "Enter width...";
        BreedteInputText.text = "Width in meters";

        HoogteInputPlaceHolderText.text = "Enter height...";
        HoogteInputText.text = "Heigth in meters";

        Aarde.text = "Soil";
        Aluminium.text = "Aluminium";
        Antraciet.text = "Anthracite";
        As.text = "Ash";
        Asbest.text = "Asbestos";
        Asfalt.text = "Asphalt";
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
}
