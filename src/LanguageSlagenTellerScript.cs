/*
 * Labels a pile-driving stroke counter screen and its report panel in Dutch or English. Start
 * selects NLBut when the system language is Dutch and ENBut otherwise. Each method writes the same
 * fourteen Text references: the design-phase caption, stroke label, pile number and date prompts,
 * the action buttons and the report headers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Google.Play.Review;

public class LanguageSlagenTellerScript : MonoBehaviour
{

    public Text Titel;
    public Text OntwerpFaseText, SlagenText, PaalnrInvoerText, DatumInvoerText, LaatsteSlagButtonText;
    public Text ZieRapportButton, VolgendePaalButton, ZendNaarRapportButton;

    public Text RapportTitel, RapportPaalnrText, RapportDatumText, RapportSlagenText;
    public Text RapportTerugButton;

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
    /// Empty: the labels stay as set until ENBut or NLBut runs again.
    /// </summary>
    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "Stroke counter";
        OntwerpFaseText.text = "Is in design phase:";
        SlagenText.text = "Strokes";
        // The English prompts end in an ellipsis while the Dutch ones end in a colon.
        PaalnrInvoerText.text = "Enter pile number...";
        DatumInvoerText.text = "Enter date...";
        LaatsteSlagButtonText.text = "Last stroke";
        ZieRapportButton.text = "See\nreport";
        // Newlines split each button caption over two lines.
        VolgendePaalButton.text = "Next\npile";
        ZendNaarRapportButton.text = "Send to\nreport";
        RapportTitel.text = "Report totals";
        RapportPaalnrText.text = "Pile #:";
        RapportDatumText.text = "Date:";
        RapportSlagenText.text = "Strokes";
        RapportTerugButton.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "Slagen teller";
        OntwerpFaseText.text = "Is in ontwerpfase:";
        SlagenText.text = "Slagen";
        PaalnrInvoerText.text = "Paal nr invoeren:";
        DatumInvoerText.text = "Datum invoeren:";
        LaatsteSlagButtonText.text = "Laatste slag";
        ZieRapportButton.text = "Zie\nrapport";
        VolgendePaalButton.text = "Volgende\npaal";
        ZendNaarRapportButton.text = "Zend naar\nrapport";
        RapportTitel.text = "Rapport totalen";
        RapportPaalnrText.text = "Paal nummer:";
        RapportDatumText.text = "Datum:";
        RapportSlagenText.text = "Slagen";
        RapportTerugButton.text = "Terug";
    }
}
