/*
 * Starts the device location service, then repeatedly copies the latest fix into latitude and
 * longitude, smooths them into the filtered fields and shows the horizontal accuracy. Start hands
 * off to StartLocationService, which waits for initialization and, on success, starts the endless
 * UpdateLocation loop. One instance is kept across scenes through Instance.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GPSTrack : MonoBehaviour
{
    [Header("Location Settings")]
    public float desiredAccuracyInMeters = 1f;
    /// <summary>
    /// Seconds between reads in UpdateLocation; read on each pass, so a change applies from the
    /// next wait.
    /// </summary>
    public float updateInterval = 0.5f;

    public float latitude;
    public float longitude;

    [Header("UI")]
    public Text accuracyText; // Reference to the UI Text element to display accuracy.

    // Extra velden voor positiefilteren
    private float filteredLatitude;
    private float filteredLongitude;
    private float filterFactor = 0.1f;

    public static GPSTrack Instance { get; private set; }

    void Start()
    {
        // The last instance to run Start becomes Instance and survives scene loads; the one it
        // replaces, left from an earlier load of the scene, is destroyed.
        if (Instance != null && Instance != this) Destroy(Instance.gameObject);
        Instance = this;

        DontDestroyOnLoad(gameObject);

        StartCoroutine(StartLocationService());
    }

    IEnumerator StartLocationService()
    {
        if (!Input.location.isEnabledByUser)
        {
            Debug.Log("User has not enabled GPS");
            yield break;
        }

        Input.location.Start(desiredAccuracyInMeters);

        // Polls once a second, with no timeout, for as long as the status stays Initializing.
        while (Input.location.status == LocationServiceStatus.Initializing)
        {
            yield return new WaitForSeconds(1f);
        }

        if (Input.location.status == LocationServiceStatus.Failed)
        {
            Debug.Log("Unable to determine device location");
            yield break;
        }

        StartCoroutine(UpdateLocation());
    }

    IEnumerator UpdateLocation()
    {
        while (true)
        {
            yield return new WaitForSeconds(updateInterval);

            // While the service is not Running, the read is skipped but the loop keeps waiting and
            // retrying.
            if (Input.location.status == LocationServiceStatus.Running)
            {
                latitude = Input.location.lastData.latitude;
                longitude = Input.location.lastData.longitude;

                // Filter locaties
                FilterLocation();

                float accuracy = Input.location.lastData.horizontalAccuracy;
                UpdateUI(accuracy);

                Debug.Log($"Filtered Latitude: {filteredLatitude}, Filtered Longitude: {filteredLongitude}, Accuracy: {accuracy} meters");
            }
        }
    }

    void FilterLocation()
    {
        // Exponential smoothing from a start of 0: a steady reading of 52 gives 0*0.9+52*0.1 =
        // 5.2, then 5.2*0.9+5.2 = 9.88, approaching 52 only over many reads.
        filteredLatitude = filteredLatitude * (1 - filterFactor) + latitude * filterFactor;
        filteredLongitude = filteredLongitude * (1 - filterFactor) + longitude * filterFactor;
    }

    void UpdateUI(float accuracy)
    {
        if (accuracyText != null)
        {
            accuracyText.text = $"{accuracy:F2} meters";
        }
    }
}
