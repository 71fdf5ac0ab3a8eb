using UnityEngine;
using System.Collections;
using Google.Play.Review;

/// <summary>
/// Asks for a Play review on every third AskForReview call until a launch flow ends without error.
/// </summary>
public class ReviewManagerScript : MonoBehaviour
{
    private ReviewManager _reviewManager;
    
    // Constants for PlayerPrefs keys
    private const string ReviewPromptCounterKey = "ReviewPromptCounter";
    private const string HasReviewedKey = "HasReviewed";

    // Set the threshold for when to show the review prompt
    private const int TimesToAskForReview = 3;

    void Start()
    {
        // Created in Start, so calling AskForReview before Start has run would use a null manager.
        _reviewManager = new ReviewManager();
    }

    // Call this function at certain events to increase the counter
    public void AskForReview()
    {
        // Check if the user has already reviewed the app
        if (PlayerPrefs.GetInt(HasReviewedKey, 0) == 1)
        {
            Debug.Log("Gebruiker heeft al een review gegeven. Vraag wordt niet opnieuw getoond.");
            return;
        }

        // Increment the counter
        int currentCount = PlayerPrefs.GetInt(ReviewPromptCounterKey, 0);
        // The counter is kept in PlayerPrefs, so it keeps counting across app restarts.
        currentCount++;
        PlayerPrefs.SetInt(ReviewPromptCounterKey, currentCount);

        // Check if we've hit 3 times
        if (currentCount >= TimesToAskForReview)
        {
            // Reset the counter
            PlayerPrefs.SetInt(ReviewPromptCounterKey, 0);

            // Call the coroutine to handle the Google Play Review flow
            StartCoroutine(LaunchReviewFlow());
        }
        else
        {
            Debug.Log("Review prompt wordt niet getoond. Aantal keer opgeroepen: " + currentCount);
        }
    }

    // Coroutine to handle the in-app review flow
    private IEnumerator LaunchReviewFlow()
    {
        var requestFlowOperation = _reviewManager.RequestReviewFlow();
        yield return requestFlowOperation;

        if (requestFlowOperation.Error != ReviewErrorCode.NoError)
        {
            Debug.LogError("Fout bij aanvragen van review: " + requestFlowOperation.Error);
            yield break;
        }

        // Launch the review flow
        var launchFlowOperation = _reviewManager.LaunchReviewFlow(requestFlowOperation.GetResult());
        yield return launchFlowOperation;

        // Mark that the user has reviewed the app
        if (launchFlowOperation.Error == ReviewErrorCode.NoError)
        {
            // A flow that ends without error does not prove a review was written, yet this flag
            // stops all later prompts.
            PlayerPrefs.SetInt(HasReviewedKey, 1);
            Debug.Log("Review flow succesvol afgerond. Gebruiker heeft een review gegeven.");
        }
        else
        {
            Debug.LogError("Fout bij starten van review flow: " + launchFlowOperation.Error);
        }
    }
}
