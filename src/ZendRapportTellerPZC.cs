/*
 * Keeps a click count for the linked PZCManager. Teller adds one only while PZCman.Aantal is above
 * zero, and otherwise leaves the count unchanged. Update shows the count every frame. Reset
 * empties five list texts, zeroes Temp1, Temp2, Temp6 and Temp8, and sets the count to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerPZC : MonoBehaviour
{
    public PZCManager PZCman;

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
        if (PZCman.Aantal > 0)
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
        PZCman.Lijst.text = "";
        PZCman.Lijst1.text = "";
        PZCman.Lijst2.text = "";
        PZCman.Lijst3.text = "";
        PZCman.Lijst4.text = "";

        PZCman.Temp1 = 0;
        PZCman.Temp2 = 0;
        PZCman.Temp6 = 0;
        PZCman.Temp8 = 0;

        Geklikt = 0;
    }
}
