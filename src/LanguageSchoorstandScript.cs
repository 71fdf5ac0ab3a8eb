/*
 * Localizes a brace-angle calculator screen and its information panel into Dutch or English. Start
 * calls NLBut when the system language is Dutch and ENBut otherwise. Each method fills the same
 * input labels, warning text and placeholder. Each also fills the multi-line help text, which
 * explains entering a brace ratio such as 5:1 and using a cut board with a spirit level.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Google.Play.Review;

public class LanguageSchoorstandScript : MonoBehaviour
{

    public Text Titel;
    public Text WaarschuwText, AfstandText, HoekText, AfstandConstText, SchoorstandText, InputPlaceHolderText;
    public Text InfoTitel, InfoOmschrijvingTitel, InfoOmschrijving, InfoOmschrijving2, InfoOmschrijving3, InfoTerugButton;

    void Start()
    {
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
    /// Empty; labels are not refreshed each frame.
    /// </summary>
    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "Tube Calculator";
        WaarschuwText.text = "Incorrect brace position";
        AfstandText.text = "distance:";
        HoekText.text = "Angle:";
        // A fixed 100 cm caption, identical in both languages.
        AfstandConstText.text = "100 cm";
        SchoorstandText.text = "Inclination";
        InputPlaceHolderText.text = "Enter the inclination";

        InfoTitel.text = "Information";
        InfoOmschrijvingTitel.text = "Inclined Positions";
        // The help strings are built by joining pieces with newline characters, so each sentence
        // starts on its own line in the Text component. Two newlines in a row leave a blank line.
        InfoOmschrijving.text = "How it works:" + "\n" + "Enter the specified brace position." + "\n" + "E.g. the brace ratio is 5:1" + "\n" + "(commonly called 'five to one')." + "\n" + "What you see are the dimensions for a custom board.";
        InfoOmschrijving2.text = "Cut out a plank with these dimensions." + "\n" + "\n" + "How to use:" + "\n" + "Place the spirit level against the measuring board and" + "\n" + "place it together against the foundation element to be driven." + "\n" + "See below:";
        InfoOmschrijving3.text = "You have now braced the foundation element (e.g. concrete pile or tubular pile) 5:1 (5 on 1)" + "\n" + "according to this example!";
        InfoTerugButton.text = "Back";
    }

    public void NLBut()
    {
        // Only the Dutch title carries a line break, placing Calculator on a second line.
        Titel.text = "Schoorstand" + "\n" + "Calculator";
        WaarschuwText.text = "Incorrecte schoorstand";
        AfstandText.text = "Afstand:";
        HoekText.text = "Hoek:";
        AfstandConstText.text = "100 cm";
        SchoorstandText.text = "Schoorstand";
        InputPlaceHolderText.text = "Voer schoorstand in";

        InfoTitel.text = "Informatie";
        InfoOmschrijvingTitel.text = "Schoorstanden";
        InfoOmschrijving.text = "Hoe het werkt:" + "\n" + "Voer de opgegeven schoorstand in." + "\n" + "Bv. de schoorstand is 5:1" + "\n" + "(in de volksmond 'vijf op één')." + "\n" + "Wat je te zien krijgt zijn de maten voor een maatplank.";
        InfoOmschrijving2.text = "Zaag een plank uit met deze maten." + "\n" + "\n" + "Hoe te gebruiken:" + "\n" + "Voor het gebruik hou je de waterpas tegen de maatplank en" + "\n" + "deze samen tegen het te heien funderings element." + "\n" + "Zie hieronder:";
        // The Dutch third help text opens with a question about the level's bubble before the
        // example conclusion, so it has one more line than the English one.
        InfoOmschrijving3.text = "Staat de bel tussen de lijnen van de waterpas?" + "\n" + "Je hebt nu het funderings element (bv. betonpaal of buispaal) 5:1" + "\n" + "(5 op1) schoor gezet volgens dit voorbeeld!";
        InfoTerugButton.text = "Terug";
    }

}
