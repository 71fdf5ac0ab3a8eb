using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Works out support points from a pile length entered by the user: C is 0.586 of the length and AB
/// is C divided by 2.8333.
/// </summary>
public class PaalOplegPunten : MonoBehaviour
{
    public InputField LengteInput;

    public Text AB;
    public Text C;

    public float Lengte;

    // Start is called before the first frame update
    void Start()
    {
        AB.text = "";
        C.text = "";
    }

    // Update is called once per frame
    void Update()
    {
        // This rewrites the field every frame so a dot typed on the keyboard becomes a decimal
        // comma.
        LengteInput.text = LengteInput.text.Replace('.', ',');  // een punt wordt vervangen door een komma

        if (float.TryParse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out Lengte))
        {
            Lengte = float.Parse(LengteInput.text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"));
            // Rounded to 2 decimals. For example, 10 gives 5.86 for C.
            Lengte = Mathf.Round(Lengte * 100 * 0.5860869f) / 100;
            C.text = Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL"));
            // This starts from the already rounded C. For example, 5.86 / 2.8333 gives 2.07 for
            // AB.
            Lengte = Mathf.Round((Lengte * 100/ 2.833333333f)) / 100;
            AB.text = Lengte.ToString(CultureInfo.CreateSpecificCulture("nl-NL"));
        }
        else
        {
            AB.text = "0";
            C.text = "0";
        }

        // Als je Escape indrukt ga je terug naar het Hoofdmenu
        if (Input.GetKey(KeyCode.Escape))
            SceneManager.LoadScene("Scene_Menu");
    }
}
