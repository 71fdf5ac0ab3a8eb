using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    // Method to load the Compass scene
    public void LoadCompassScene(string sceneName)
    {
        // The sceneName argument is ignored; each method always loads its own fixed scene name,
        // which must exist in the build settings.
        SceneManager.LoadScene("CompassScene");
    }

    // Method to load the Decibel Meter scene
    public void LoadDecibelMeterScene(string sceneName)
    {
        SceneManager.LoadScene("DecibelMeterScene");
    }

    // Method to load the Settings scene
    public void LoadSettingsScene(string sceneName)
    {
        SceneManager.LoadScene("SettingsScene");
    }

    // Method to load the Graden boven wagen
    public void GradenBWagen(string sceneName)
    {
        SceneManager.LoadScene("GradenBovenWagen");
    }
}
