/*
 * Keeps a single instance alive across scene loads and stores Application.version in versie, which
 * MenuManager reads at start.
 */
using UnityEngine;
using UnityEngine.UI;

class PilingCalculatorClass : MonoBehaviour
{
    public bool heeftAdvertenties = false;
    [HideInInspector]
    public string versie;

    void Start()
    {
        
    }

    void Awake()
    {
        GameObject[] objs = GameObject.FindGameObjectsWithTag("PCCObject");

        // A second tagged object means a copy already exists.
        if (objs.Length > 1)
        {
            Destroy(this.gameObject);
            return;
        }

        DontDestroyOnLoad(this);
        versie = Application.version;
    }

}
