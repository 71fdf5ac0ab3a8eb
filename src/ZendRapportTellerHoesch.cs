/*
 * Shows running totals for the report rows under PanelGegevens and keeps the row counter label in
 * step when rows are removed. Update recomputes every total each frame from the
 * ZendRapportTellerHoeschGegevens on each child after the first, so the totals follow added or
 * deleted rows without any extra call. Reset and DeleteRegel destroy rows and rewrite TextTeller,
 * which must hold a whole number for the parse in DeleteRegel.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerHoesch : MonoBehaviour
{
    [SerializeField]
    private Text
        TextTotaalAantal;

    [SerializeField]
    private Text
        TextTotaalBreedte;

    [SerializeField]
    private Text
        TextTotaalGewicht;

    [SerializeField]
    private Text
        TextTotaalGewichtTon;

    [SerializeField]
    private Transform
        PanelGegevens;
    
    [SerializeField]
    private Text
        TextTeller;

    private float
        Geklikt;

    void Start()
    {
        
    }

    void Update()
    {
        UpdateTotalen();
    }

    private void UpdateTotalen()
    {
        float totalAantal = 0f;
        float totalGewicht = 0f;
        float totalBreedte = 0f;

        // Loop through the children in PanelGegevens, skipping the first
        for (int i = 1; i < PanelGegevens.childCount; i++)
        {
            // A child without this component gives null here and the Krijg calls then throw, so
            // every row after child 0 needs it.
            ZendRapportTellerHoeschGegevens childGegevens = (ZendRapportTellerHoeschGegevens)PanelGegevens.GetChild(i).GetComponent("ZendRapportTellerHoeschGegevens");

            totalGewicht += childGegevens.KrijgGewicht();
            totalAantal += childGegevens.KrijgAantal();
            totalBreedte += childGegevens.KrijgBreedte();
        }

        // Example: rows of 1500 and 2500 kg give "4,00 ton" and "(4.000,00 kilo)", because nl-NL
        // uses a dot for thousands and a comma for decimals.
        TextTotaalGewichtTon.text = (totalGewicht / 1000).ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t ton";
        TextTotaalGewicht.text = "(" + totalGewicht.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t kilo)";

        if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            TextTotaalAantal.text = totalAantal.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t st";
        }
        else
        {
            TextTotaalAantal.text = totalAantal.ToString("n1", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t pcs";
        }
        TextTotaalBreedte.text = totalBreedte.ToString("n2", CultureInfo.CreateSpecificCulture("nl-NL")) + "\t m¹" ;
    }


    public void Reset(GameObject panel)
    {
        // Get all children of the panel
        List<Transform> allChildren = new List<Transform>(panel.GetComponentsInChildren<Transform>());
        // Entry 0 is the panel itself. Inactive objects are not listed, so the inactive template
        // row at child 0, which UpdateTotalen skips, is kept.
        allChildren.RemoveAt(0);

        // Destroy each child GameObject (excluding the parent panel itself)
        foreach (Transform child in allChildren)
        {
            Destroy(child.gameObject);
        }
        // Reset the counter
        TextTeller.text = "0";
    }

    public void DeleteRegel(GameObject knop)
    {
        // The row removed is the clicked button's parent, so the button must be a direct child of
        // its row.
        Destroy(knop.transform.parent.gameObject);
        int teller = int.Parse(TextTeller.text);
        teller--;
        TextTeller.text = teller.ToString();
    }
}
