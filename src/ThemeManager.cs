/*
 * Keeps one persistent object that switches the camera background and a set of texts between a
 * light and a dark look. Awake enforces a single instance that survives scene loads. ToggleTheme
 * flips the flag and applies it. OnSceneLoaded rebinds the camera and reloads the stored choice
 * for each new scene. The choice is stored in PlayerPrefs under "Theme". Scenes in overrideScenes
 * neither load nor save it.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ThemeManager : MonoBehaviour
{
    public static ThemeManager instance;
    public Toggle themeToggle;
    public Color lightBackgroundColor;
    public Color darkBackgroundColor;
    public Text[] textElements;

    private bool isLightTheme;
    private Camera mainCamera;

    /// <summary>
    /// Scenes here are excluded from both LoadTheme and SaveTheme, so a toggle made in them lasts
    /// only for the session.
    /// </summary>
    private List<string> overrideScenes = new List<string>
    {
        "Scene_Menu",
        "Scene_AZCalculator",
    };

    private void Awake()
    {
        // The first ThemeManager to wake becomes instance and is kept across loads. Any later copy
        // destroys its own GameObject.
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }

    private void Start()
    {
        SceneManager.sceneLoaded += OnSceneLoaded;
        mainCamera = Camera.main;
        // Start applies the field's current value without reading PlayerPrefs.
        ApplyTheme(isLightTheme);
    }

    public void ToggleTheme()
    {
        isLightTheme = !isLightTheme;
        ApplyTheme(isLightTheme);
        if(!overrideScenes.Contains(SceneManager.GetActiveScene().name)) SaveTheme();
    }

    private void ApplyTheme(bool isLightTheme)
    {
        // In every listed scene the method does nothing, so only unlisted scenes get recoloured.
        switch (SceneManager.GetActiveScene().name)
        {
            case "Scene_Menu":
            case "Scene_AZAfmetingen":
            case "Scene_AZCalculator":
            case "Scene_BetonInBuizenCalculator":
            case "Scene_Betonpalen":
            case "Scene_BuizenCalculator":
            case "Scene_Disclaimer":
            case "Scene_GrommerBetonpaal":
            case "Scene_HEA":
            case "Scene_HEB":
            case "Scene_HEM":
            case "Scene_Hijskettingen":
            case "Scene_Hoeknaalden":
            case "Scene_HoeschAfmetingen":
            case "Scene_HoeschCalculator":
            case "Scene_Info":
            case "Scene_LarssenAfmetingen":
            case "Scene_LarssenCalculator":
            case "Scene_PaalOplegPunten":
            case "Scene_PZCAfmetingen":
            case "Scene_PZCCalculator":
            case "Scene_RijplatenGewichten":
            case "Scene_SchottenGewichten":
            case "Scene_SGewichten":
            case "Scene_SlagenTeller":
            case "Scene_ZZAfmetingen":
            case "Scene_ZZCalculator":
                break;
            default:
                if (isLightTheme)
                {
                    mainCamera.backgroundColor = lightBackgroundColor;

                    foreach (Text textElement in textElements)
                    {
                        textElement.color = Color.black;
                    }
                }
                else
                {
                    mainCamera.backgroundColor = darkBackgroundColor;

                    foreach (Text textElement in textElements)
                    {
                        textElement.color = Color.white;
                    }
                }
                break;
        }
    }

    private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        // The camera is looked up again because the cached one may belong to the scene that was
        // just replaced.
        mainCamera = Camera.main;
        if (!overrideScenes.Contains(scene.name))
        {
            LoadTheme();
        }
        ApplyTheme(isLightTheme);
    }

    private void SaveTheme()
    {
        // 0 means light and 1 means dark. LoadTheme's default of 0 therefore gives the light theme
        // when nothing has been saved.
        PlayerPrefs.SetInt("Theme", isLightTheme ? 0 : 1);
        PlayerPrefs.Save();
    }

    private void LoadTheme()
    {
        int savedTheme = PlayerPrefs.GetInt("Theme", 0);
        isLightTheme = (savedTheme == 0);
    }
}
