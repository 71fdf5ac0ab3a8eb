using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Rotates this object toward the device heading and shows the heading as whole degrees.
/// </summary>
public class Compasssss : MonoBehaviour
{
    public float rotationSpeed = 1f;
    public Text headingText;

    private bool isCalibrated = false; // Variabele om de kalibratiestatus op te slaan
    private const string CalibrationKey = "CompassCalibrationStatus"; // Sleutel voor PlayerPrefs

    private float altitudeEstimate = 0f;
    private float altitudeVariance;
    private const float processNoise = 0.01f;
    private const float measurementNoise = 0.1f;

    private bool isInitialized = false;

    private void Start()
    {
        // Controleer of de kalibratiestatus al is opgeslagen in PlayerPrefs
        if (PlayerPrefs.HasKey(CalibrationKey))
        {
            // A stored value of 1 means calibrated; any other stored value reads as not
            // calibrated.
            isCalibrated = PlayerPrefs.GetInt(CalibrationKey) == 1;

        }
        Input.compass.enabled = true;
        // Location is started here because trueHeading depends on the location service.
        Input.location.Start();
    }
    public void OnApplicationQuit()
    {
        // Sla de kalibratiestatus op in PlayerPrefs wanneer de app wordt afgesloten
        PlayerPrefs.SetInt(CalibrationKey, isCalibrated ? 1 : 0);
        PlayerPrefs.Save();
        Input.location.Stop();
        Application.Quit();
    }
    private void Update()
    {

        // Only the enabled flag is checked, so a device without a working compass still takes this
        // branch.
        if (Input.compass.enabled)
        {

            // Gebruik trueHeading voor de werkelijke kompaskoers
            float compassDirection = Input.compass.trueHeading;

            // Gebruik de 'euler' methode om een rotatie rond de Z-as te maken, aangepast om op 0 graden uit te komen
            Quaternion targetRotation = Quaternion.Euler(0, 0, compassDirection) * Quaternion.Euler(0, 0, 0);
            // The interpolation factor is rotationSpeed times the frame time; at 1 and 60 fps each
            // frame closes about 1/60 of the remaining angle.
            transform.rotation = Quaternion.Slerp(transform.rotation, targetRotation, rotationSpeed * Time.deltaTime);

            // Update de text met de werkelijke kompaskoers
            UpdateHeadingText(compassDirection);
        }
        else
        {
            // Afhandelen van het geval wanneer het kompas uitgeschakeld is

            Debug.LogWarning("Compass is not enabled on this device.");

            // Update de text met een standaardboodschap
            if (headingText != null)
            {
                // Any system language other than English gets the Dutch message.
                if (Application.systemLanguage != SystemLanguage.English)
                {
                    headingText.text = "Kalibreer het kompas handmatig door uw apparaat te bewegen.";
                }
                else // English language
                {
                    headingText.text = "Calibrate the compass manually by moving your device.";
                }
            }

           
        }
    }


    private void UpdateHeadingText(float compassDirection)
    {
        // Werk de tekst bij met de werkelijke kompaskoers (zonder decimalen)
        if (headingText != null)
        {
            // Rond het kompassdeclinatie af naar het dichtstbijzijnde gehele getal
            float roundedCompassDirection = Mathf.Round(compassDirection);
            // Mathf.Round rounds halves to even, so 10.5 shows as 10° and 11.5 as 12°.
            headingText.text = roundedCompassDirection + "°";
        }
    }
}
