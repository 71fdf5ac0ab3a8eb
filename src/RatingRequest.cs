using UnityEngine;
using System.Collections;
using Google.Play.Review;

/// <summary>
/// Counts app launches in PlayerPrefs and asks for a Play review on a few fixed launch numbers.
/// </summary>
public class RatingRequest : MonoBehaviour
{
    private ReviewManager _reviewManager;
    private PlayReviewInfo _playReviewInfo;
    private int launchCount;

    void Start()
    {
        launchCount = PlayerPrefs.GetInt("TimesLaunched", 0);
		// The count is saved before the check, so each start counts even if the review request
		// fails.
		launchCount++;
		PlayerPrefs.SetInt("TimesLaunched", launchCount);
		Debug.Log("App gestart " + (launchCount).ToString() + " keer");

		// Only these exact counts ask; after launch 70 no further review is requested from here.
		if ( launchCount == 5 || launchCount == 10 || launchCount == 20 || launchCount == 30 || launchCount == 50 || launchCount == 70) 
		{
			StartCoroutine(RequestReview());

			Debug.Log("RequestReviews gestart ");
		}
	}

    IEnumerator RequestReview()
    {
        _reviewManager = new ReviewManager();
        var requestFlowOperation = _reviewManager.RequestReviewFlow();
        yield return requestFlowOperation;

        if (requestFlowOperation.Error != ReviewErrorCode.NoError)
        {
            // Handle error and exit the method
            yield break;
        }

        _playReviewInfo = requestFlowOperation.GetResult();

        var launchFlowOperation = _reviewManager.LaunchReviewFlow(_playReviewInfo);
        yield return launchFlowOperation;
        // The info object is cleared after the launch flow.
        _playReviewInfo = null; // Reset the object

        // The result cannot tell whether a review was written, so both outcomes simply end the
        // coroutine.
        if (launchFlowOperation.Error != ReviewErrorCode.NoError)
        {
            // Optionally handle any errors after the flow is complete
            yield break;
        }

        // The flow has finished. The API does not indicate whether the user
        // reviewed or not, or even whether the review dialog was shown. Thus, no
        // matter the result, we continue our app flow.
    }
}
