using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Android;
using System.Collections;

/// <summary>
/// Live sound meter that shows the current, peak and running average level and times how long the
/// meter runs once the average passes startThreshold.
/// </summary>
public class DecibelMeter : MonoBehaviour
{
    public RectTransform decibelNeedleTransform;
    public RectTransform peakDecibelNeedleTransform;
    public Text decibelText;
    private AudioSource audioSource;
    public float maxRotation = 360f;
    public Text peakDecibelText;
    private bool isPaused = false;
    /// <summary>
    /// MinValue makes the first reading become the peak; ResetPeak sets it to 0 instead.
    /// </summary>
    private float peakDecibelLevel = float.MinValue;
    public Text textToHighlight;
    public Color highlightColor = Color.yellow;
    public Color backhighlightColor = Color.yellow;
    public Text averageDecibelText;
    private int sampleCount = 0;
    private float averageDecibelLevel = 0f;
    private float sensitivity;
    public Text chronometerText;
    private float elapsedTime;
    private bool isRunning = false;
    private bool isStopped = false;
    private float rotationSpeed = 50f; // Pas de waarde aan om de snelheid te wijzigen
    public float startThreshold = 0.5f; // Set your threshold value


    void Start()
    {
        GameObject audioObject = new GameObject("AudioObject");
        audioObject.transform.SetParent(transform); // Maak audioObject een kind van het huidige GameObject
        audioSource = audioObject.AddComponent<AudioSource>();
        // Sensitivity scales the signal inside the log, so doubling it adds about 6 dB to every
        // reading.
        sensitivity = PlayerPrefs.GetFloat("SensitivitySliderValue", 0.5f);

        RequestMicrophonePermission();
    }

    void RequestMicrophonePermission()
    {
        if (!Permission.HasUserAuthorizedPermission(Permission.Microphone))
        {
            Permission.RequestUserPermission(Permission.Microphone);
        }

        // The microphone starts one second later whether or not permission was granted by then.
        StartCoroutine(StartMicrophoneWithDelay());
    }

    IEnumerator StartMicrophoneWithDelay()
    {
        yield return new WaitForSeconds(1f); // Pas de vertragingsduur aan indien nodig

        yield return StartCoroutine(StartMicrophone());
    }

    IEnumerator StartMicrophone()
    {
        string[] devices = Microphone.devices;
        if (devices.Length > 0)
        {
            // A looping one-second buffer, so each reading covers the last second of sound.
            audioSource.clip = Microphone.Start(devices[0], true, 1, AudioSettings.outputSampleRate);
            audioSource.loop = true;
            // Waits a frame at a time until the first samples arrive, so the app goes on if
            // recording never starts.
            while (!(Microphone.GetPosition(devices[0]) > 0)) { yield return null; }
        }
        else
        {
            Debug.LogError("No microphone available.");
        }
    }

    void Update()
    {
        if (!isPaused)
        {
            float decibelLevel = CalculateDecibelLevel();
            UpdateNeedles(decibelLevel, peakDecibelLevel);
            UpdateDecibelText(decibelLevel);
            UpdatePeakDecibel(decibelLevel);
            UpdateAverageDecibel(decibelLevel);

            // Compares the running average, not the current level; once started the timer runs
            // until StopChronometer is called, and stays stopped until ResetChronometer.
            if (averageDecibelLevel > startThreshold && !isRunning && !isStopped)
            {
                StartChronometer();
            }

            if (isRunning)
            {
                elapsedTime += Time.deltaTime;
                UpdateChronometerText();
            }
        }
    }

    float CalculateDecibelLevel()
    {
        if (audioSource.clip == null)
        {
            return 0f;
        }

        // Reads the whole looped clip every frame, allocating a new array for each reading.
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
        // Mean absolute amplitude in dB plus a 60 dB offset. For example, an average of 0.01 at
        // sensitivity 1 gives 20·log10(0.01)+60 = 20.
        float decibel = 20f * Mathf.Log10(average * sensitivity) + 60f;

        return decibel;
    }

    void UpdateAverageDecibel(float decibelLevel)
    {
        // Incremental mean; for example, an average of 50 over 4 samples plus a reading of 60
        // gives (200+60)/5 = 52.
        averageDecibelLevel = (averageDecibelLevel * sampleCount + decibelLevel) / (sampleCount + 1);
        sampleCount++;

        if (averageDecibelText != null)
        {
            averageDecibelText.text = $"{averageDecibelLevel:F2}";
        }
    }

    public void ResetAverageDecibel()
    {
        averageDecibelLevel = 0f;
        sampleCount = 0;

        if (averageDecibelText != null)
        {
            averageDecibelText.text = "0.00";
        }
    }
    void UpdateNeedles(float decibelLevel, float peakDecibelLevel)
    {
        UpdateNeedleRotation(decibelNeedleTransform, decibelLevel);
        UpdatePeakNeedleRotation(peakDecibelNeedleTransform, peakDecibelLevel);
    }

    void UpdateNeedleRotation(RectTransform needleTransform, float decibelLevel)
    {
        float rotation = Mathf.Clamp(decibelLevel, 0f, maxRotation);
        // The clamped level is used as degrees, so 0 dB points at +60° and each dB turns the
        // needle one degree clockwise.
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

        // Readings above 82 dB switch the highlight colour on.
        if (decibelLevel > 82f)
        {
            textToHighlight.color = highlightColor;
        }
        else
        {
            textToHighlight.color = backhighlightColor;
        }
    }

    public void Pause()
    {
        // Toggles the global time scale, which also freezes every other time-scaled behaviour in
        // the scene.
        if (Time.timeScale == 0) // Als de tijdschaal al 0 is, zet 'm terug op normaal
        {
            isPaused = false;
            Time.timeScale = 1;
        }
        else // Anders, pauzeer het spel
        {
            isPaused = true;
            Time.timeScale = 0;
        }
    }

    public void ResetPeak()
    {
        peakDecibelLevel = 0f;

        ResetAverageDecibel();
    }


    public void UpdateSensitivity(float value)
    {
        sensitivity = value; // Update de geluidsgevoeligheid
    }

    void StartChronometer()
    {
        isRunning = true;
    }

    public void StopChronometer()
    {
        isRunning = false;
        isStopped = true;
    }

    public void ResetChronometer()
    {
        elapsedTime = 0f;
        isStopped = false;
        UpdateChronometerText();
    }

    void UpdateChronometerText()
    {
        if (chronometerText != null)
        {
            int minutes = Mathf.FloorToInt(elapsedTime / 60f);
            // For example, 125 s shows as "02:05".
            int seconds = Mathf.FloorToInt(elapsedTime % 60f);
            chronometerText.text = "dB over " + string.Format("{0:00}:{1:00}", minutes, seconds);
        }
    }
    public void OnApplicationQuit()
    {
        Application.Quit();
    }
}
