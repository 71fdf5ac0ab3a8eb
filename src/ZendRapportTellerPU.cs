/*
 * Keeps a click count for the linked PUManager. Teller adds one only while PUman.Aantal is above
 * zero, and Update shows the count every frame. Reset empties five list texts, zeroes Temp1,
 * Temp2, Temp6 and Temp8, and sets the count back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerPU : MonoBehaviour
{
    public PUManager PUman;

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
        if (PUman.Aantal > 0)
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
        PUman.Lijst.text = "";
        PUman.Lijst1.text = "";
        PUman.Lijst2.text = "";
        PUman.Lijst3.text = "";
        PUman.Lijst4.text = "";

        PUman.Temp1 = 0;
        PUman.Temp2 = 0;
        PUman.Temp6 = 0;
        PUman.Temp8 = 0;

        Geklikt = 0;
    }
}
