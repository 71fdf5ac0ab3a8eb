using UnityEngine;
using UnityEngine.UI;

public class UpdateGPSText : MonoBehaviour
{
    public Text Coordinates;

    void Update()
    {
        // Update the text on the canvas with latitude and longitude
        Coordinates.text = "Latitude:\t" +  GPSTrack.Instance.latitude.ToString() + "\nLongitude:\t" + GPSTrack.Instance.longitude.ToString();
    }
}
