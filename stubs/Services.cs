// Stand-in for the services the scripts reach past the engine: web requests (made for real with
// HttpClient; the environment variable WEB_REQUEST_BASE_URL sends them to another base address),
// Unity Ads and the Play review flow (plain stand-ins: no ad is fetched, no review dialog shows),
// and the Android Java bridge (each call is printed; nothing runs on a phone).
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public string text { get; internal set; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal Task task;
        /// <summary>The stand-in lets the frame wait for the answer, as a slow frame would.</summary>
        public override bool isDone { get { task.Wait(); return true; } }
    }

    public class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }

        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly string url;

        public UnityWebRequest(string url) { this.url = url; }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri) { downloadHandler = new DownloadHandler() }; }

        public DownloadHandler downloadHandler { get; set; }
        public Result result { get; private set; }
        public string error { get; private set; }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            return new UnityWebRequestAsyncOperation { task = Send() };
        }

        async Task Send()
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(Target()))
                {
                    if (downloadHandler != null) downloadHandler.text = await response.Content.ReadAsStringAsync();
                    result = response.IsSuccessStatusCode ? Result.Success : Result.ProtocolError;
                    error = response.IsSuccessStatusCode ? null : "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
            {
                result = Result.ConnectionError;
                error = "Cannot connect to destination host: " + e.Message;
            }
        }

        /// <summary>Send has already read the answer and disposed its response: nothing is left to release.</summary>
        public void Dispose() { }

        /// <summary>The script's address, or its path and query on WEB_REQUEST_BASE_URL when that is set.</summary>
        string Target()
        {
            string baseUrl = Environment.GetEnvironmentVariable("WEB_REQUEST_BASE_URL");
            if (string.IsNullOrEmpty(baseUrl)) return url;
            return baseUrl.TrimEnd('/') + new Uri(url).PathAndQuery;
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum UnityAdsInitializationError { UNKNOWN, INTERNAL_ERROR, INVALID_ARGUMENT, AD_BLOCKER_DETECTED }
    public enum UnityAdsLoadError { UNKNOWN, INITIALIZE_FAILED, INTERNAL_ERROR, INVALID_ARGUMENT, NO_FILL, TIMEOUT }
    public enum UnityAdsShowError { UNKNOWN, NOT_INITIALIZED, NOT_READY, VIDEO_PLAYER_ERROR, INVALID_ARGUMENT, NO_CONNECTION, ALREADY_SHOWING, INTERNAL_ERROR }
    public enum UnityAdsShowCompletionState { SKIPPED, COMPLETED, UNKNOWN }

    public interface IUnityAdsInitializationListener
    {
        void OnInitializationComplete();
        void OnInitializationFailed(UnityAdsInitializationError error, string message);
    }

    public interface IUnityAdsLoadListener
    {
        void OnUnityAdsAdLoaded(string placementId);
        void OnUnityAdsFailedToLoad(string placementId, UnityAdsLoadError error, string message);
    }

    public interface IUnityAdsShowListener
    {
        void OnUnityAdsShowFailure(string placementId, UnityAdsShowError error, string message);
        void OnUnityAdsShowStart(string placementId);
        void OnUnityAdsShowClick(string placementId);
        void OnUnityAdsShowComplete(string placementId, UnityAdsShowCompletionState showCompletionState);
    }

    /// <summary>A plain stand-in for the ad service: it answers through the listeners, and shows no real ad.</summary>
    public static class Advertisement
    {
        static readonly System.Collections.Generic.HashSet<string> loaded = new System.Collections.Generic.HashSet<string>();

        public static bool isInitialized { get; internal set; }
        public static bool isSupported { get { return true; } }

        public static void Initialize(string gameId, bool testMode, IUnityAdsInitializationListener listener)
        {
            Debug.Log("Ads stand-in: no real ad is fetched.");
            if (string.IsNullOrEmpty(gameId))
            {
                listener?.OnInitializationFailed(UnityAdsInitializationError.INVALID_ARGUMENT, "invalid game id");
                return;
            }
            isInitialized = true;
            loaded.Clear();
            listener?.OnInitializationComplete();
        }

        public static void Load(string placementId, IUnityAdsLoadListener listener)
        {
            if (!isInitialized)
            {
                listener?.OnUnityAdsFailedToLoad(placementId, UnityAdsLoadError.INITIALIZE_FAILED, "ads are not initialized");
                return;
            }
            loaded.Add(placementId);
            listener?.OnUnityAdsAdLoaded(placementId);
        }

        public static void Show(string placementId, IUnityAdsShowListener listener)
        {
            if (!isInitialized || !loaded.Remove(placementId))
            {
                listener?.OnUnityAdsShowFailure(placementId, UnityAdsShowError.NOT_READY, "no ad is loaded");
                return;
            }
            listener?.OnUnityAdsShowStart(placementId);
            listener?.OnUnityAdsShowComplete(placementId, UnityAdsShowCompletionState.COMPLETED);
        }
    }
}

