/*
 * Sets the no-internet message and the retry button caption in Dutch when the device language is
 * Dutch, and in English otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.Application;

public class LanguageAdsPanelScript : MonoBehaviour
{

    public Text GeenIntText;
    public Text ButtonOpnieuwText;

    void Start()
    {
        if (systemLanguage == SystemLanguage.Dutch) NLBut();
        else ENBut();
    }

    public void Update()
    {
    }

    public void NLBut()
    {
        // The two "\n" leave a blank line between the warning and the instruction.
        GeenIntText.text = "Geen internetverbinding!\n\nSchakel internet in";
        ButtonOpnieuwText.text = "Probeer\nopnieuw";
    }

    public void ENBut()
    {
        GeenIntText.text = "No internet connection!\n\nTurn on internet";
        ButtonOpnieuwText.text = "Try\nagain";
    }

}
