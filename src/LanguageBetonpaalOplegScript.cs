/*
 * Labels a pile support-point screen in Dutch or English, chosen in Start from the device
 * language; ENBut and NLBut each set all three labels, so either can switch later.
 */
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.Application;

public class LanguageBetonpaalOplegScript : MonoBehaviour
{
    public Text Titel;
    public Text LengteInvoerPlaceHolder;
    public Text SelectSoort;

    void Start()
    {
        if (systemLanguage == SystemLanguage.Dutch) NLBut();
        else ENBut();
    }

    public void Update()
    {
    }

    public void ENBut()
    {
        Titel.text = "Concrete pile\nsupport points";
        LengteInvoerPlaceHolder.text = "Enter pile length...";
        // SelectSoort holds the pile-length caption on this screen, not a type prompt.
        SelectSoort.text = "Pile length(m):";
    }

    public void NLBut()
    {
        Titel.text = "Oplegpunten\nBetonpaal";
        LengteInvoerPlaceHolder.text = "Voer lengte paal in...";
        SelectSoort.text = "Lengte paal(m):";
    }

}
