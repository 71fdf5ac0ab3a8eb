/*
 * Keeps a click count for the linked LarssenManager. Teller adds one only while Larssenman.Aantal
 * is above zero, and otherwise leaves the count unchanged. Update shows the count every frame.
 * Reset empties five list texts, zeroes Temp1, Temp2, Temp6 and Temp8, and sets the count to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerLarssen : MonoBehaviour
{
    public LarssenManager Larssenman;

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
        if (Larssenman.Aantal > 0)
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
        Larssenman.Lijst.text = "";
        Larssenman.Lijst1.text = "";
        Larssenman.Lijst2.text = "";
        Larssenman.Lijst3.text = "";
        Larssenman.Lijst4.text = "";

        Larssenman.Temp1 = 0;
        Larssenman.Temp2 = 0;
        Larssenman.Temp6 = 0;
        Larssenman.Temp8 = 0;

        Geklikt = 0;
    }
}
