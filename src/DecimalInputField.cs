/*
 * Rewrites every '.' typed into the assigned InputField as ',', so the field holds commas as
 * decimal separators.
 */
using UnityEngine;
using UnityEngine.UI;

public class DecimalInputField : MonoBehaviour
{
    public InputField inputField;

    void Start()
    {
        // With no field assigned, no listener is added and the component does nothing after
        // logging.
        if (inputField == null)
        {
            Debug.LogError("InputField is not assigned in the Unity Editor.");
            return;
        }

        inputField.onValueChanged.AddListener(OnValueChanged);
    }

    void OnValueChanged(string text)
    {
        // Replace '.' with ',' to ensure compatibility for Dutch users.
        text = text.Replace('.', ',');
        inputField.text = text;
    }
}
