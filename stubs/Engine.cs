// Stand-in for the Unity engine core: objects, components, the transform hierarchy, coroutines,
// scene loading and the player loop. It is not Unity: it holds only what the scripts in src/ call,
// and EngineHost lets the host program (example/ or a test) run the frames and send the messages
// that the engine would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Advertisements;
using UnityEngine.Android;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        internal virtual bool Gone { get { return destroyed; } }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (!(obj is null)) EngineHost.destroys.Add((obj, Time.time + t));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target is Component c ? c.gameObject : target as GameObject;
            if (go == null) return;
            Transform root = go.transform;
            while (root.parent != null) root = root.parent;
            root.gameObject.keep = true;
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject source = original is Component c ? c.gameObject : (GameObject)(Object)original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = GameObject.CloneTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map)
                if (pair.Value is Component component) GameObject.Remap(component, map);
            copy.transform.SetParent(parent);
            if (copy.activeInHierarchy) EngineHost.Awaken(copy);
            return (T)map[original];
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return EngineHost.objects.Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components).OfType<T>().ToArray();
        }

        internal Object ShallowCopy() { return (Object)MemberwiseClone(); }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.Gone, bNull = b is null || b.Gone;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return o != null; }

        public override bool Equals(object other) { return other is Object o ? this == o : other == null && Gone; }

        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        public override string ToString() { return name; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        internal override bool Gone { get { return destroyed || gameObject.destroyed; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain flag here: turning it on or off sends no OnEnable or OnDisable, as Unity would.
        /// The frame loop only skips disabled scripts.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return !predicate(); } }
    }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Always true in this stub, so a coroutine waiting on an operation resumes at once; in
        /// Unity it stays false until the operation has finished.
        /// </summary>
        public virtual bool isDone { get { return true; } }
    }

    /// <summary>A running coroutine: a stack of iterators and what the top one waits for.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object waitingFor;
        float resumeAt;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

        bool Ready()
        {
            switch (waitingFor)
            {
                case null: return true;
                case WaitForSeconds _: return Time.time >= resumeAt;
                case CustomYieldInstruction custom: return !custom.keepWaiting;
                case Coroutine inner: return inner.done;
                case AsyncOperation operation: return operation.isDone;
                default: return true;
            }
        }

        /// <summary>Runs the coroutine on to its next wait; an error is logged and ends it, as in Unity.</summary>
        internal void Step()
        {
            try { Run(); }
            catch (Exception e)
            {
                Debug.LogError(owner.GetType().Name + " coroutine: " + e.GetType().Name + ": " + e.Message);
                done = true;
            }
        }

        void Run()
        {
            while (!done && Ready())
            {
                IEnumerator top = stack.Peek();
                if (!top.MoveNext())
                {
                    stack.Pop();
                    done = stack.Count == 0;
                    waitingFor = null;
                    continue;
                }
                waitingFor = top.Current;
                if (waitingFor is WaitForSeconds wait) resumeAt = Time.time + wait.seconds;
                if (waitingFor is IEnumerator nested && !(waitingFor is CustomYieldInstruction))
                {
                    stack.Push(nested);
                    waitingFor = null;
                    continue;
                }
                return;
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(this, routine);
            coroutine.Step();
            if (!coroutine.done) EngineHost.coroutines.Add(coroutine);
            return coroutine;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        bool active = true;

        public GameObject(string name) : this(name, true) { }

        GameObject(string name, bool withTransform)
        {
            this.name = name;
            if (withTransform) AddComponent(typeof(Transform));
            EngineHost.objects.Add(this);
        }

        public string tag { get; set; } = "Untagged";
        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return (Transform)components[0]; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        /// <summary>
        /// Only sends Awake to scripts not yet awoken under the object; unlike Unity, no OnEnable
        /// or OnDisable is sent.
        /// </summary>
        public void SetActive(bool value)
        {
            active = value;
            if (activeInHierarchy) EngineHost.Awaken(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>Adds a component; a Transform subtype (RectTransform) takes the place of the Transform.</summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            if (component is Transform newTransform && components.Count > 0)
            {
                Transform old = transform;
                newTransform.CopyFrom(old);
                components[0] = newTransform;
            }
            else components.Add(component);
            // Only Awake is sent here; Unity also sends OnEnable to an enabled script on an active
            // object.
            if (component is MonoBehaviour behaviour && activeInHierarchy) EngineHost.Awake(behaviour);
            return component;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }

        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        /// <summary>The object's own components first, then its descendants'; inactive objects are left out, as in Unity.</summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            Collect(this, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, List<T> found)
        {
            if (!go.active) return;
            found.AddRange(go.components.OfType<T>());
            foreach (Transform child in go.transform.children) Collect(child.gameObject, found);
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string[] parts = name.Trim('/').Split(new[] { '/' }, 2);
                foreach (GameObject root in EngineHost.objects.Where(o => o.transform.parent == null && o.name == parts[0]))
                {
                    Transform found = root.transform.Find(parts[1]);
                    if (found != null && found.gameObject.activeInHierarchy) return found.gameObject;
                }
                return null;
            }
            return EngineHost.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // A tag that no object has just gives an empty array here, whereas Unity throws for a
            // tag that is not defined.
            return EngineHost.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
        }

        internal static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, false) { tag = source.tag, active = source.active };
            map[source] = copy;
            foreach (Component original in source.components)
            {
                var component = (Component)original.ShallowCopy();
                component.gameObject = copy;
                if (component is MonoBehaviour behaviour) behaviour.awoken = behaviour.started = false;
                if (component is Transform t) { t.children = new List<Transform>(); t.parent_ = null; }
                copy.components.Add(component);
                map[original] = component;
            }
            foreach (Transform child in source.transform.children)
                CloneTree(child.gameObject, map).transform.SetParent(copy.transform);
            return copy;
        }

        /// <summary>Points a copied component's references into the copy, and gives it its own events.</summary>
        internal static void Remap(Component component, Dictionary<Object, Object> map)
        {
            for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(component);
                    // Each UnityEvent field becomes a new instance of its type, so listeners on
                    // the original do not carry over; Unity's copy keeps the persistent listeners
                    // set in the Inspector.
                    if (value is UnityEventBase) field.SetValue(component, Activator.CreateInstance(value.GetType()));
                    else if (value is Object reference && map.TryGetValue(reference, out Object copied)) field.SetValue(component, copied);
                }
        }
    }

    public class Transform : Component
    {
        internal Transform parent_;
        internal List<Transform> children = new List<Transform>();

        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
        public Transform parent { get { return parent_; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform newParent)
        {
            if (parent_ != null) parent_.children.Remove(this);
            parent_ = newParent;
            if (newParent != null) newParent.children.Add(this);
        }

        /// <summary>A child by name or by path, inactive ones too.</summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current.children.FirstOrDefault(c => c.gameObject.name == part);
                if (current == null) return null;
            }
            return current;
        }

        /// <summary>
        /// Ignores position and parents and only undoes this transform's rotation and scale,
        /// whereas Unity's also removes the world position and every parent's transform.
        /// </summary>
        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(rotation).Rotate(position);
            return new Vector3(local.x / localScale.x, local.y / localScale.y, local.z / localScale.z);
        }

        internal void CopyFrom(Transform other)
        {
            rotation = other.rotation;
            localScale = other.localScale;
            parent_ = other.parent_;
            children = other.children;
            if (parent_ != null) parent_.children[parent_.children.IndexOf(other)] = this;
            foreach (Transform child in children) child.parent_ = this;
        }
    }

    public class RectTransform : Transform { }

    /// <summary>
    /// The host's side of the engine: it runs the frames, loads scenes and sends the application
    /// messages. Not part of Unity's API.
    /// </summary>
    public static class EngineHost
    {
        /// <summary>
        /// Each frame advances game time by this fixed step times timeScale, whereas Unity's
        /// deltaTime follows real elapsed time.
        /// </summary>
        public const float FrameTime = 0.02f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<(Object target, float at)> destroys = new List<(Object, float)>();
        internal static readonly HashSet<string> heldKeys = new HashSet<string>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static bool inFrame;
        static string pendingScene;

        /// <summary>The scene a run starts in.</summary>
        public const string StartScene = "Untitled";
        public static int frameCount { get; private set; }
        /// <summary>Set when a script calls Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }
        /// <summary>What Application.version answers, as the player settings would give it.</summary>
        public static string Version { get; set; } = "1.0";
        /// <summary>The microphone's recording (PCM samples from -1 to 1), or null when there is no microphone.</summary>
        public static float[] Recording { get; set; }

        static EngineHost() { Reset(); }

        /// <summary>Starts a new run: no objects, no saved prefs, time 0, the empty start scene.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects) go.destroyed = true;
            objects.Clear();
            coroutines.Clear();
            destroys.Clear();
            heldKeys.Clear();
            PlayerPrefs.values.Clear();
            Permission.granted.Clear();
            Advertisement.isInitialized = false;
            Google.Play.Review.ReviewManager.TestError = Google.Play.Review.ReviewErrorCode.NoError;
            Input.compass = new Compass();
            Input.location = new LocationService();
            SceneManager.ClearHandlers();
            Time.time = Time.deltaTime = 0f;
            Time.timeScale = 1f;
            frameCount = 0;
            pendingScene = null;
            QuitRequested = false;
            Recording = null;
            Version = "1.0";
            LoadNow(StartScene);
        }

        /// <summary>The loaded objects, inactive ones too.</summary>
        public static IEnumerable<GameObject> Objects { get { return objects; } }

        public static void Hold(string key, bool down)
        {
            if (down) heldKeys.Add(key.ToLowerInvariant()); else heldKeys.Remove(key.ToLowerInvariant());
        }

        /// <summary>Runs one frame: Start, Update, coroutines, then destroys and a requested scene load.</summary>
        public static void Frame()
        {
            inFrame = true;
            try
            {
                frameCount++;
                Time.deltaTime = FrameTime * Time.timeScale;
                Time.time += Time.deltaTime;
                Input.location.Tick();
                // This loop sends only Start and Update, while Unity also runs FixedUpdate and
                // LateUpdate each frame.
                foreach (MonoBehaviour behaviour in Running().Where(b => !b.started).ToList())
                {
                    if (behaviour.Gone || !behaviour.enabled || !behaviour.gameObject.activeInHierarchy) continue;
                    behaviour.started = true;
                    if (Send(behaviour, "Start") is IEnumerator routine) behaviour.StartCoroutine(routine);
                }
                foreach (MonoBehaviour behaviour in Running().Where(b => b.started).ToList())
                    if (!behaviour.Gone && behaviour.enabled && behaviour.gameObject.activeInHierarchy) Send(behaviour, "Update");
                foreach (Coroutine coroutine in coroutines.ToList())
                {
                    if (coroutine.owner.Gone || !coroutine.owner.gameObject.activeInHierarchy) coroutine.done = true;
                    else coroutine.Step();
                }
                coroutines.RemoveAll(c => c.done);
                foreach (var entry in destroys.Where(d => d.at <= Time.time).ToList())
                {
                    destroys.Remove(entry);
                    DestroyNow(entry.target);
                }
            }
            finally { inFrame = false; }
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                LoadNow(scene);
            }
        }

        /// <summary>Runs frames until the given real seconds of frames have passed (game time stands still while timeScale is 0).</summary>
        public static void Wait(float seconds)
        {
            for (float passed = 0f; passed < seconds - FrameTime / 2; passed += FrameTime) Frame();
        }

        public static void SendToAll(string message, params object[] args)
        {
            foreach (MonoBehaviour behaviour in Running().ToList())
                if (!behaviour.Gone) Send(behaviour, message, args);
        }

        internal static IEnumerable<MonoBehaviour> Running()
        {
            return objects.Where(o => !o.destroyed && o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>());
        }

        internal static object Send(MonoBehaviour behaviour, string message, params object[] args)
        {
            Type type = behaviour.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
                messages[(type, message)] = method;
            }
            try { return method?.Invoke(behaviour, args); }
            catch (TargetInvocationException e) { Debug.LogError(behaviour.GetType().Name + "." + message + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message); return null; }
        }

        internal static void Awake(MonoBehaviour behaviour)
        {
            if (behaviour.awoken) return;
            behaviour.awoken = true;
            Send(behaviour, "Awake");
        }

        internal static void Awaken(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (MonoBehaviour behaviour in go.components.OfType<MonoBehaviour>().ToList()) Awake(behaviour);
            foreach (Transform child in go.transform.children.ToList()) Awaken(child.gameObject);
        }

        /// <summary>
        /// Sends no OnDestroy, unlike Unity; the object's children are marked destroyed along with
        /// it through MarkDestroyed.
        /// </summary>
        static void DestroyNow(Object target)
        {
            if (target.Gone) return;
            if (target is GameObject go)
            {
                go.transform.SetParent(null);
                MarkDestroyed(go);
            }
            else if (target is Component component)
            {
                component.destroyed = true;
                component.gameObject.components.Remove(component);
            }
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            objects.Remove(go);
            foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
        }

        internal static void LoadScene(string name)
        {
            // Outside a frame the scene loads at once; Unity always completes LoadScene on the
            // next frame, as happens here when it is called during one.
            if (inFrame) pendingScene = name; else LoadNow(name);
        }

        static void LoadNow(string name)
        {
            foreach (GameObject root in objects.Where(o => o.transform.parent == null && !o.keep).ToList()) MarkDestroyed(root);
            coroutines.RemoveAll(c => c.owner.Gone);
            destroys.RemoveAll(d => d.target.Gone);
            if (name != StartScene || frameCount > 0) Console.WriteLine("Scene loaded: " + name);
            // Every scene gets only a new Main Camera, whereas Unity builds the objects saved in
            // the scene, so the host has to add the rest itself.
            var camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            SceneManager.Loaded(name);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        static Scene active;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static void LoadScene(string sceneName) { EngineHost.LoadScene(sceneName); }

        public static Scene GetActiveScene() { return active; }

        internal static void ClearHandlers() { sceneLoaded = null; }

        internal static void Loaded(string name)
        {
            active = new Scene { name = name };
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }
    }
}
