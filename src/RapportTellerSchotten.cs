/*
 * Totals the rows of a report panel every frame and shows the combined count and weight.
 * ZendRapportTellerSchotten reads each child of PanelGegevens through its
 * ZendRapportTellerSchottenGegevens component. The weight is shown as tons and kilos in nl-NL
 * format. Each row's values come from the Schrijf setters and are read back through the Krijg
 * getters. Reset and DeleteRegel destroy objects and keep TextTeller, a text-only counter, in
 * step.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Globalization;

public class ZendRapportTellerSchotten : MonoBehaviour
{
    //---------------------------//
    [SerializeField] Text TextOptel;
    [SerializeField] Text TextOptelTon;
    [SerializeField] Text TextAantal;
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
        // Running every frame keeps the totals in line with the current rows without any add or
        // remove hooks.
        UpdateTotalen();
    }

	//---------------------------//
	
    void UpdateTotalen()
    {
        float totaalAantal = 0;
        float totaalGewicht = 0;

        // The child at index 0 is skipped. Every other child must have the data component, or the
        // null result makes the following calls throw.
        for (int i = 1; i < PanelGegevens.childCount; i++)
        {
            ZendRapportTellerSchottenGegevens gegevensScript = PanelGegevens.GetChild(i).GetComponent("ZendRapportTellerSchottenGegevens") as ZendRapportTellerSchottenGegevens;
            totaalGewicht += gegevensScript.KrijgGewicht();
            totaalAantal += gegevensScript.KrijgAantal();
        }

        // Kilos are divided by 1000 for tons. For example, 3500 kilos gives "3,50 ton" and
        // "(3.500,00 kilo)".
        TextOptelTon.text = ((totaalGewicht / 1000).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL"))) + "\t ton";
        TextOptel.text = "(" + (totaalGewicht).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";
        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            // The count also uses n2 nl-NL formatting, so 3 rows' worth of count 1 each shows as
            // "3,00". Only the unit suffix differs by language.
            TextAantal.text = (totaalAantal).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st";
        }
        else
        {
            TextAantal.text = (totaalAantal).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";
        }
    }

	//---------------------------//
	
    public void Reset(GameObject panel)
    {
        List<Transform> teVerwijderen = new List<Transform>(panel.GetComponentsInChildren<Transform>());

        // The first entry is the panel's own Transform. Removing it leaves the panel in place
        // while all its descendants are destroyed.
        teVerwijderen.RemoveAt(0);

        foreach (var verwijderen in teVerwijderen)
        {
            Destroy(verwijderen.gameObject, 0.0f);
        }

        // Only the counter text is reset here. The totals fall back to the remaining rows on the
        // next frame.
        TextTeller.text = ("0");
    }
    
    public void DeleteRegel(GameObject knop) //knop is een parameter
    {
        Destroy(knop.transform.parent.gameObject, 0.0f);
        // Parsing requires TextTeller to hold an integer string. "5" becomes "4".
        int minEen = int.Parse(TextTeller.text);
        minEen -= 1;
        TextTeller.text = minEen.ToString();
    }
}

//---------------------------// AAANTAL LENGTE BREEDTE DIKTE GEWICHT  //---------------------------//

public class ZendRapportTellerSchottenGegevens : MonoBehaviour
{
    //---------------------------//
    float aantal; // Zet het nummer naar het model
    float lengte; // Zet het nummer naar het model
    float breedte; // Zet het nummer naar het model
    float dikte; // Zet het nummer naar het model
    float gewicht; // Zet het nummer naar het model

	//---------------------------//

    public float KrijgAantal()
    {
        // Values are returned exactly as the matching Schrijf setter stored them.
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

// Start is called before the first frame update
void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
