using UnityEngine;
using UnityEngine.UI;

public class ScrollArrow : MonoBehaviour
{
    public float blinkInterval = 0.6f; // Time between blinks in seconds
    public ScrollRect scrollRect;
    public GameObject arrow;   // The arrow GameObject

    private System.Collections.IEnumerator Start()
    {
        // Keep blinking the arrow
        while (true)
        {
            yield return StartCoroutine(BlinkArrow());
        }
    }

    private System.Collections.IEnumerator BlinkArrow()
    {
        // The arrow blinks while the view has not scrolled below its bottom; otherwise it stays
        // hidden and the check reruns every 0.1 s.
        if (scrollRect.normalizedPosition.y >= 0f)
        {
            arrow.SetActive(!arrow.activeSelf); // Toggle arrow visibility
            yield return new WaitForSeconds(blinkInterval);
        }
        else
        {
            // Hide the arrow when scrolled past the bottom
            arrow.SetActive(false);
            yield return new WaitForSeconds(0.1f);
        }
    }


}
