/*
 * Fills a disclaimer screen with a headline and a long body text in Dutch or English. Start
 * chooses between them from the operating system language: Dutch gets NLBut and every other
 * language gets ENBut.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageDisclaimerScript : MonoBehaviour
{
    public Text TitelHeadLine;
    /// <summary>
    /// Omschrijving carries the whole multi-paragraph body as one string, so its Text component
    /// needs room for the longer of the two language versions.
    /// </summary>
    public Text Omschrijving;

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

    /// <summary>
    /// The headline is the same word in both methods; only the body text differs between the
    /// languages.
    /// </summary>
    public void NLBut()
    {
        TitelHeadLine.text = "Disclaimer";
        // The four leading newlines push the body below the headline inside the same Text area.
        // Each clause is its own paragraph, opened with a dash and separated by a blank line.
        // Changing the number of leading newlines moves the whole block up or down.
        Omschrijving.text = "\n\n\n\nHet onderstaande is van toepassing op deze app. Door de app te gebruiken stemt u in met deze disclaimer.\n\n- Midalix werkt de inhoud van de app regelmatig bij en actualiseert de app regelmatig. Ondanks deze inspanningen, is het mogelijk dat inhoud van deze app onvolledig of verouderd is.\n\n- Midalix geeft op geen enkele wijze garantie over de juistheid of volledigheid van de informatie die in deze app wordt geraadpleegd.\n\n- Midalix biedt geen garantie over de veiligheid van deze app en kan zodoende niet aansprakelijk gesteld worden voor eventuele schade die direct of indirect wordt geleden door het gebruik van deze app.\n\n- Midalix is niet verantwoordelijk voor pagina’s van externe partijen waar naar verwezen wordt.\n\n- Midalix verschaft informatie op deze app, zonder enkele garantie of waarborg. Aan de informatie in deze app kunnen op geen enkele wijze rechten aan worden ontleent.\n\n- Midalix kan niet aansprakelijk worden gesteld welke schade dan ook gelden door het gebruik van de informatie op deze app.\n\n- Midalix zal de app naar eigen inzicht en op ieder gewenst moment kunnen veranderen of beëindigen.\n\n- Midalix kan niet aansprakelijk worden gesteld voor de gevolgen van wijzigingen of beëindiging van deze app.\n\n- Gebruiker is zelf verantwoordelijk voor het gebruik van alle informatie welke gegeven wordt in deze app.";
    }

    public void ENBut()
    {
        TitelHeadLine.text = "Disclaimer";
        // The English body mirrors the Dutch one clause for clause, nine dashed paragraphs each,
        // with the same four leading newlines and blank-line spacing. Edits to one should be
        // carried over to the other to keep both screens laid out alike.
        Omschrijving.text = "\n\n\n\nThe below applies to this app. By using the app you agree to this disclaimer.\n\n- Midalix regularly updates the content of the app and updates the app regularly. Despite these efforts, content in this app may be incomplete or out of date.\n\n- Midalix does not guarantee in any way the correctness or completeness of the information consulted in this app.\n\n- Midalix does not guarantee the security of this app and can therefore not be held liable for any damage suffered directly or indirectly from the use of this app.\n\n- Midalix is not responsible for pages of external parties that are referred to.\n\n- Midalix provides information on this app without any warranty or guarantee. No rights can be derived from the information in this app in any way.\n\n- Midalix cannot be held liable for any damage whatsoever from the use of the information on this app.\n\n- Midalix will be able to change or discontinue the app at its own discretion and at any time.\n\n- Midalix cannot be held responsible for the consequences of changes or termination of this app.\n\n- User is responsible for the use of all information provided in this app.";
    }
}
