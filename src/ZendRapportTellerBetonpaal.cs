/*
 * Keeps a click count for the linked BetonpaalManager. Teller adds one only while
 * BetonPaalman.Aantal is above zero, and otherwise leaves the count unchanged. Update shows the
 * count every frame. Reset empties four list texts, zeroes Temp1, Temp2 and Temp8, and sets the
 * count to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerBetonpaal : MonoBehaviour
{
    public BetonpaalManager BetonPaalman;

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
        if (BetonPaalman.Aantal > 0)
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
        BetonPaalman.Lijst.text = "";
        BetonPaalman.Lijst1.text = "";
        BetonPaalman.Lijst2.text = "";
        BetonPaalman.Lijst3.text = "";

        BetonPaalman.Temp1 = 0;
        BetonPaalman.Temp2 = 0;
        BetonPaalman.Temp8 = 0;

        Geklikt = 0;
    }
}
