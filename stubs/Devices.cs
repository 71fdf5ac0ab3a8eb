// Stand-in for the devices and renderers that the scripts reach through Unity: camera, line and
// mesh renderers (they hold their values; nothing is drawn), the microphone and audio (samples come
// from a recording the host plugs in), the compass and the location service (readings handed in by
// the host), and Android's runtime permissions (a request is granted, as by a user who taps Allow).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object { }

    public class Camera : Behaviour
    {
        public Color backgroundColor { get; set; }

        public static Camera main
        {
            get { return Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.gameObject.tag == "MainCamera"); }
        }
    }

    public class LineRenderer : Component
    {
        Vector3[] positions = new Vector3[0];

        public int positionCount
        {
            get { return positions.Length; }
            set { Array.Resize(ref positions, value); }
        }

        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
        public Vector3 GetPosition(int index) { return positions[index]; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; }
        public int[] triangles { get; set; }
        public Vector3[] normals { get; set; }
        public Vector2[] uv { get; set; }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }

    /// <summary>The microphone's looping clip: it reads the host's recording as it is when the script reads it.</summary>
    public class AudioClip : Object
    {
        internal AudioClip(int samples, int channels) { this.samples = samples; this.channels = channels; }
        public int samples { get; private set; }
        public int channels { get; private set; }

        public bool GetData(float[] target, int offsetSamples)
        {
            float[] recording = EngineHost.Recording ?? new float[0];
            for (int i = 0; i < target.Length; i++)
            {
                int at = (offsetSamples * channels + i) % (samples * channels);
                target[i] = recording.Length > 0 ? recording[at % recording.Length] : 0f;
            }
            return true;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public void Play() { }
    }

    public static class AudioSettings
    {
        public static int outputSampleRate { get { return 48000; } }
    }

    /// <summary>The host's recording (EngineHost.Recording) is the one microphone, when there is one.</summary>
    public static class Microphone
    {
        public static string[] devices { get { return EngineHost.Recording == null ? new string[0] : new[] { "Microphone" }; } }

        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            return new AudioClip(lengthSec * frequency, 1);
        }

        public static int GetPosition(string deviceName) { return EngineHost.Recording == null ? 0 : 1; }
    }

    public class Compass
    {
        public bool enabled { get; set; }
        /// <summary>Handed in by the host, in degrees.</summary>
        public float trueHeading { get; set; }
        /// <summary>Handed in by the host, in microtesla.</summary>
        public Vector3 rawVector { get; set; }
    }

    public struct LocationInfo
    {
        public float latitude, longitude, altitude, horizontalAccuracy;
    }

    public enum LocationServiceStatus { Stopped, Initializing, Running, Failed }

    public class LocationService
    {
        int startFrame;
        /// <summary>The device's reading, handed in by the host; null while there is no location device.</summary>
        public LocationInfo? reading { get; set; }
        public bool isEnabledByUser { get { return reading.HasValue; } }
        public LocationServiceStatus status { get; private set; }
        public LocationInfo lastData { get { return reading ?? default(LocationInfo); } }

        public void Start() { Start(10f); }

        public void Start(float desiredAccuracyInMeters)
        {
            if (!isEnabledByUser || status == LocationServiceStatus.Running) return;
            status = LocationServiceStatus.Initializing;
            startFrame = EngineHost.frameCount;
        }

        public void Stop() { status = LocationServiceStatus.Stopped; }

        /// <summary>The service runs from the first frame after Start that has a reading.</summary>
        internal void Tick()
        {
            if (status == LocationServiceStatus.Initializing && reading.HasValue && EngineHost.frameCount > startFrame)
                status = LocationServiceStatus.Running;
        }
    }
}

namespace UnityEngine.Android
{
    public struct Permission
    {
        public const string Microphone = "android.permission.RECORD_AUDIO";
        internal static readonly HashSet<string> granted = new HashSet<string>();
        public static bool HasUserAuthorizedPermission(string permission) { return granted.Contains(permission); }
        public static void RequestUserPermission(string permission) { granted.Add(permission); }
    }
}
