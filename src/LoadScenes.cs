/*
 * Holds button handlers that switch the app between its scenes by name, quit it, or open external
 * pages. Each LoadScene call replaces the current scene. A name here must match a scene in the
 * build settings exactly, or Unity reports an error instead of loading.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class LoadScenes : MonoBehaviour
{

    /// <summary>
    /// Calculator scenes mostly end in Calculator and their table counterparts in Afmetingen.
    /// Handler names do not always follow the scene names, as the mappings below show.
    /// </summary>
    public void AZScene()
    {
        SceneManager.LoadScene("Scene_AZCalculator");
    }

    public void AZAfmScene()
    {
        SceneManager.LoadScene("Scene_AZAfmetingen");
    }

    public void HoeschScene()
    {
        SceneManager.LoadScene("Scene_HoeschCalculator");
    }
    public void PZCScene()
    {
        SceneManager.LoadScene("Scene_PZCCalculator");
    }
    public void PZCAfmScene()
    {
        SceneManager.LoadScene("Scene_PZCAfmetingen");
    }

    public void LarssenScene()
    {
        SceneManager.LoadScene("Scene_LarssenCalculator");
    }

    public void HoeschAfmScene()
    {
        SceneManager.LoadScene("Scene_HoeschAfmetingen");
    }

    public void LarssenAfmScene()
    {
        SceneManager.LoadScene("Scene_LarssenAfmetingen");
    }

    public void BetonPaalScene()
    {
        SceneManager.LoadScene("Scene_Betonpalen");
    }
    public void HEAScene()
    {
        SceneManager.LoadScene("Scene_HEA");
    }
    public void HEBScene()
    {
        SceneManager.LoadScene("Scene_HEB");
    }
    public void HEMScene()
    {
        SceneManager.LoadScene("Scene_HEM");
    }
    public void HEAAfmScene()
    {
        SceneManager.LoadScene("Scene_HEAAfmetingen");
    }
    public void HEBAfmScene()
    {
        SceneManager.LoadScene("Scene_HEBAfmetingen");
    }
    public void HEMAfmScene()
    {
        SceneManager.LoadScene("Scene_HEMAfmetingen");
    }

    public void BuizenScene()
    {
        SceneManager.LoadScene("Scene_BuizenCalculator");
    }
    public void BetonBuizenScene()
    {
        SceneManager.LoadScene("Scene_BetonInBuizenCalculator");
    }

    /// <summary>
    /// Loads Scene_Hoeknaalden, not a scene named after the handler.
    /// </summary>
    public void HoekprofielenScene()
    {
        SceneManager.LoadScene("Scene_Hoeknaalden");
    }


    public void InfoScene()
    {
        SceneManager.LoadScene("Scene_Info");
    }
    public void DisclaimerScene()
    {
        SceneManager.LoadScene("Scene_Disclaimer");
    }

    /// <summary>
    /// Scene_Menu is also the scene that the Escape handlers in LarssenManager and
    /// LarssenAfmManager load.
    /// </summary>
    public void MenuScene()
    {
        SceneManager.LoadScene("Scene_Menu");
    }
    public void SGewichtenScene()
    {
        SceneManager.LoadScene("Scene_SGewichten");
    }

    /// <summary>
    /// TotGewScene opens Scene_OptelLijst, and KalenderStaat below opens Scene_SlagenTeller.
    /// </summary>
    public void TotGewScene()
    {
        SceneManager.LoadScene("Scene_OptelLijst");
    }

    public void ZZScene()
    {
        SceneManager.LoadScene("Scene_ZZCalculator");
    }
    public void SchottenScene()
    {
        SceneManager.LoadScene("Scene_SchottenGewichten");
    }

    public void ZZAfmScene()
    {
        SceneManager.LoadScene("Scene_ZZAfmetingen");
    }

    public void POPunten()
    {
        SceneManager.LoadScene("Scene_PaalOplegPunten");
    }

    public void Hijsketting()
    {
        SceneManager.LoadScene("Scene_Hijskettingen");
    }

    public void WLLGrommer()
    {
        SceneManager.LoadScene("Scene_GrommerBetonpaal");
    }

    public void KalenderStaat()
    {
        SceneManager.LoadScene("Scene_SlagenTeller");
    }

    public void StalenRijplaten()
    {
        SceneManager.LoadScene("Scene_RijplatenGewichten");
    }

    /// <summary>
    /// This scene name has no Scene_ prefix, unlike the others.
    /// </summary>
    public void DecibelCompass()
    {
        SceneManager.LoadScene("DecibelMeterScene");
    }

    public void Schoorstand()
    {
        SceneManager.LoadScene("Scene_SchoorStanden");
    }

    public void VolumeCalc()
    {
        SceneManager.LoadScene("Scene_VolumeCalculator");
    }

	/// <summary>
	/// PUScene and PUAfmScene follow the same Calculator and Afmetingen pairing as the AZ, PZC,
	/// Hoesch and Larssen handlers.
	/// </summary>
	public void PUScene()
    {
        SceneManager.LoadScene("Scene_PUCalculator");
    }
    public void PUAfmScene()
    {
        SceneManager.LoadScene("Scene_PUAfmetingen");
    }

    /// <summary>
    /// Application.Quit is ignored while playing in the Unity Editor.
    /// </summary>
    public void ExitButton()
    {
        Application.Quit();
    }

    /// <summary>
    /// Opens a mail draft in the default mail client with the subject prefilled and an empty body.
    /// </summary>
    public void Email()
    {
        Application.OpenURL("mailto:info@calc-tools.example?subject=PilingCalculator&body=");
    }

    /// <summary>
    /// This handler and the next three pass fixed web addresses to Application.OpenURL, which hands
    /// them to the system's default handler.
    /// </summary>
    public void Youtube()
    {
        Application.OpenURL("https://www.youtube.com/user/ExampleChannel");
    }
    public void GoogleplayPro()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.calculator&hl=nl&gl=US");
    }
    public void Website()
    {
        Application.OpenURL("https://calc-tools.example/");
    }
    public void Forum()
    {
        Application.OpenURL("https://forum.calc-tools.example/");
    }
}
