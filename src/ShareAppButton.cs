/*
 * Sends a plain-text share through an Android chooser when the button is clicked, and blocks
 * further shares until the app regains focus. ShareText starts the coroutine only while
 * isProcessing is false. The coroutine sets that flag, builds an ACTION_SEND intent with a subject
 * and body, and starts the chooser from the current activity. It then waits for OnApplicationFocus
 * to report focus before clearing the flag.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class ShareAppButton : MonoBehaviour
{
    public Button shareButton;

    /// <summary>
    /// Holds the latest value from OnApplicationFocus; the share coroutine polls it to tell when
    /// the user has come back from the chooser.
    /// </summary>
    private bool isFocus = false;
    private bool isProcessing = false;

    void Start()
    {
        shareButton.onClick.AddListener(ShareText);
    }


    void OnApplicationFocus(bool focus)
    {
        isFocus = focus;
    }
    void ShareText()
    {
        if (!isProcessing)
        {
            StartCoroutine(ShareTextInAnroid());
        }
    }

    public IEnumerator ShareTextInAnroid()
    {
        string subject = "Piling Calculator";
        string body = "Download Piling Calculator \nHere is the link: \nhttps://play.google.com/store/apps/details?id=com.Midalix.PilingCalculatorFree&hl=nl&gl=US";

        isProcessing = true;

        // In the editor the Android calls are skipped, so only the focus wait runs.
        if (!Application.isEditor)
        {
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
            intentObject.Call<AndroidJavaObject>("setType", "text/plain");
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

            AndroidJavaObject unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject chooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share your high score");
            currentActivity.Call("startActivity", chooser);
        }
        //Wachten totdat window weer focust op unity app.
        yield return new WaitUntil(() => { return isFocus; });
        isProcessing = false;
    }


}
