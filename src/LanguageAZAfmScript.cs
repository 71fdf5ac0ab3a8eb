/*
 * Sets the title and the type prompt in Dutch when the device language is Dutch, and in English
 * for any other language. ENBut and NLBut are public, so they can also be called later to switch.
 */
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.Application;

public class LanguageAZAfmScript : MonoBehaviour
{
    public Text Titel;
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
        Titel.text = "AZ Dimensions";
        SelectSoort.text = "« Select type »";
    }

    public void NLBut()
    {
        Titel.text = "AZ Afmetingen";
        SelectSoort.text = "« Selecteer type »";
    }

}
