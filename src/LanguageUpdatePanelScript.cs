/*
 * Localizes the texts of an update prompt panel, choosing Dutch or English from the system
 * language at Start. The texts are a title, a short description, current and new version captions
 * and two buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageUpdatePanelScript : MonoBehaviour
{
    public Text Titel;
    public Text TitelKlein, VersieNu, VersieNieuw;
    public Text OkVoorNuButton, UpdateButton;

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
    /// Empty; nothing here runs per frame.
    /// </summary>
    public void Update()
    {

    }

    public void ENBut()
    {
        Titel.text = "New Update is available";
        TitelKlein.text = "A new version of the Piling calculator app is available!";
        // Only the English version captions end with a colon.
        VersieNu.text = "Current version:";
        VersieNieuw.text = "New version:";
        OkVoorNuButton.text = "Not now";
        UpdateButton.text = "UPDATE";
    }

    public void NLBut()
    {
        Titel.text = "Update Beschikbaar";
        TitelKlein.text = "Nieuwe versie van de Piling Calculator app is beschikbaar!";
        VersieNu.text = "Huidige versie";
        VersieNieuw.text = "Nieuwe versie";
        OkVoorNuButton.text = "Niet nu";
        UpdateButton.text = "UPDATE";
    }
}
