/*
 * Drives the engine stubs from a text script, one command per line. Run trims and splits each
 * line, and Execute sends it to helpers that find objects by slash paths from the roots in
 * EngineHost.Objects, inactive ones included. Those helpers reach fields, properties and methods
 * by reflection on the object's components. Add fills a script's reference fields before its
 * Awake, and the frame, wait, key and device commands pass time and input to EngineHost. A failing
 * line is printed and the next one still runs; after a quit request, OnApplicationQuit is sent
 * once and Ended turns true.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// The engine's host part: it builds the scene objects that a screen needs, wires their fields
    /// as a scene file would, runs the frames and passes on taps and typing, one command a line.
    /// </summary>
    public class Player
    {
        /// <summary>
        /// Instance fields of any visibility. Accessible adds DeclaredOnly to these flags so that
        /// walking the base types also finds their private fields.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Script types come from Manager's assembly and engine types from GameObject's. TypeNamed
        /// tries the scripts first, and Fill fills only fields that script types declare.
        /// </summary>
        static readonly Assembly Scripts = typeof(Manager).Assembly, Engine = typeof(GameObject).Assembly;

        public bool Ended { get; private set; }

        /// <summary>
        /// Clears the static engine state, so each Player starts a fresh run in the empty start
        /// scene with no objects and no prefs.
        /// </summary>
        public Player() { EngineHost.Reset(); }

        public void Run(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return;
            // A null separator array splits on any whitespace, and runs of whitespace give no
            // empty words.
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // rest is the raw text after the second word, with its inner spacing kept. For
            // example, 'set Title/Label.text Hello  there' gives rest 'Hello  there'. The search
            // starts past the command, so it cannot match inside it; with two words or fewer, rest
            // is empty.
            string rest = words.Length > 2 ? line.Substring(line.IndexOf(words[1], words[0].Length) + words[1].Length).TrimStart() : "";
            try
            {
                Execute(words[0], words.Skip(1).ToArray(), rest);
            }
            catch (Exception e)
            {
                // Reflection wraps a script's exception in TargetInvocationException, so the inner
                // exception is reported instead.
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                // A failing line, including one with too few arguments (IndexOutOfRangeException),
                // is only printed, and the script goes on with the next line.
                Console.WriteLine("Error in '" + line + "': " + e.GetType().Name + ": " + e.Message);
            }
            // This is checked after every line, failed ones too, because any command that calls
            // scripts or runs frames can reach Application.Quit. Ended lets OnApplicationQuit go
            // out only once and ends Program's read loop.
            if (EngineHost.QuitRequested && !Ended)
            {
                Ended = true;
                EngineHost.SendToAll("OnApplicationQuit");
            }
        }

        void Execute(string command, string[] args, string rest)
        {
            switch (command)
            {
                // Outside a frame, EngineHost loads the scene at once and destroys the roots not
                // kept by DontDestroyOnLoad.
                case "scene": UnityEngine.SceneManagement.SceneManager.LoadScene(args[0]); break;
                // add TYPE [PATH]: without a path, the object is a root named after the type.
                case "add": Add(args[0], args.Length > 1 ? args[1] : args[0]); break;
                case "link": Link(args[0], args.Skip(1).ToArray()); break;
                case "set": Set(args[0], rest); break;
                case "get": Get(string.Join(" ", args)); break;
                case "active": Find(args[0]).SetActive(bool.Parse(args[1])); break;
                // type PATH TEXT: with three or more words the free text is used, with two the
                // single word, and with only the path the field is cleared.
                case "type": Component<InputField>(args[0]).text = rest.Length > 0 ? rest : args.Length > 1 ? args[1] : ""; break;
                case "call": Call(args[0], args.Skip(1).ToArray()); break;
                case "click": Click(args[0]); break;
                case "slide": Component<Slider>(args[0]).value = Number(args[1]); break;
                // key NAME down|up: any word other than down releases the key.
                case "key": EngineHost.Hold(args[0], args[1] == "down"); break;
                // frame [N] runs N frames, one by default; zero or a negative count runs none.
                case "frame": for (int i = args.Length > 0 ? int.Parse(args[0]) : 1; i > 0; i--) EngineHost.Frame(); break;
                case "wait": EngineHost.Wait(Number(args[0])); break;
                case "pause": EngineHost.SendToAll("OnApplicationPause", bool.Parse(args[0])); break;
                case "focus": EngineHost.SendToAll("OnApplicationFocus", bool.Parse(args[0])); break;
                case "quit": Application.Quit(); break;
                case "compass":
                    Input.compass.trueHeading = Number(args[0]);
                    // The raw vector changes only when three numbers follow the heading; otherwise
                    // it keeps its last value.
                    if (args.Length > 3) Input.compass.rawVector = new Vector3(Number(args[1]), Number(args[2]), Number(args[3]));
                    break;
                case "location":
                    // All four numbers are required. The service only turns to Running on a frame
                    // after a script has started it.
                    Input.location.reading = new LocationInfo { latitude = Number(args[0]), longitude = Number(args[1]), altitude = Number(args[2]), horizontalAccuracy = Number(args[3]) };
                    break;
                // The file name comes from rest when there are three or more words, so a path
                // containing spaces works.
                case "microphone": EngineHost.Recording = ReadWav(rest.Length > 0 ? rest : args[0]); break;
                case "show": Show(args.Length > 0 ? Find(args[0]) : null); break;
                default: throw new ArgumentException("unknown command " + command);
            }
        }

        /// <summary>
        /// Uses the invariant culture, so a dot is the decimal separator whatever culture the
        /// process runs in.
        /// </summary>
        static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

        /// <summary>The object at a path such as Manager/AantalInput, inactive ones too.</summary>
        static GameObject Find(string path)
        {
            return Locate(path) ?? throw new ArgumentException("no object at " + path);
        }

        static GameObject Locate(string path)
        {
            // Splits at the first slash only: 'Manager/Panel/Label' looks for Panel/Label under
            // each root named Manager.
            string[] parts = path.Split(new[] { '/' }, 2);
            // Several roots may share a name; the first whose subtree holds the rest of the path
            // wins, and a single segment gives the first root of that name.
            foreach (GameObject root in EngineHost.Objects.Where(o => o.transform.parent == null && o.name == parts[0]).ToList())
            {
                if (parts.Length == 1) return root;
                Transform found = root.transform.Find(parts[1]);
                if (found != null) return found.gameObject;
            }
            return null;
        }

        /// <summary>The object at a path, made (with its parents) where it is missing.</summary>
        static GameObject Make(string path)
        {
            // An existing object is reused. Otherwise the last segment is made and its parent path
            // is made recursively, so 'UI/Panel/Label' with nothing present creates UI, then
            // Panel, then Label. A path without a slash gives slash -1 and a new root.
            GameObject found = Locate(path);
            if (found != null) return found;
            int slash = path.LastIndexOf('/');
            var made = new GameObject(path.Substring(slash + 1));
            if (slash > 0) made.transform.SetParent(Make(path.Substring(0, slash)).transform);
            return made;
        }

        static T Component<T>(string path) where T : Component
        {
            return Find(path).GetComponent<T>() ?? throw new ArgumentException("no " + typeof(T).Name + " at " + path);
        }

        static Type TypeNamed(string name)
        {
            // Matches by simple name among Component types, game scripts before engine types. When
            // two types share a name, the first one found wins.
            return Scripts.GetTypes().Concat(Engine.GetTypes())
                .FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t))
                ?? throw new ArgumentException("no component type " + name);
        }

        /// <summary>Splits PATH.NAME into the object and the member name.</summary>
        static (GameObject target, string member) Member(string pathAndName)
        {
            // The last dot splits, so object names may contain dots but member names cannot:
            // 'Manager/Score.text' gives Manager/Score and text. Without a dot, Substring throws,
            // and Run prints the error.
            int dot = pathAndName.LastIndexOf('.');
            return (Find(pathAndName.Substring(0, dot)), pathAndName.Substring(dot + 1));
        }

        /// <summary>The field or property NAME of a component on the object at PATH, or of the GameObject itself.</summary>
        static (object owner, FieldInfo field, PropertyInfo property) Accessible(string pathAndName, bool toWrite)
        {
            var (target, name) = Member(pathAndName);
            // Components are tried in order, Transform first, and the first one that has the
            // member wins. On each component, fields come before public properties.
            foreach (Component component in target.GetComponents<Component>())
            {
                // GetField with DeclaredOnly on each base type in turn reaches private fields
                // declared in base classes, which a single lookup on the derived type would miss.
                for (Type type = component.GetType(); type != null; type = type.BaseType)
                {
                    FieldInfo field = type.GetField(name, Members | BindingFlags.DeclaredOnly);
                    if (field != null) return (component, field, null);
                }
                PropertyInfo property = component.GetType().GetProperty(name);
                // A property counts only if it can be written (for set and link) or read (for
                // get).
                if (property != null && (toWrite ? property.CanWrite : property.CanRead)) return (component, null, property);
            }
            // Last come the GameObject's own public properties, such as name, tag or activeSelf.
            PropertyInfo own = typeof(GameObject).GetProperty(name);
            if (own != null && (toWrite ? own.CanWrite : own.CanRead)) return (target, null, own);
            throw new ArgumentException("no field " + name + " on " + target.name);
        }

        /// <summary>Adds a component and, as a scene file would, fills its empty reference fields before Awake.</summary>
        static void Add(string typeName, string path)
        {
            Type type = TypeNamed(typeName);
            GameObject target = Make(path);
            // The object is switched off while the component is added, so AddComponent does not
            // send Awake yet. Fill then runs, and restoring the old state sends Awake with the
            // fields already set. An object that was inactive, or that sits under an inactive
            // parent, stays unawoken until it becomes active.
            bool active = target.activeSelf;
            target.SetActive(false);
            Component component = target.AddComponent(type);
            if (type.Assembly == Scripts) Fill(component);
            target.SetActive(active);
        }

        static void Fill(Component component)
        {
            // Inherited public fields are included, but private fields declared in base classes
            // are not returned here.
            foreach (FieldInfo field in component.GetType().GetFields(Members))
            {
                if (field.DeclaringType.Assembly != Scripts || field.IsStatic) continue;
                // These two checks follow the inspector's rule: public fields unless they have
                // HideInInspector, and non-public fields only with SerializeField.
                if (!field.IsPublic && field.GetCustomAttribute<SerializeField>() == null) continue;
                if (field.IsPublic && field.GetCustomAttribute<HideInInspector>() != null) continue;
                // Value-type fields box to a non-null value and are never changed. Reference
                // fields that are already set, for example by an initializer, keep their value.
                if (field.GetValue(component) != null) continue;
                Type type = field.FieldType;
                object value = null;
                // Arrays get an empty array and strings an empty text. A game-script type gets the
                // first matching component among all loaded objects, inactive ones too, or stays
                // null when there is none. A GameObject gets a child named after the field, and a
                // Sprite gets a new one named after the field.
                if (type.IsArray) value = Array.CreateInstance(type.GetElementType(), 0);
                else if (type == typeof(string)) value = "";
                else if (type.Assembly == Scripts) value = EngineHost.Objects.SelectMany(o => o.GetComponents<Component>()).FirstOrDefault(type.IsInstanceOfType);
                else if (type == typeof(GameObject)) value = Child(component, field.Name);
                else if (type == typeof(Sprite)) value = new Sprite { name = field.Name };
                else if (typeof(Component).IsAssignableFrom(type) && type.Assembly == Engine)
                {
                    // An engine component field gets a child named after the field, created if
                    // missing, holding that component, which is found or added. For example, a
                    // field Text scoreText gets a child scoreText with a Text.
                    GameObject child = Child(component, field.Name);
                    value = child.GetComponent(type.Name) ?? child.AddComponent(type);
                }
                // Field types outside these cases stay null.
                if (value != null) field.SetValue(component, value);
            }
        }

        static GameObject Child(Component component, string name)
        {
            Transform found = component.transform.Find(name);
            if (found != null) return found.gameObject;
            var child = new GameObject(name);
            child.transform.SetParent(component.transform);
            return child;
        }

        /// <summary>Points a reference field, or an array field, at the objects or components at the targets.</summary>
        static void Link(string pathAndName, string[] targets)
        {
            var (owner, field, _) = Accessible(pathAndName, true);
            Type type = field.FieldType;
            if (type.IsArray)
            {
                // An array field gets exactly one element per target, each resolved by the element
                // type, so 'link Menu.buttons A B' builds a two-element array. A single field
                // takes only the first target.
                Array values = Array.CreateInstance(type.GetElementType(), targets.Length);
                for (int i = 0; i < targets.Length; i++) values.SetValue(Reference(type.GetElementType(), targets[i]), i);
                field.SetValue(owner, values);
            }
            else field.SetValue(owner, Reference(type, targets[0]));
        }

        static object Reference(Type type, string path)
        {
            GameObject target = Find(path);
            // A GameObject parameter gets the object itself. Any other type takes the first
            // component that is an instance of it, so base classes and interfaces match too.
            if (type == typeof(GameObject)) return target;
            return target.GetComponents<Component>().FirstOrDefault(type.IsInstanceOfType) ?? throw new ArgumentException("no " + type.Name + " at " + path);
        }

        static void Set(string pathAndName, string text)
        {
            var (owner, field, property) = Accessible(pathAndName, true);
            Type type = field?.FieldType ?? property.PropertyType;
            object value = Value(type, text);
            if (field != null) field.SetValue(owner, value); else property.SetValue(owner, value);
        }

        /// <summary>A text as a value of the type: a Color from r g b [a], a Vector2 from x y, a Vector3 from x y z.</summary>
        static object Value(Type type, string text)
        {
            // Other types go through Convert.ChangeType with the invariant culture, so '0.5' sets
            // a float and 'true' sets a bool; a string is taken as it is.
            if (type != typeof(Color) && type != typeof(Vector2) && type != typeof(Vector3))
                return type == typeof(string) ? text : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            // Whitespace-separated numbers: '1 0 0' as a Color gives (1, 0, 0, 1), since alpha
            // defaults to 1. Extra numbers are ignored, and too few throw
            // IndexOutOfRangeException.
            float[] n = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(Number).ToArray();
            if (type == typeof(Color)) return new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1f);
            return type == typeof(Vector2) ? (object)new Vector2(n[0], n[1]) : new Vector3(n[0], n[1], n[2]);
        }

        /// <summary>Prints the value of a field or property; an engine object prints as its name.</summary>
        static void Get(string pathAndName)
        {
            var (owner, field, property) = Accessible(pathAndName, false);
            object value = field != null ? field.GetValue(owner) : property.GetValue(owner);
            // The engine's bool conversion treats a destroyed object as null, so null prints
            // rather than a stale name.
            if (value is UnityEngine.Object engineObject) value = engineObject ? engineObject.name : null;
            Console.WriteLine(pathAndName + ": " + (value == null ? "null" : Convert.ToString(value, CultureInfo.InvariantCulture)));
        }

        /// <summary>What an onClick or onEndEdit wired in the scene does: calls the public method on the object.</summary>
        static void Call(string pathAndName, string[] args)
        {
            var (target, name) = Member(pathAndName);
            foreach (Component component in target.GetComponents<Component>())
            {
                // Only public methods count, inherited ones too, with exactly as many parameters
                // as arguments. The first component that has such a method is called.
                MethodInfo method = component.GetType().GetMethods()
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method == null) continue;
                ParameterInfo[] parameters = method.GetParameters();
                object[] values = new object[args.Length];
                for (int i = 0; i < args.Length; i++)
                {
                    Type type = parameters[i].ParameterType;
                    // A GameObject parameter takes an object path; any other type is converted
                    // from text in the same way as set.
                    values[i] = type == typeof(GameObject) ? Find(args[i]) : Value(type, args[i]);
                }
                method.Invoke(component, values);
                return;
            }
            throw new ArgumentException("no method " + name + " on " + target.name);
        }

        static void Click(string path)
        {
            GameObject target = Find(path);
            // A Button's onClick runs first, then every IPointerClickHandler on the object with
            // null event data. An object with neither does nothing.
            target.GetComponent<Button>()?.onClick.Invoke();
            // The handlers are copied to a list first, so a handler that changes the components
            // does not disturb the loop.
            foreach (IPointerClickHandler handler in target.GetComponents<Component>().OfType<IPointerClickHandler>().ToList()) handler.OnPointerClick(null);
        }

        /// <summary>Prints the scene's name, then every Text and InputField under the object (all when null).</summary>
        static void Show(GameObject under)
        {
            Console.WriteLine("Scene: " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            IEnumerable<GameObject> tops = under != null ? new[] { under } : EngineHost.Objects.Where(o => o.transform.parent == null).ToList();
            foreach (GameObject top in tops) ShowTree(top, Path(top));
        }

        static void ShowTree(GameObject go, string path)
        {
            foreach (Component component in go.GetComponents<Component>())
            {
                string text = component is Text label ? label.text : component is InputField field ? field.text : null;
                if (text == null) continue;
                // The colour is printed only when the Graphic's colorSet flag is true.
                string colour = component is Graphic graphic && graphic.colorSet ? " " + graphic.color : "";
                // Line breaks print as a backslash and n, so each entry stays on one output line.
                // Objects that are not active in the hierarchy are marked.
                Console.WriteLine(path + (go.activeInHierarchy ? "" : " (inactive)") + colour + ": " + text.Replace("\n", "\\n"));
            }
            // Children follow depth-first in their order, and each path is extended by the child's
            // name.
            for (int i = 0; i < go.transform.childCount; i++)
            {
                GameObject child = go.transform.GetChild(i).gameObject;
                ShowTree(child, path + "/" + child.name);
            }
        }

        static string Path(GameObject go)
        {
            return go.transform.parent == null ? go.name : Path(go.transform.parent.gameObject) + "/" + go.name;
        }

        /// <summary>The samples of a 16-bit PCM WAV file (its first channel), from -1 to 1.</summary>
        static float[] ReadWav(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            int channels = 1;
            // Chunks start after the 12-byte RIFF header. Each chunk is an id of four ASCII
            // letters and a four-byte size, followed by its body.
            for (int at = 12; at + 8 <= bytes.Length; )
            {
                string id = System.Text.Encoding.ASCII.GetString(bytes, at, 4);
                int size = BitConverter.ToInt32(bytes, at + 4);
                // The channel count sits 10 bytes into the fmt chunk; if the data chunk comes
                // before fmt, one channel is assumed.
                if (id == "fmt ") channels = BitConverter.ToInt16(bytes, at + 10);
                if (id == "data")
                {
                    // Frames are counted from the smaller of the stated size and the bytes left in
                    // the file, at two bytes per channel. For example, stereo data of 8000 bytes
                    // gives 2000 samples.
                    int count = Math.Min(size, bytes.Length - at - 8) / (2 * channels);
                    var samples = new float[count];
                    // Each frame's first sample is divided by 32768, so -32768 gives -1 and 32767
                    // gives just under 1.
                    for (int i = 0; i < count; i++) samples[i] = BitConverter.ToInt16(bytes, at + 8 + i * 2 * channels) / 32768f;
                    return samples;
                }
                // Chunk bodies are padded to an even length, so a chunk of size 7 advances 16
                // bytes.
                at += 8 + size + (size & 1);
            }
            throw new InvalidDataException(file + " holds no PCM data");
        }
    }
}
