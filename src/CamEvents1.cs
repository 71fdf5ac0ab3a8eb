/*
 * Switches between three views: each public method shows one canvas, hides the other two, and
 * enables the camera at the matching index of cams while disabling the rest.
 */
using UnityEngine;

public class CamEvents1 : MonoBehaviour
{
    /// <summary>
    /// Needs at least three entries; index 0 goes with myCanvas, 1 with myLijstCanvas and 2 with
    /// myInfoCanvas.
    /// </summary>
    public UnityEngine.Camera[] cams;
    public GameObject myCanvas;
    public GameObject myLijstCanvas;
    public GameObject myInfoCanvas;

    public void camMain()
    {
        myCanvas.SetActive(true);
        myLijstCanvas.SetActive(false);
        myInfoCanvas.SetActive (false);
        cams[0].enabled = true;
        cams[1].enabled = false;
        cams[2].enabled = false;    
    }
    public void camLijst()
    {
        myCanvas.SetActive(false);
        myLijstCanvas.SetActive(true);
        myInfoCanvas.SetActive(false);
        cams[0].enabled = false;
        cams[1].enabled = true;
        cams[2].enabled = false;
    }
    public void InfoCam()
    {
        myCanvas.SetActive(false);
        myLijstCanvas.SetActive(false);
        myInfoCanvas.SetActive(true);
        cams[0].enabled = false;
        cams[1].enabled = false;
        cams[2].enabled = true;
    }
}
