using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public class VersionCheck : MonoBehaviour
{
    // GitHub raw file URL constant
    private const string serverUrl = "https://raw.githubusercontent.com/Midalix/PCFree_versionText/main/PCFree_Version.txt";

    public Text CurVersionText;
    public Text NewVersionText;
    public GameObject updatePanel; // Reference to the panel

    void Start()
    {
        StartCoroutine(CheckVersion());
        // The installed version is shown at once; the coroutine above only finishes after the
        // request returns.
        CurVersionText.text = Application.version;
    }

    IEnumerator CheckVersion()
    {
        // Send a GET request to the constant URL
        using UnityWebRequest www = UnityWebRequest.Get(serverUrl);
        yield return www.SendWebRequest();

        // Any network failure skips the check and goes straight to the menu.
        if (www.result != UnityWebRequest.Result.Success)
        {
            SceneManager.LoadScene("Scene_Menu");  
            Debug.LogError("Failed to fetch version from the server. Error: " + www.error);
        }
        else
        {
            // Get the response from the server (should be only the version number as text)
            string serverVersion = www.downloadHandler.text;
            string unityVersion = Application.version;

            // Log versions for debugging
            Debug.Log("Server Version: " + serverVersion);
            Debug.Log("Unity Version: " + unityVersion);

            // Compare the two versions part by part as numbers
            if (CompareVersions(serverVersion, unityVersion) <= 0)
            {
                // If the server version is not newer, proceed to Scene_Menu
                SceneManager.LoadScene("Scene_Menu");
                Debug.Log("Server version is equal or less. Proceeding to Scene_Menu.");
            }
            else
            {
                // Show the panel if the server version is newer
                updatePanel.SetActive(true);
                NewVersionText.text = serverVersion;
                Debug.Log("Server version is greater. Update may be required.");
            }
        }
    }

    // Function to compare two versions (returns 0 if equal, -1 if versionA < versionB, 1 if versionA > versionB)
    int CompareVersions(string versionA, string versionB)
    {
        string[] partsA = versionA.Split('.');
        string[] partsB = versionB.Split('.');

        // Missing parts count as zero, so "1.2" equals "1.2.0".
        for (int i = 0; i < Mathf.Max(partsA.Length, partsB.Length); i++)
        {
            int partA = i < partsA.Length ? int.Parse(partsA[i]) : 0;
            int partB = i < partsB.Length ? int.Parse(partsB[i]) : 0;

            if (partA < partB) return -1;
            if (partA > partB) return 1;
        }

        return 0;
    }

    string googlePlayURL = "https://play.google.com/store/apps/details?id=com.Midalix.PilingCalculatorFree&hl=nl&gl=US";
    string amazonStoreURL = "https://www.amazon.com/dp/B0DHWH39LV/ref=apps_sf_sta";

    // Function to get the installer package name on Android
    string GetInstallerPackageName()
    {
        try
        {
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject packageManager = currentActivity.Call<AndroidJavaObject>("getPackageManager");
            string packageName = currentActivity.Call<string>("getPackageName");
            // Returns null when no store installer is recorded, such as for a sideloaded install.
            string installer = packageManager.Call<string>("getInstallerPackageName", packageName);

            Debug.Log("Installer Package Name: " + installer);

            return installer; // Will return "com.android.vending" for Google Play or null for side-loaded
        }
        catch (System.Exception e)
        {
            Debug.LogError("Failed to get installer package name: " + e.Message);
            return null; // Return null in case of failure
        }
    }
    public void UpdateButton()
    {
        string installerPackageName = GetInstallerPackageName();

        // Any installer other than these two stores, or null, falls through to the Google Play
        // page.
        if (installerPackageName == "com.android.vending")
        { 
                Application.OpenURL(googlePlayURL);
        }
        else if (installerPackageName == "com.amazon.venezia")
        {
                Application.OpenURL(amazonStoreURL);
        }
        else
        {
            // Open the Google Play page if neither store installed the app
            Application.OpenURL(googlePlayURL);
        }
    }

    // Function to be called when user chooses "Ok for now"
    public void OkforNowButton()
    {
        // Remove the panel from view
        updatePanel.SetActive(false);

        // Resume the app's main screen
        Time.timeScale = 1; // In case you're using time-based logic or animations, resume it
        SceneManager.LoadScene("Scene_Menu");
    }
}
