using UnityEngine;
using UnityEngine.UI;

public class TextHighlighter : MonoBehaviour
{
    public Color highlightColor = Color.yellow; // Editable highlight color
    public Text textToHighlight; // Reference to the Text component to highlight

    public void HighlightText()
    {
        textToHighlight.color = highlightColor;
    }

    public void RemoveHighlight()
    {
        // Removing the highlight always sets white, not the text's earlier color.
        textToHighlight.color = Color.white; // Set to default color
    }
}
