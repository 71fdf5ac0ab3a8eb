/*
 * Keeps a click count for the linked HoeknaaldManager. Teller adds one only while Hoekman.Aantal
 * is above zero, and otherwise leaves the count unchanged. Update shows the count every frame.
 * Reset empties four list texts, zeroes Temp1, Temp2 and Temp8, and sets the count to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerHoeknaalden : MonoBehaviour
{
    public HoeknaaldManager Hoekman;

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
        if (Hoekman.Aantal > 0)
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
        Hoekman.Lijst.text = "";
        Hoekman.Lijst1.text = "";
        Hoekman.Lijst2.text = "";
        Hoekman.Lijst3.text = "";
        
        Hoekman.Temp1 = 0;
        Hoekman.Temp2 = 0;
        Hoekman.Temp8 = 0;
        

        Geklikt = 0;

    }
}
