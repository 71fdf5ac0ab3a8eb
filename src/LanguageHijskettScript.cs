/*
 * Supplies Dutch and English captions for a hoist chain screen, its report panel and an
 * information panel listing rejection criteria. Start chooses NLBut for a Dutch system language
 * and ENBut otherwise. Both methods assign the same nineteen Text fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguageHijskettScript : MonoBehaviour
{
    public Text Titel;
    public Text AfkeurText;
    public Text VeilWerklastText;
    public Text MinBreekkrachtText;
    public Text LengteInMText;
    public Text GewichtText;
    public Text VoerLengteIn;
    public Text ZieRapportButton;
    public Text ZendNaarRapportButton;

    public Text RapportTitel;
    public Text RapportType;
    public Text RapportLengte;
    public Text RapportGewicht;
    public Text RapportotaalText;
    public Text RapportTerugButton;

    /// <summary>
    /// The Info fields belong to the information panel. They are set in the same call as the main
    /// and report labels, so all three panels switch language together.
    /// </summary>
    public Text InfoTitel;
    public Text AfkeurnormenTitelText;
    public Text AfkeurnormenText;
    public Text InfoTerugButton;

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

    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "Hoist chains";
        // These captions end in a colon or an equals sign, and the Dutch versions keep the same
        // trailing sign.
        AfkeurText.text = "Disapproval:";
        VeilWerklastText.text = "Safe working load=";
        MinBreekkrachtText.text = "Minimum Breaking Load=";
        LengteInMText.text = "Length in m";
        GewichtText.text = "Weight";
        VoerLengteIn.text = "Enter length...";
        ZieRapportButton.text = "See\nreport";
        ZendNaarRapportButton.text = "Send to\nreport";

        RapportTitel.text = "Report totals";
        RapportType.text = "Type";
        RapportLengte.text = "Length";
        RapportGewicht.text = "Weight";
        RapportotaalText.text = "Total";
        RapportTerugButton.text = "Back";

        InfoTitel.text = "Information lifting chains";
        AfkeurnormenTitelText.text = "Rejection standards";
        // Each rejection criterion is one line started by a dash. The English list has nine
        // entries and the Dutch list eleven, so the two panels differ in height and the lists are
        // not line-for-line translations.
        AfkeurnormenText.text = "- Certificate not present\n- Data not readable\n- Inspection date expired\n- 10% wear\n- Deformation\n- Severe rust formation\n- Cracks\n- Moving parts are stuck\n- Fracture";
        InfoTerugButton.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "Hijskettingen";
        AfkeurText.text = "Afkeur:";
        VeilWerklastText.text = "Veilige werklast=";
        MinBreekkrachtText.text = "Minimale breekkracht=";
        LengteInMText.text = "Lengte in m";
        GewichtText.text = "Gewicht";
        VoerLengteIn.text = "Voer lengte in...";
        ZieRapportButton.text = "Zie\nrapport";
        ZendNaarRapportButton.text = "Zend naar\nrapport";

        RapportTitel.text = "Rapport totalen";
        RapportType.text = "Type";
        RapportLengte.text = "Lengte";
        RapportGewicht.text = "Gewicht";
        RapportotaalText.text = "Totaal";
        RapportTerugButton.text = "Terug";

        InfoTitel.text = "Informatie hijskettingen";
        AfkeurnormenTitelText.text = "Afkeurnormen";
        // Newlines separate the entries, so adding or removing a criterion means editing this
        // string and, where matching text is wanted, the English one in ENBut.
        AfkeurnormenText.text = "- Certificaat niet aanwezig\n- Gegevens niet leesbaar\n- Inspectiedatum verstreken\n- Keuringsdatum verstreken\n- 10% slijtage\n- Vervorming\n- Ernstige roestvorming\n- Haarscheuren\n- Klep stuk\n- Bewegende delen vast\n- Breuk";
        InfoTerugButton.text = "Terug";
    }
}
