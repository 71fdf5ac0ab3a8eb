/*
 * Escape returns to the menu scene, uitkText places an active copy of the prefab under Panel, and
 * NewPaal clears the blow text, depth and pile number on the linked TouchCount.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SlagenManager : MonoBehaviour
{
   public TouchCount Kalendering;

   public Text SlagenText;

    public Text
        Lijst;

    string filename = "Kalender.xlsx";

    public GameObject prefab;
    public Transform Panel;

    private void Start()
    {
    }
    private void Update()
    {
        // Controleer of de ESC-toets is ingedrukt
        if (Input.GetKey(KeyCode.Escape))
        {
            // Ga terug naar het menu
            SceneManager.LoadScene("Scene_Menu");
        }
    }

    public void uitkText()
    {
        Lijst.text += Kalendering.Tocht.text;

        GameObject newPrefab = Instantiate(prefab, Panel);
        newPrefab.SetActive(true);

        Lijst.text = "";
    }

    public void NewPaal()
    {
        SlagenText.text = "";
        // Depth restarts at 0, so the next LaatsteKlap on TouchCount logs its first row at 0.25.
        Kalendering.Diepte = 0;
        Kalendering.Paalnr.text = "";
    }
}
