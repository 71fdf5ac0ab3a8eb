using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sound meter that refreshes every 50 ms, records an ambient level once, saves the calibrated flag
/// and reads sensitivity from the slider.
/// </summary>
public class DecibelMeter1 : MonoBehaviour
{
    public RectTransform decibelNeedleTransform;
    public RectTransform peakDecibelNeedleTransform;
    public Text decibelText;
    public Text peakDecibelText;
    public Text calibrationStatusText;

    public float maxRotation = 360f;
    /// <summary>
    /// The slider value overwrites this default after the three-second startup delay.
    /// </summary>
    private float sensitivity = 100f;
    private float peakDecibelLevel = float.MinValue;
    private float updateInterval = 0.05f;
    private AudioSource audioSource;
    public Slider sensitivitySlider;
    public Button calibrationButton;
    private bool isCalibrated = false;
    private float ambientNoiseLevel = 0f;

    private const string SliderValueKey = "SliderValue";
    private const string CalibrationStatusKey = "CalibrationStatus";

    void Start()
    {
        StartCoroutine(WaitBeforeLoading());
    }

    IEnumerator WaitBeforeLoading()
    {
        // Update runs during this delay but reads nothing until audioSource is made below.
        yield return new WaitForSeconds(3f);

        // Initialiseer de schuifregelaar met opgeslagen waarde of standaardwaarde
        sensitivitySlider.value = PlayerPrefs.GetFloat(SliderValueKey, 0.5f);

        // Laad de kalibratiestatus vanuit PlayerPrefs
        isCalibrated = PlayerPrefs.GetInt(CalibrationStatusKey, 0) == 1;

        GameObject audioObject = new GameObject("AudioObject");
        audioObject.transform.SetParent(transform);
        audioSource = audioObject.AddComponent<AudioSource>();

        if (!isCalibrated)
        {
            // This runs before StartMicrophone, so the clip is still null and the ambient level is
            // stored as 0.
            CalibrateAmbientNoise();
        }

        sensitivity = sensitivitySlider.value;
        yield return StartCoroutine(StartMicrophone());

        // Koppel de kalibratieknop aan de knopfunctie
        if (calibrationButton != null)
        {
            calibrationButton.onClick.AddListener(CalibrateManually);
        }

        // Update de kalibratiestatus tekstveld
        UpdateCalibrationStatus();
    }

    void Update()
    {
        float currentTime = Time.time;

        // Throttles readings to one every updateInterval seconds; lastUpdateTime is declared
        // further down.
        if (audioSource != null && currentTime - lastUpdateTime > updateInterval)
        {
            float decibelLevel = CalculateDecibelLevel();
            UpdateNeedles(decibelLevel, peakDecibelLevel);
            UpdateDecibelText(decibelLevel);
            UpdatePeakDecibel(decibelLevel);
            // Sensitivity follows the slider live and is kept under SliderValueKey for the next start.
            sensitivity = sensitivitySlider.value;
            PlayerPrefs.SetFloat(SliderValueKey, sensitivity);

            if (!isCalibrated)
            {
                CalibrateAmbientNoise();
            }

            lastUpdateTime = currentTime;
        }
    }


    IEnumerator StartMicrophone()
    {
        string[] devices = Microphone.devices;
        if (devices.Length > 0)
        {
            // A ten-second looping buffer, so each reading averages the last ten seconds.
            audioSource.clip = Microphone.Start(devices[0], true, 10, AudioSettings.outputSampleRate);
            audioSource.loop = true;
            // Waits a frame at a time until the first samples arrive.
            while (!(Microphone.GetPosition(devices[0]) > 0)) { yield return null; }
            audioSource.Play();
        }
        else
        {
            Debug.LogError("No microphone available.");
        }
    }

    /// <summary>
    /// The flag is saved, but ambientNoiseLevel is not saved and is used nowhere else.
    /// </summary>
    void CalibrateAmbientNoise()
    {
        // Bereken de achtergrondgeluidsniveau
        ambientNoiseLevel = CalculateDecibelLevel();
        isCalibrated = true;
        Debug.Log($"Calibrated Ambient Noise Level: {ambientNoiseLevel} dB");

        // Sla de kalibratiestatus op in PlayerPrefs
        PlayerPrefs.SetInt(CalibrationStatusKey, 1);
        PlayerPrefs.Save();

        // Update de kalibratiestatus tekstveld
        UpdateCalibrationStatus();
    }
    void CalibrateManually()
    {
        // Voer handmatige kalibratielogica uit
        CalibrateAmbientNoise();

        // Geef een melding aan de gebruiker dat handmatige kalibratie is voltooid
        Debug.Log("Manual calibration complete!");
    }

    void UpdateCalibrationStatus()
    {
        // Controleer of het tekstveld is toegewezen
        if (calibrationStatusText != null)
        {
            // Update de tekst op basis van de kalibratiestatus
            calibrationStatusText.text = isCalibrated ? "Calibrated" : "Calibrating...";
        }
    }

    float CalculateDecibelLevel()
    {
        if (audioSource.clip == null)
        {
            return 0f;
        }

        float[] samples = new float[audioSource.clip.samples * audioSource.clip.channels];
        audioSource.clip.GetData(samples, 0);

        float sum = 0f;
        for (int i = 0; i < samples.Length; i++)
        {
            sum += Mathf.Abs(samples[i]);
        }

        float average = sum / samples.Length;
        // Silence, or sensitivity 0, reads 0 as with no clip, since log10(0) is negative infinity.
        if (average * sensitivity <= 0f)
        {
            return 0f;
        }
        // For example, an average of 0.01 at sensitivity 0.5 gives 20·log10(0.005)+60 ≈ 14.
        float decibel = 20f * Mathf.Log10(average * sensitivity) + 60f;

        return decibel;
    }

    void UpdateNeedles(float decibelLevel, float peakDecibelLevel)
    {
        UpdateNeedleRotation(decibelNeedleTransform, decibelLevel);
        UpdatePeakNeedleRotation(peakDecibelNeedleTransform, peakDecibelLevel);
    }

    void UpdateNeedleRotation(RectTransform needleTransform, float decibelLevel)
    {
        float rotation = Mathf.Clamp(decibelLevel, 0f, maxRotation);
        // 0 dB sits at +60°, and each dB turns the needle one degree clockwise.
        needleTransform.rotation = Quaternion.Euler(0f, 0f, -rotation + 60f);
    }

    void UpdatePeakNeedleRotation(RectTransform needleTransform, float decibelLevel)
    {
        float rotation = Mathf.Clamp(decibelLevel, 0f, maxRotation);
        needleTransform.rotation = Quaternion.Euler(0f, 0f, -rotation + 60f);
    }

    void UpdateDecibelText(float decibelLevel)
    {
        if (decibelText != null)
        {
            decibelText.text = $"{decibelLevel:F1}"; // Update de tekst om de decibel waarde weer te geven
        }
    }
    float lastUpdateTime = 0f;


    void UpdatePeakDecibel(float decibelLevel)
    {
        if (decibelLevel > peakDecibelLevel)
        {
            peakDecibelLevel = decibelLevel;

            if (peakDecibelText != null)
            {
                peakDecibelText.text = $"{peakDecibelLevel:F1}"; // Update de tekst om de piek decibelwaarde weer te geven
            }
        }
        
    }
}
