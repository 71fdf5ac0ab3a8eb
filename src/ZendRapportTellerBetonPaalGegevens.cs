/*
 * Stores the count, type, length and weight of one report row in private fields that can be
 * reached only through the Krijg getters and Schrijf setters. Each setter overwrites the stored
 * value without any check. Until they are set, the floats read 0 and the type reads null.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZendRapportTellerBetonPaalGegevens : MonoBehaviour
{

        private float aantal;
        private string type;
        private float lengte;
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
