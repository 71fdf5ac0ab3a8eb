using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads the magnetometer as a calibration check. A field above 60 μT is flagged as needing
/// calibration.
/// </summary>
public class MetalDetector : MonoBehaviour
{
    public Text magneticFieldText;
    public Color highlightColor = Color.yellow;
    public Color backhighlightColor = Color.yellow;
    public Text textToHighlight;
    public Text textToHighlight1;
    public Text GoodBad;
    void Update()
    {
        DetectMetal();
    }

    void DetectMetal()
    {
        // Any system language other than English gets the Dutch text.
        SystemLanguage currentLanguage = Application.systemLanguage;
    // Get the raw magnetic field vector
    Vector3 magneticFieldVector = Input.compass.rawVector;

    // Scaling factor
    float scaleFactor = 1e6f;

    // Scale the magnetic field vector
    Vector3 scaledMagneticFieldVector = magneticFieldVector * scaleFactor;

    // Calculate the combined magnitude of the scaled magnetic field
    float combinedMagneticField = scaledMagneticFieldVector.magnitude / 1e6f;

    // Print the combined magnetic field magnitude for debugging
    Debug.Log($"Combined Magnetic Field (μT): {combinedMagneticField}");

    // Update the UI text with the combined magnetic field magnitude
    if (magneticFieldText != null)
    {
        // F0 rounds the value to whole microtesla.
        magneticFieldText.text = $"{combinedMagneticField:F0} μT";
    }

    // Set a threshold to determine when the metal is detected (60 μT)
    float metalThreshold = 60;

    // Check if the combined magnetic field exceeds the threshold
    if (combinedMagneticField > metalThreshold)
    {
        // Metal detected
        textToHighlight.color = highlightColor;
        // Both labels always get the same color, highlightColor when above the threshold and
        // backhighlightColor otherwise. The two defaults are equal, so the difference only shows
        // if they are set differently.
        textToHighlight1.color = highlightColor;
        if (currentLanguage != SystemLanguage.English)
                {
                    GoodBad.text = "Normaal, maar heeft kalibratie nodig!";
                }
                else
                {
                    GoodBad.text = "Normal, but needs calibration!";
                }
        Debug.Log("Metal detected!");
    }
    else
    {
        // No metal detected
        textToHighlight.color = backhighlightColor;
        textToHighlight1.color = backhighlightColor;
                if (currentLanguage != SystemLanguage.English)
                {
                    GoodBad.text = "Goed";
                }
                else
                {
                    GoodBad.text = "Good";
                }
        Debug.Log("No metal detected.");
    }
    }
}
