/*
 * Keeps a click count for the linked HEAManager. Teller adds one only while man.Aantal is above
 * zero, and Update shows the count every frame. Reset empties four list texts, zeroes Temp1, Temp2
 * and Temp8, and sets the count to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerHEA : MonoBehaviour
{
    public HEAManager man;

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
        if (man.Aantal > 0)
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

        man.Temp1 = 0;
        man.Temp2 = 0;
        man.Temp8 = 0;

        Geklikt = 0;
    }
}
