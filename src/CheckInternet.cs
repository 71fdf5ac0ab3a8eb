using System.Collections;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

/// <summary>
/// Shows the ads panel when a request fails and hides it when it succeeds; the retry button simply
/// runs the same check again.
/// </summary>
public class CheckInternet : MonoBehaviour
{
    // Referentie naar het Ads panel
    [SerializeField] private GameObject AdsPanel;

    // Referentie naar de knop "Opnieuw"
    [SerializeField] private Button OpnieuwButton;

    void Start()
    {
        // Start de controle bij het opstarten
        StartCoroutine(CheckInternetConnection());
    }

    IEnumerator CheckInternetConnection()
    {
        // The request has no download handler, so only whether an error occurred is used, never
        // the response body.
        using UnityWebRequest request = new UnityWebRequest("https://google.com");
        yield return request.SendWebRequest();

        // Any error, including a timeout or a non-success HTTP status, counts as offline.
        if (request.error != null)
        {
            AdsPanel.gameObject.SetActive(true);
        }
        else
        {
            // Geen fout, dus het Ads panel blijft verborgen
            AdsPanel.gameObject.SetActive(false);
        }
    }

    // Methode om te controleren wanneer op de knop "Opnieuw" wordt geklikt
    public void Opnieuw()
    {
        StartCoroutine(CheckInternetConnection());
    }

    private void Update()
    {

    }
}
