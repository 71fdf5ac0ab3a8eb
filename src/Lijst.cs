/*
 * Shows twice a weight read from another component, rounded to two decimals, with an M¹ suffix.
 */
using UnityEngine;
using UnityEngine.UI;

public class Lijst : MonoBehaviour
{

    public Manager man;
    public Text optelLijst;
    public float Gew;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Uses Gew from the previous frame, before TryParse overwrites it below.
        float optel = Gew + Gew;

        optel = Mathf.Round(optel * 100f) / 100f;

        if (float.TryParse(man.Gewicht.text.ToString(), out Gew))
        {
            optelLijst.text = (optel).ToString() + " M¹";
        }
        else
        {
            optelLijst.text = "0 M¹";
        }

    }
}
