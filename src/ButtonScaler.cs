using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Highlights the last tapped button: it enlarges it and recolours it after resetting every other
/// ButtonScaler in the scene.
/// </summary>
public class ButtonScaler : MonoBehaviour, IPointerClickHandler
{
    public float scaleFactor = 1.1f; // Factor waarmee de knop wordt geschaald.
    public Color clickedColor = Color.red; // Kleur van de ingedrukte knop (instelbaar in de Inspector).
    private Vector3 originalScale; // Originele schaal van de knop.
    private Color originalColor; // Originele kleur van de knop.
    private Image buttonImage; // Afbeelding van de knop.

    private void Start()
    {
        originalScale = transform.localScale;
        buttonImage = GetComponent<Image>();
        if (buttonImage != null)
        {
            originalColor = buttonImage.color;
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Resetting first also resets this button, so the scale always starts from originalScale
        // and taps never compound.
        ResetAllButtons(); // Reset de schaal en kleur van alle andere knoppen.
        transform.localScale = originalScale * scaleFactor; // Schaal de ingedrukte knop.
        if (buttonImage != null)
        {
            buttonImage.color = clickedColor; // Verander de kleur van de ingedrukte knop.
        }
    }

    private void ResetAllButtons()
    {
        // This searches every ButtonScaler in the scene on each click; buttons whose Start has not
        // run would reset to a zero scale.
        ButtonScaler[] buttons = FindObjectsOfType<ButtonScaler>();
        foreach (ButtonScaler button in buttons)
        {
            button.transform.localScale = button.originalScale; // Reset de schaal van de knop.
            if (button.buttonImage != null)
            {
                button.buttonImage.color = button.originalColor; // Reset de kleur van de knop.
            }
        }
    }
}
