/*
 * Keeps a click count for the linked BetonBuizenManager. Teller adds one only while Binnendiameter
 * is above zero, and Update writes the count to its label every frame. Reset empties six list
 * texts, zeroes Temp1 and sets the count back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerBetonInBuizen : MonoBehaviour
{
    public BetonBuizenManager man;

    public Text zendRapportTeller;

    public float Geklikt;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        zendRapportTeller.text = Geklikt.ToString();
    }

    public void Teller()
    {
        if (man.Binnendiameter > 0)
        {
            Geklikt = Geklikt + 1; 
        }
        else
        {
            Geklikt = Geklikt + 0; 
        }
    }
    public void Reset()
    {
        man.Lijst.text = "";
        man.Lijst1.text = "";
        man.Lijst2.text = "";
        man.Lijst3.text = "";
        man.Lijst4.text = "";
        man.Lijst5.text = "";

        man.Temp1 = 0;

        Geklikt = 0;
    }
}
