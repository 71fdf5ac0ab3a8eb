/*
 * Swaps the sprite of the Button on the same GameObject on every click, alternating between
 * pressedImage and normalImage.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeButtonImage : MonoBehaviour
{
    public Sprite normalImage;
    public Sprite pressedImage;

    private Button button;
    /// <summary>
    /// False at start, matching the normalImage set in Start, so the first click shows
    /// pressedImage.
    /// </summary>
    private bool isPressed;

    private void Start()
    {
        button = GetComponent<Button>();
        button.onClick.AddListener(ToggleImage);
        button.image.sprite = normalImage;
    }

    private void ToggleImage()
    {
        isPressed = !isPressed;

        if (isPressed)
        {
            button.image.sprite = pressedImage;
        }
        else
        {
            button.image.sprite = normalImage;
        }
    }
}
