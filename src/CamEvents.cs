/*
 * Switches between two views: camMain shows myCanvas with cams[0], and camLijst shows
 * myLijstCanvas with cams[1]; cams needs at least two entries, or the indexing throws.
 */
using UnityEngine;
using UnityEngine.UI;

public class CamEvents : MonoBehaviour
{
    public Camera[] cams;
    public GameObject myCanvas;
    public GameObject myLijstCanvas;

    public void camMain()
    {
        myCanvas.SetActive(true);
        myLijstCanvas.SetActive(false);
        this.cams[0].enabled = true;
        this.cams[1].enabled = false;
    }

    public void camLijst()
    {
        myCanvas.SetActive(false);
        myLijstCanvas.SetActive(true);
        this.cams[0].enabled = false;
        this.cams[1].enabled = true;
    }
}
