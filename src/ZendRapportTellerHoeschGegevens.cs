/*
 * Holds one row's count, type, length, width and weight for ZendRapportTellerHoesch. That class
 * sums the count, width and weight of every row each frame through KrijgAantal, KrijgBreedte and
 * KrijgGewicht. Values change only through the Schrijf methods, which overwrite without checks.
 * Until they are set, the floats read 0 and the type reads null, so an unfilled row adds nothing
 * to the totals.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerHoeschGegevens : MonoBehaviour
{
    private float aantal;
    private string type;
    private float lengte;
    private float breedte;
    private float gewicht;

    // Getter methods
    public float KrijgAantal()
    {
        return aantal;
    }

    public string KrijgType()
    {
        return type;
    }

    public float KrijgLengte()
    {
        return lengte;
    }

    public float KrijgBreedte()
    {
        return breedte;
    }

    public float KrijgGewicht()
    {
        return gewicht;
    }

    // Setter methods
    public void SchrijfAantal(float aantal)
    {
        this.aantal = aantal;
    }

    public void SchrijfType(string type)
    {
        this.type = type;
    }

    public void SchrijfLengte(float lengte)
    {
        this.lengte = lengte;
    }

    public void SchrijfBreedte(float breedte)
    {
        this.breedte = breedte;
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
