using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the angle between the rotations of two objects, updated every frame.
/// </summary>
public class RotationDifference : MonoBehaviour
{
    public GameObject firstGameObject; // Assign in the Inspector
    public GameObject secondGameObject; // Assign in the Inspector

    public Text Angle;
    void Update()
    {
        // Ensure that both GameObjects are assigned
        if (firstGameObject != null && secondGameObject != null)
        {
            // Get the rotations of both GameObjects
            Quaternion firstRotation = firstGameObject.transform.rotation;
            Quaternion secondRotation = secondGameObject.transform.rotation;
            
            
            // Calculate the difference between the rotations
            float angleDifference = Quaternion.Angle(firstRotation, secondRotation);
            // Without a given culture F1 uses the device culture for the decimal separator, unlike
            // the nl-NL fields elsewhere.
            Angle.text = angleDifference.ToString("F1") + "°";
            // Display the angle difference (you can modify this logic based on your needs)
            Debug.Log("Angle Difference: " + angleDifference);
        }
        else
        {
            Debug.LogWarning("GameObject references are null. Make sure to assign references in the Inspector.");
        }
    }
}
