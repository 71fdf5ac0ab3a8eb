using UnityEngine;
using UnityEngine.UI;

public class SliderLoader : MonoBehaviour
{
    public Slider sensitivitySlider;
    public Text sensitivityValueText;

    private const string SensitivitySliderValueKey = "SensitivitySliderValue"; // PlayerPrefs key for the slider value

    private void Start()
    {
        // Load the saved value from PlayerPrefs (if available)
        sensitivitySlider.value = PlayerPrefs.GetFloat(SensitivitySliderValueKey, 0.5f);
        // The value is set before the listener is added, so the label has to be filled here by
        // hand. With the default 0.5 it reads "0".
        UpdateSensitivityValueText(sensitivitySlider.value);

        // Subscribe to value change event of the slider
        sensitivitySlider.onValueChanged.AddListener(UpdateSensitivityValueText);
    }

    /// <summary>
    /// Moving the slider stores nothing; the value is saved only when this is called.
    /// </summary>
    public void SaveSensitivityValue()
    {
        // Save the slider value to PlayerPrefs
        PlayerPrefs.SetFloat(SensitivitySliderValueKey, sensitivitySlider.value);
        PlayerPrefs.Save();
    }

    private void UpdateSensitivityValueText(float value)
    {
        if (sensitivityValueText != null)
        {
            // Shown as a tenth of the slider value, rounded, so 47 shows as "5".
            value /= 10;
            // Update the text value with a float value (no decimals)
            sensitivityValueText.text = value.ToString("F0");
        }
    }
}