namespace Google.Play.Common
{
    using UnityEngine;

    public abstract class PlayAsyncOperation<TResult, TError> : CustomYieldInstruction
    {
        public abstract TError Error { get; }
        public abstract TResult GetResult();
    }

    public class VoidResult { }
}

namespace Google.Play.Review
{
    using Google.Play.Common;
    using UnityEngine;

    public enum ReviewErrorCode { NoError, NoActiveActivity, ErrorRequestingFlow, ErrorLaunchingFlow, PlayStoreNotFound }

    public class PlayReviewInfo { }

    /// <summary>Completes on the frame after it is asked, with NoError unless a test set another answer.</summary>
    class ReviewOperation<TResult> : PlayAsyncOperation<TResult, ReviewErrorCode>
    {
        readonly int readyFrame = EngineHost.frameCount + 1;
        readonly TResult result;
        readonly ReviewErrorCode error = ReviewManager.TestError;
        public ReviewOperation(TResult result) { this.result = result; }
        public override bool keepWaiting { get { return EngineHost.frameCount < readyFrame; } }
        public override ReviewErrorCode Error { get { return error; } }
        public override TResult GetResult() { return result; }
    }

    /// <summary>A plain stand-in for the Play store's in-app review flow.</summary>
    public class ReviewManager
    {
        /// <summary>Only a test sets this, to make the flow answer an error.</summary>
        public static ReviewErrorCode TestError { get; set; }

        public PlayAsyncOperation<PlayReviewInfo, ReviewErrorCode> RequestReviewFlow()
        {
            return new ReviewOperation<PlayReviewInfo>(new PlayReviewInfo());
        }

        public PlayAsyncOperation<VoidResult, ReviewErrorCode> LaunchReviewFlow(PlayReviewInfo reviewInfo)
        {
            Debug.Log("Review stand-in: the review dialog would show now.");
            return new ReviewOperation<VoidResult>(new VoidResult());
        }
    }
}

namespace UnityEngine
{
    /// <summary>A plain stand-in for the Android Java bridge: it prints each call and runs nothing.</summary>
    public class AndroidJavaObject
    {
        readonly string className;

        public AndroidJavaObject(string className, params object[] args) : this(className) { Print("new " + className, args); }

        /// <summary>A class, or an object that the bridge hands back: the script made none, so no `new` is printed.</summary>
        internal AndroidJavaObject(string className) { this.className = className; }

        static void Print(string call, object[] args)
        {
            Console.WriteLine("Android: " + call + "(" + string.Join(", ", args.Select(a => a == null ? "null" : a.ToString())) + ")");
        }

        static T Answer<T>(string name)
        {
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(name) : default(T);
        }

        public void Call(string methodName, params object[] args) { Print(className + "." + methodName, args); }

        public T Call<T>(string methodName, params object[] args)
        {
            Print(className + "." + methodName, args);
            return Answer<T>(methodName);
        }

        public T GetStatic<T>(string fieldName)
        {
            Console.WriteLine("Android: " + className + "." + fieldName);
            // A static string field (a constant such as Intent.ACTION_SEND) answers its own qualified name.
            return typeof(T) == typeof(string) ? (T)(object)(className + "." + fieldName) : Answer<T>(fieldName);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Print(className + "." + methodName, args);
            return Answer<T>(methodName);
        }

        public override string ToString() { return className; }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
