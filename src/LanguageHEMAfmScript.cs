/*
 * Sets the title and the type-selection prompt of the HEM profile dimensions screen, in Dutch when
 * the system language is Dutch and in English otherwise. Both Text fields must be assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageHEMAfmScript : MonoBehaviour
{
    public Text Titel;
    public Text SelectSoort;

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
        Titel.text = "HEM Dimensions";
        SelectSoort.text = "« Select type »";
    }

    public void NLBut()
    {
        Titel.text = "HEM Afmetingen";
        SelectSoort.text = "« Selecteer type »";
    }
}
