using UnityEngine;
using System;
using UnityEngine.UI;
using System.Text;
using System.Net.Sockets;

/// <summary>
/// Reports how long each foreground session lasted, measured from launch or last resume until the
/// next pause or quit, as one UDP line to Papertrail.
/// </summary>
public class AppUsageLogger : MonoBehaviour
{
    private const string StartTimeKey = "StartTime";
    private DateTime startTime;
    private bool isAppInBackground = false;

    private const string PapertrailHost = "logs5.papertrailapp.com";
    private const int PapertrailPort = 46536;

    private void Start()
    {
        // Store the start time
        startTime = DateTime.Now;
        // The start time is persisted as text so the duration can be computed from PlayerPrefs
        // even after the in-memory field is reset.
        PlayerPrefs.SetString(StartTimeKey, startTime.ToString());
        PlayerPrefs.Save();
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        // Pausing ends a session and resuming starts a new one, so each foreground stretch is
        // reported on its own.
        if (pauseStatus)
        {
            // Application is going to the background
            isAppInBackground = true;
            CalculateAndLogAppUsageDuration();
        }
        else
        {
            // Application is returning to the foreground
            isAppInBackground = false;
            // Store the new start time
            startTime = DateTime.Now;
            PlayerPrefs.SetString(StartTimeKey, startTime.ToString());
            PlayerPrefs.Save();
        }
    }

    private void OnApplicationQuit()
    {
        // If the app was paused first, that session was already reported on pause; this guard
        // keeps quit from reporting it twice.
        if (!isAppInBackground)
        {
            CalculateAndLogAppUsageDuration();
        }
    }

    private void CalculateAndLogAppUsageDuration()
    {
        // Retrieve the start time from PlayerPrefs
        string startTimeString = PlayerPrefs.GetString(StartTimeKey, string.Empty);
        if (!string.IsNullOrEmpty(startTimeString))
        {
            // ToString and Parse both use the current culture, so the stored text parses back only
            // while the device culture stays the same.
            startTime = DateTime.Parse(startTimeString);

            // Calculate the duration the app was open
            TimeSpan duration = DateTime.Now - startTime;

            // Format the duration as hours, minutes, and seconds
            string formattedDuration = string.Format("{0:D2}h {1:D2}m {2:D2}s", duration.Hours, duration.Minutes, duration.Seconds);

            // Log the formatted duration
            SendToPapertrail("Free App used for: " + formattedDuration);
        }
        else
        {
            UnityEngine.Debug.LogError("Start time not found.");
        }
    }

    private void SendToPapertrail(string message)
    {
        // Send is fire-and-forget over UDP: no reply is awaited, and a socket or DNS error
        // surfaces as an exception from this call.
        using (UdpClient udpClient = new UdpClient(PapertrailHost, PapertrailPort))
        {
            byte[] data = Encoding.UTF8.GetBytes(message);
            udpClient.Send(data, data.Length);
        }
    }
}
