/*
 * Shows the app version on the menu by reading it from the persistent PilingCalculatorGegevens
 * object. If that object is absent, it only logs an error.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuManager : MonoBehaviour
{
    [SerializeField]
    Text TextVersie;
    private PilingCalculatorClass PCG;

    void Start()
    {
        GameObject StartObject = GameObject.Find("PilingCalculatorGegevens");
        if (StartObject != null)
        {
            PCG = StartObject.GetComponent<PilingCalculatorClass>();
            TextVersie.text = "PC v" + PCG.versie;
        }
        else
        {
            Debug.Log("[MenuManager.Start()] Fout: PilingCalculatorGegevens GameObject bestaat niet!");
        }
    }
    void Update()
    {
        
        
    }
}
