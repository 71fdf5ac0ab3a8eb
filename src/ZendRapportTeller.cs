/*
 * Keeps a click count for the linked Manager. Teller adds one only while man.Aantal is above zero,
 * and Update shows the count every frame. Reset clears the manager's five list texts, its Temp1,
 * Temp2, Temp6 and Temp8 fields, and the count.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTeller : MonoBehaviour
{
    public Manager man;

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
        man.Lijst4.text = "";

        man.Temp1 = 0;
        man.Temp2 = 0;
        man.Temp6 = 0;
        man.Temp8 = 0;

        Geklikt = 0;
    }
}
