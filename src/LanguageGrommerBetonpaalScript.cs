/*
 * Provides Dutch and English captions for a screen that gives the minimum working load limit of a
 * lifting grommet for a concrete pile. It also covers an information panel that explains the rule
 * behind that limit. Start picks NLBut when the system language is Dutch and ENBut otherwise. Both
 * methods fill the same nineteen Text fields, eleven calculator labels and eight info-panel
 * labels, so either can be called later to switch languages.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageGrommerBetonpaalScript : MonoBehaviour
{
    public Text Titel;
    public Text GewichtPaal;
    public Text TotaalHeiblokMutsText;
    /// <summary>
    /// MassaHeiblok and TotaalHeiblokMutsText both name the mass of the hammer plus pile cap.
    /// MassaHeiblok's caption adds the ton unit and TotaalHeiblokMutsText's does not.
    /// </summary>
    public Text MassaHeiblok;
    public Text TotaalText;
    public Text Lengte;
    public Text VoerMassaHeiblokIn;
    public Text VoerLengteIn;
    public Text TeGebruikText;
    public Text WLLText;
    public Text SelectSoort;

    public Text InfoTitel;
    public Text PanelHeibloktext;
    public Text PanelGrommertext;
    public Text PanelPaaltext;
    public Text Omschrijvingtext;
    public Text Omschrijvingtext1;
    public Text InfoButtontext;
    public Text TerugButtontext;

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
        // The newline stacks the title on two lines; WLL stays untranslated in both languages.
        Titel.text = "WLL\nlifting grommet";
        GewichtPaal.text = "Weight concrete pile";
        TotaalHeiblokMutsText.text = "Weight hammer\n+ pile cap";
        MassaHeiblok.text = "Weight hammer\n+ pile cap (ton)";
        TotaalText.text = "Total";
        Lengte.text = "Length concrete\npile (m)";
        VoerMassaHeiblokIn.text = "Enter weight hammer and pile cap...";
        VoerLengteIn.text = "Enter length concrete pile...";
        TeGebruikText.text = "minimal use:";
        WLLText.text = "WLL grommet =";
        SelectSoort.text = "« Select type »";

        InfoTitel.text = "Information WLL\ngrommet for concrete pile";
        PanelHeibloktext.text = "Hammer + pile cap";
        PanelGrommertext.text = "lifting grommet";
        PanelPaaltext.text = "Concrete pile";
        // Omschrijvingtext and Omschrijvingtext1 are two separate Text blocks. The second starts
        // with a newline to leave a gap after the first.
        Omschrijvingtext.text = "When determining the correct working load of the grommets to lift the foundation element, the full weight of the hammer and pile cap on the foundation element should actually be taken into account. \nIn the working process it can happen that the hammer is lowered too far so that all or part of the weight rests on the pile head.\nThis is an unintended phenomenon, but it can pose a real risk in the work process.";
        // This text states the rule ((hammer + cap + pile) / 0.8) * 0.6 and its worked example: 15
        // t + 13 t = 28 t, 28 / 0.8 = 35 t, 35 * 0.6 = 21 t. It is display text only, and this
        // class does no arithmetic, so changing the factors here changes no computed result.
        Omschrijvingtext1.text = "\nWhen choosing the workload for these grommets, the following calculation rule can be applied:\nWorkload pile grommet = ((Weight hamer + pile cap + Weight pile)/0.8) * 0.6.\nPlease note: the working load of the pile grommet must always be greater than or equal to the pile weight.\nExample:\nHammer + pile cap weight = 15 tons. Pile weight = 13 tons.\n(15+13) / 0.8 = 35 tons * 0.6 = 21 tons.\nThe working load of the pile grommet should in this case be greater than or equal to 21 tons.\nImportant rule:\nIs the grommet more than 10% damaged?\nDO NOT USE! Read the rejection standards!";
        InfoButtontext.text = "Information";
        TerugButtontext.text = "Back";
    }

    public void NLBut()
    {
        Titel.text = "WLL\nGrommer";
        GewichtPaal.text = "Massa betonpaal";
        TotaalHeiblokMutsText.text = "Massa heiblok\n+ muts";
        MassaHeiblok.text = "Massa heiblok\n+ muts (ton)";
        TotaalText.text = "Totaal";
        Lengte.text = "Lengte betonpaal (m)";
        VoerMassaHeiblokIn.text = "Voer massa heiblok + muts in...";
        VoerLengteIn.text = "Voer lengte betonpaal in...";
        TeGebruikText.text = "minimaal te gebruiken:";
        WLLText.text = "WLL Grommer =";
        SelectSoort.text = "« Selecteer type »";

        InfoTitel.text = "Informatie WLL\ngrommer voor betonpaal";
        PanelHeibloktext.text = "Heiblok + muts";
        PanelGrommertext.text = "Grommer";
        PanelPaaltext.text = "Betonpaal";
        Omschrijvingtext.text = "Bij het bepalen van de juiste werklast van de stroppen om het funderingselement te hijsen, dient er feitelijk rekening te worden gehouden met het volledige gewicht van het heiblok en muts op het funderingselement. \nIn het werkproces kan het namelijk voorkomen dat het heiblok te ver wordt neergelaten zodat het volledige gewicht of een gedeelte daarvan op de paalkop rust.\nDit is een onbedoeld verschijnsel dat echter in het werkproces een reëel risico kan vormen.";
        // The Dutch version of the same rule uses decimal commas (0,8 and 0,6) and the same 15 t
        // and 13 t example giving 21 t. Keep the numbers identical to the English text in ENBut
        // when editing either one.
        Omschrijvingtext1.text = "\nHieruit volgt dat bij het kiezen van de werklast voor deze stroppen de volgende rekenregel kan worden toegepast:\nWerklast paalstrop = ((Gewicht heiblok + muts)+ Gewicht paal)/0,8) * 0,6.\nLet op: de werklast van de paalstrop dient altijd groter of gelijk aan het paalgewicht te zijn.\nVoorbeeld:\nGewicht heiblok + muts = 15 ton. Gewicht paal = 13 ton.\n(15+13) / 0,8 = 35 ton * 0,6 = 21 ton\nDe werklast van de paalstrop zou in dit geval groter of gelijk moeten zijn dan 21 ton.\nBelangrijke regel:\nIs de strop meer dan 10 % beschadigd?\nNIET GEBRUIKEN! Lees de afkeur normen!";
        InfoButtontext.text = "Informatie";
        TerugButtontext.text = "Terug";
    }
}
