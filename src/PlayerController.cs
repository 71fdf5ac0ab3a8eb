using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Rotates this object to follow the compass and shows the heading and the GPS altitude.
/// </summary>
public class PlayerController : MonoBehaviour
{
    public float rotationSpeed = 0.5f;
    public Text headingText;
    public Text altitudeText;
    public float ZeroO;
    public Slider ZeroOut;

    void Start()
    {
        // Enable the compass
        Input.compass.enabled = true;

        // Enable the GPS service
        Input.location.Start();
    }
    /// <summary>
    /// Stops location updates before quitting, so GPS is not left running.
    /// </summary>
    public void OnApplicationQuit()
    {
            // Stop GPS when the app is closed
            Input.location.Stop();
            Application.Quit();
        
    }
    void Update()
    {
        // The compass is switched on in Start, so the else branch only shows when the device left
        // it disabled.
        if (Input.compass.enabled)
        {
            // Get the north heading and add the zero-out angle
            float compassDirection = Input.compass.trueHeading + ZeroO;

            // Calculate the new rotation angle
            Quaternion target = Quaternion.Euler(0, 0, -compassDirection) * Quaternion.Euler(0, 0, 0);

            // Smoothly rotate the object
            transform.rotation = Quaternion.Slerp(transform.rotation, target, rotationSpeed * Time.deltaTime);

            // Update the heading text
            UpdateHeadingText(compassDirection);

            // Update the altitude text
            UpdateAltitudeText();

            // Read the zero-out angle from the slider
            ZeroO = ZeroOut.value;
        }
        else
        {
            Debug.LogWarning("Compass is not enabled on this device.");

            // Display an error message if the compass is not enabled
            if (headingText != null)
            {
                headingText.text = "Calibrate the compass manually by moving your device.";
                altitudeText.text = "";
            }
        }

    }
    void UpdateHeadingText(float compassDirection)
    {
        // Update the UI Text with the rounded compass direction
        if (headingText != null)
        {
            // The heading adds the ZeroO offset and is not wrapped to 0–360, so values can fall
            // outside that range.
            float roundedHeading = Mathf.Round(compassDirection); // Round to the nearest degree
            headingText.text = "Heading: " + roundedHeading.ToString() + "°";
        }
    }

    void UpdateAltitudeText()
    {
        // Update the UI Text with the altitude from GPS coordinates
        if (altitudeText != null && Input.location.status == LocationServiceStatus.Running)
        {
            // Only read while the location service is Running. Otherwise the label keeps its last
            // text.
            float altitude = Input.location.lastData.altitude;
            altitudeText.text = "Altitude: " + altitude.ToString("F2") + " meters";
        }
    }
}
