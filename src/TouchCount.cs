/*
 * Counts taps per depth step and logs one Tocht row per step. Each frame it copies the count, pile
 * number and date into labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class TouchCount : MonoBehaviour
{

    public InputField Paalnr;
    public InputField Datum;

    public int tapCount = 0;
    public float Diepte;
    public Text count;
    public Text Tocht;
    public Text Paalnummer;
    public Text DatumVandaag;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Plus1()
    {
        tapCount = tapCount + 1;
    }

    public void LaatsteKlap()
    {
        // Example: with Diepte 0 and 3 taps, the row logged is depth 0.25 with 4 taps; then the
        // count resets and Diepte becomes 0.5.
        Diepte = Mathf.Max(Diepte, 0.25f);
        tapCount = tapCount + 1;

        Tocht.text += Diepte.ToString("n2") + "\t\t\t" + tapCount.ToString() + "\n";
        tapCount = 0;
        Diepte = Diepte +0.25f;
    }
    private void Update()
    {
        count.text = tapCount.ToString();

        Paalnummer.text = "Paalnr: " + Paalnr.text;
        DatumVandaag.text = "Datum: " + Datum.text;


    }
}
