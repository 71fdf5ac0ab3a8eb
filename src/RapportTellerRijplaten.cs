/*
 * Sums the rows of a report panel every frame and writes the totals to UI texts.
 * ZendRapportTellerRijplaten walks the children of PanelGegevens and reads each row's
 * ZendRapportTellerRijplatenGegevens for count, weight and area. It shows the weight in both tons
 * and kilos with nl-NL formatting. Rows store their values through the Schrijf setters and expose
 * them through the Krijg getters. Reset and DeleteRegel destroy objects and adjust TextTeller, a
 * counter kept only as text.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Globalization;

public class ZendRapportTellerRijplaten : MonoBehaviour
{
    //---------------------------//
    [SerializeField] Text TextOptel;
    [SerializeField] Text TextOptelTon;
    [SerializeField] Text TextAantal;
    [SerializeField] Text TextOppervlak;
    [SerializeField] Transform PanelGegevens;
    [SerializeField] Text TextTeller;

	//---------------------------//
	

    float Geklikt;

    //---------------------------//

    void Start()
    {
    }

    void Update()
    {
        // Totals are rebuilt from scratch each frame, so adding or destroying rows needs no call
        // into this class. A destroyed row stops counting once Unity has actually removed it.
        UpdateTotalen();
    }

	//---------------------------//
	
    void UpdateTotalen()
    {
        float totaalAantal = 0;
        float totaalGewicht = 0;
        float totaalOppervlak = 0;

        // Starts at index 1, so the child at index 0 is never summed. Every later child must carry
        // the data component, or gegevensScript is null and the next line throws.
        for (int i = 1; i < PanelGegevens.childCount; i++)
        {
            ZendRapportTellerRijplatenGegevens gegevensScript = PanelGegevens.GetChild(i).GetComponent("ZendRapportTellerRijplatenGegevens") as ZendRapportTellerRijplatenGegevens;
            totaalAantal += gegevensScript.KrijgAantal();
            totaalGewicht += gegevensScript.KrijgGewicht();
            totaalOppervlak += gegevensScript.KrijgOppervlak();
            Debug.Log(totaalOppervlak);
        }
        
        TextOppervlak.text = totaalOppervlak.ToString(CultureInfo.CreateSpecificCulture("nl-NL")) + "\t m²";
        // Weight is summed in kilos. For example, rows of 1250 and 750 give 2000, shown as "2,00
        // ton" here and "(2.000,00 kilo)" below.
        TextOptelTon.text = ((totaalGewicht / 1000).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL"))) + "\t ton";
        TextOptel.text = "(" + (totaalGewicht).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            // The count is formatted with the thread's current culture and no fixed decimals, so
            // it does not follow the nl-NL style of the other totals.
            TextAantal.text = totaalAantal.ToString() + "\t st";
        }
        else
        {
            TextAantal.text = totaalAantal.ToString() + "\t pcs";
        }
    }

	//---------------------------//
	
    public void Reset(GameObject panel)
    {
        List<Transform> teVerwijderen = new List<Transform>(panel.GetComponentsInChildren<Transform>());

        // GetComponentsInChildren returns the panel's own Transform first. Dropping it keeps the
        // panel and destroys only its descendants.
        teVerwijderen.RemoveAt(0);

        foreach (var verwijderen in teVerwijderen)
        {
            Destroy(verwijderen.gameObject, 0.0f);
        }

        TextTeller.text = ("0");
        // UpdateTotalen overwrites this text on the next frame with the sum of whatever rows
        // remain under PanelGegevens.
        TextOppervlak.text = ("0");
    }
    
    public void DeleteRegel(GameObject knop) //knop is een parameter
    {
        Destroy(knop.transform.parent.gameObject, 0.0f);
        // int.Parse throws unless TextTeller holds a plain integer. A value of "3" becomes "2".
        int minEen = int.Parse(TextTeller.text);
        minEen -= 1;
        TextTeller.text = minEen.ToString();
    }
}

//---------------------------// AAANTAL LENGTE BREEDTE DIKTE GEWICHT  //---------------------------//

public class ZendRapportTellerRijplatenGegevens : MonoBehaviour
{
    //---------------------------//
    float aantal; // Zet het nummer naar het model
    float lengte; // Zet het nummer naar het model
    float breedte; // Zet het nummer naar het model
    float dikte; // Zet het nummer naar het model
    float gewicht; // Zet het nummer naar het model
    float oppervlak;

	//---------------------------//

    public float KrijgAantal()
    {
        // Getters and setters store and return values unchanged, so the teller sums whatever the
        // last Schrijf call wrote.
        return aantal;
    }

    public float KrijgLengte()
    {
        return lengte;
    }

    public float KrijgBreedte()
    {
        return breedte;
    }

    public float KrijgDikte()
    {
        return dikte;
    }

    public float KrijgGewicht()
    {
        return gewicht;
    }

    public float KrijgOppervlak()
    {
        return oppervlak;
    }

	//---------------------------//
	
    public void SchrijfAantal(float aantal)
    {
        this.aantal = aantal;
    }

    public void SchrijfLengte(float lengte)
    {
        this.lengte = lengte;
    }

    public void SchrijfBreedte(float breedte)
    {
        this.breedte = breedte;
    }

    public void SchrijfDikte(float dikte)
    {
        this.dikte = dikte;
    }

    public void SchrijfGewicht(float gewicht)
    {
        this.gewicht = gewicht;
    }

    public void SchrijfOppervlak(float oppervlak)
    {
        this.oppervlak = oppervlak;
    }

// Start is called before the first frame update
void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
