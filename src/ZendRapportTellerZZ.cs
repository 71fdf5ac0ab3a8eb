/*
 * Counts report rows added in ZZManager and clears that manager's lists and totals on request.
 * Teller is meant to pair with uitkText, since both count only when Aantal is positive.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerZZ : MonoBehaviour
{
    public ZZManager ZZman;

    public Text zendRapportTeller;

    public float Geklikt;

    void Start()
    {
        
    }

    void Update()
    {
        zendRapportTeller.text = Geklikt.ToString();
    }

    public void Teller()
    {
        if (ZZman.Aantal > 0)
        {
            Geklikt++;
        }
        else
        {
            Geklikt += 0;
        }
    }

    public void Reset()
    {
        // Clears the five list columns and the four running totals. The per-frame Temp snapshots
        // are left for Update to rewrite.
        ZZman.Lijst.text = "";
        ZZman.Lijst1.text = "";
        ZZman.Lijst2.text = "";
        ZZman.Lijst3.text = "";
        ZZman.Lijst4.text = "";
        ZZman.Temp1 = 0;
        ZZman.Temp2 = 0;
        ZZman.Temp6 = 0;
        ZZman.Temp8 = 0;
        Geklikt = 0;
    }
}
