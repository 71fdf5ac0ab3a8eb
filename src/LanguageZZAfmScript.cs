/*
 * Sets the title and type-selection prompt of a dimensions screen to Dutch or English, picking
 * Dutch only when the system language is Dutch.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageZZAfmScript : MonoBehaviour
{

    public Text Titel;
    public Text Breedte, Hoogte, SelectSoort;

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
        Titel.text = "ZZ Dimensions";
        SelectSoort.text = "« Select type »";
    }

    public void NLBut()
    {
        Titel.text = "ZZ Afmetingen";
        SelectSoort.text = "« Selecteer type »";
    }
}
