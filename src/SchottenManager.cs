using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SchottenManager : MonoBehaviour
{
    public InputField
        LengteInput,
        BreedteInput,
        DikteInput;

    public InputField
        AantalInput;

    public Text
        TextGewicht,
        TextGewichtTon;

    public Text
        Lijst;

    public Text
        Lijst1;

    public Text
        Lijst2;

    public Text
        Lijst3;

    public Text
        Lijst4;

    [SerializeField]
    private GameObject
        Prefab;

    [SerializeField]
    private Transform
        Panel;

    [SerializeField]
    private Text
        TextTeller;  

    private float
        Aantal;
    
    private float
        Lengte;

    private float
        Breedte;

    private float
        Dikte;

    private float
        Gewicht;

    private void Start()
    {

    }

    public void LengteInfo()
    {
        // Replace '.' with ',' in the input string to ensure compatibility
        LengteInput.text = LengteInput.text.Replace('.', ',');

        // Try to parse the modified input string into a float number
        if (!float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            // Handle parsing failure by setting Lengte to 0
            Lengte = 0;
        }
    }

    public void BreedteInfo()
    {
        // Replace '.' with ',' in the input string to ensure compatibility
        BreedteInput.text = BreedteInput.text.Replace('.', ',');

        // Try to parse the modified input string into a float number
        if (!float.TryParse(BreedteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Breedte))
        {
            // Handle parsing failure by setting Breedte to 0
            Breedte = 0;
        }
    }

    public void DikteInfo()
    {
        // Replace '.' with ',' in the input string to ensure compatibility
        DikteInput.text = DikteInput.text.Replace('.', ',');

        // Try to parse the modified input string into a float number
        if (!float.TryParse(DikteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Dikte))
        {
            // Handle parsing failure by setting Dikte to 0
            Dikte = 0;
        }
    }

    public void AantalInfo()
    {
        // Stray leading or trailing separators are trimmed; the count is then parsed with nl-NL,
        // a dot or comma as the decimal mark.
        AantalInput.text = AantalInput.text.Trim('.');
        AantalInput.text = AantalInput.text.Trim(',');

        if (!float.TryParse(AantalInput.text.Replace('.', ','), NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Aantal))
        {
            // Handle parsing failure by setting Aantal to 0
            Aantal = 0;
        }
    }

    public void Plus1()
    {
        Aantal = Aantal + 1;

        AantalInput.text = Aantal.ToString();
    }

    public void Min1()
    {
        // Calculate the result
        Aantal = Math.Max((Aantal - 1),0);

        AantalInput.text = Aantal.ToString();
    }

    private void Update()
    {
        // Calculate the result
        Gewicht = Aantal * Lengte * Breedte * Dikte * 1200 / 100;

        // Assign the result to the text field
        TextGewicht.text = "(" + Gewicht.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";

        // Converteer Kg naar Tonn
        TextGewichtTon.text = (Gewicht / 1000).ToString("n3", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";

        // Controleer of de ESC-toets is ingedrukt
        if (Input.GetKey(KeyCode.Escape))
        {
            // Ga terug naar het menu
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    public void uitkText()
    {
        // Rows with any zero input are not added, so every listed row has a nonzero weight.
        if (Lengte == 0 || Breedte == 0 || Aantal == 0 || Dikte == 0)
        {
            return; // Exit the function if any value is 0
        }

        GameObject newPrefab = Instantiate(Prefab, Panel);
        // The prefab must carry this component and children named exactly TextLengte, TextBreedte,
        // TextDikte, TextGewicht and TextAantal, or the lookups return null.
        ZendRapportTellerSchottenGegevens rapportGegevens = (ZendRapportTellerSchottenGegevens)newPrefab.GetComponent("ZendRapportTellerSchottenGegevens");

        rapportGegevens.SchrijfAantal(Aantal);
        rapportGegevens.SchrijfLengte(Lengte);
        rapportGegevens.SchrijfBreedte(Breedte);
        rapportGegevens.SchrijfDikte(Dikte);
        rapportGegevens.SchrijfGewicht(Gewicht);

        // Find the Text child components by their exact names
        Text TextLng = (Text)newPrefab.transform.Find("TextLengte").GetComponent("Text");
        Text TextBr = (Text)newPrefab.transform.Find("TextBreedte").GetComponent("Text");
        Text TextDk = (Text)newPrefab.transform.Find("TextDikte").GetComponent("Text");
        Text TextGew = (Text)newPrefab.transform.Find("TextGewicht").GetComponent("Text");
        Text TextAnt = (Text)newPrefab.transform.Find("TextAantal").GetComponent("Text");

        // Update the text values
        TextLng.text = Lengte.ToString() + " m";
        TextBr.text = Breedte.ToString() + " m";
        TextDk.text = Dikte.ToString() + " cm";
        TextGew.text = (Gewicht/1000).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + " T";

        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TextAnt.text = Aantal.ToString() + " st";
        }
        else
        {
            TextAnt.text = Aantal.ToString() + " pcs";
        }

        // Activate the prefab
        newPrefab.SetActive(true);

        // Update the number of entries
        int teller = int.Parse(TextTeller.text);
        teller++;
        TextTeller.text = teller.ToString();
    }
}
