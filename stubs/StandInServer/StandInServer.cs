// Stand-in for the media server, a host program that is not part of this repository. It is not a
// rebuild of it: it holds a small project model loaded from a JSON file and answers the JSON API
// calls that the two client libraries and the control panel make, so that their jobs can run and
// their effects can be seen. No output, device or renderer is driven.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public class StandInServer
    {
        public const int ApiRevision = 7;

        /// <summary>
        /// Which kind of object each child array of the model holds.
        /// </summary>
        private static readonly Dictionary<string, string> ChildKinds = new Dictionary<string, string>
        {
            { "timelines", "timeline" }, { "layers", "layer" }, { "cues", "cue" }, { "nodes", "node" }, { "params", "param" },
            { "clips", "clip" }, { "screens", "screen" }, { "projectors", "projector" }, { "resourceFolders", "folder" },
            { "folders", "folder" }, { "resources", "resource" }, { "conveyors", "conveyor" },
        };

        private static readonly string[] ClassPaths =
        {
            "Utility", "Session", "Network", "Settings.SettingsGeneral", "Screens", "Screens.Screen", "Projectors",
            "Projectors.Projector", "Resources", "Resources.ResourceFolder", "Resources.Resource", "Timelines",
            "Timelines.Timeline", "Timelines.Layer", "Timelines.Clip", "Timelines.Node", "Timelines.Param",
            "Timelines.Cue", "Direct", "Direct.Param", "Direct.Screen",
        };

        /// <summary>
        /// Calls that have their own handling below; get and set calls not listed use the object's
        /// properties, and the recorded calls store their parameters on the object.
        /// </summary>
        private static readonly string[] Specific =
        {
            "getApiRevision", "getHasFunction", "outputDebug", "noop", "requestCallback", "setShowContextInReplies",
            "pollMonitoring", "subscribeMonitoringSubject", "loadProject", "saveProject", "saveProjectAs", "closeApp",
            "getTimelines", "getTimelineFromName", "getTimelineAtIndex", "getNodeFromId", "getScreens", "getScreenNames",
            "getScreenWithName", "getFirstTimelineWithHomeScreen", "getProjectors", "getProjectorNames",
            "getProjectorWithName", "getResources", "getResourceFolderWithNamePath", "getResourceAtIndex", "addResource",
            "getThumbnailAsBase64", "getJsonDescrip", "getConveyor", "registerParam", "registerScreen",
            "getHandleFromInstancePath", "getInstancePath", "getAttributes", "getLayers", "getLayerAtIndex",
            "createLayer", "getCues", "getCueAtIndex", "getCueFromName", "getCueFromNumber", "createCue", "removeThis",
            "setCurrentFrame", "blendToTime", "moveToNextCue", "moveToPreviousCue", "apply", "blendToThis", "getTimeline",
            "getNodes", "getNodeWithName", "getParamWithName", "getParameters", "setValues", "setTransport", "muteLayer",
            "unMuteLayer", "assignResource", "getAssignedResource", "createClip", "createClipAtTime", "getClipAtIndex",
            "setFontWithName", "setFontWithPath", "setPosRotScale", "setNamedScreenPosition", "setCameraPositionWithLookAt",
            "getJumpGoalCue",
        };

        private static readonly string[] Recorded =
        {
            "store", "ignoreNextCue", "runCalibration", "editCalibration", "resetWarpFile", "loadWarpFile",
            "loadWarpFileWithDiff", "addWarpFile", "addWarpFileWithDiff", "activateScreenMapping", "createEvent",
        };

        private class Entry
        {
            public long Handle;
            public JObject Obj;
            public Entry Parent;
            public string Kind;
        }

        private class ByReference : IEqualityComparer<JObject>
        {
            public bool Equals(JObject a, JObject b) { return ReferenceEquals(a, b); }
            public int GetHashCode(JObject o) { return RuntimeHelpers.GetHashCode(o); }
        }

        public JObject Model;
        public string ProjectPath;
        public readonly List<string> Callbacks = new List<string>();
        public readonly List<string> Subscriptions = new List<string>();
        public bool ShowContext;

        private string baseDir;
        private long nextHandle = 1;
        private Dictionary<long, Entry> entries = new Dictionary<long, Entry>();
        private Dictionary<JObject, Entry> byObject = new Dictionary<JObject, Entry>(new ByReference());
        private List<JObject> events = new List<JObject>();
        private DateTime lastAdvance = DateTime.UtcNow;
        private readonly TcpListener listener;
        private readonly ManualResetEvent stopped = new ManualResetEvent(false);

        public StandInServer(string projectPath, int port)
        {
            Load(projectPath);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5005;
            string project = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "project.json");
            StandInServer server = new StandInServer(project, port);
            server.Start();
            Console.WriteLine("Stand-in media server on 127.0.0.1:" + server.Port + " with " + project);
            server.stopped.WaitOne();
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient peer = listener.AcceptTcpClient();
                        new Thread(() => Serve(peer)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            stopped.Set();
        }

        #region Transports

        private static byte[] ReadExactly(Stream s, int count)
        {
            byte[] buf = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = s.Read(buf, read, count - read);
                if (n <= 0) return null;
                read += n;
            }
            return buf;
        }

        private static string ReadUntil(Stream s, string start, string end)
        {
            StringBuilder text = new StringBuilder(start);
            while (!text.ToString().EndsWith(end))
            {
                int b = s.ReadByte();
                if (b < 0) return null;
                text.Append((char)b);
            }
            return text.ToString();
        }

        /// <summary>
        /// Each request's first four bytes tell its transport: "pxr1" and a little-endian length,
        /// an HTTP POST, or else JSON text ending in "0xPX".
        /// </summary>
        private void Serve(TcpClient peer)
        {
            try
            {
                using (peer)
                {
                    NetworkStream s = peer.GetStream();
                    while (true)
                    {
                        byte[] head = ReadExactly(s, 4);
                        if (head == null) return;
                        string start = Encoding.ASCII.GetString(head);
                        byte[] reply;
                        if (start == "pxr1")
                        {
                            byte[] length = ReadExactly(s, 4);
                            byte[] answer = Answer(ReadExactly(s, BitConverter.ToInt32(length, 0)));
                            reply = Encoding.ASCII.GetBytes("pxr1").Concat(BitConverter.GetBytes(answer.Length)).Concat(answer).ToArray();
                        }
                        else if (start == "POST")
                        {
                            string headers = ReadUntil(s, start, "\r\n\r\n");
                            string[] lines = headers.Split(new[] { "\r\n" }, StringSplitOptions.None);
                            int length = int.Parse(lines.First(l => l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)).Substring(15).Trim());
                            if (lines.Any(l => l.StartsWith("Expect: 100-continue", StringComparison.OrdinalIgnoreCase)))
                            {
                                byte[] goOn = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                                s.Write(goOn, 0, goOn.Length);
                            }
                            byte[] answer = Answer(ReadExactly(s, length));
                            string top = "HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + answer.Length + "\r\n\r\n";
                            reply = Encoding.ASCII.GetBytes(top).Concat(answer).ToArray();
                        }
                        else
                        {
                            string text = ReadUntil(s, Encoding.UTF8.GetString(head), "0xPX");
                            if (text == null) return;
                            reply = Answer(Encoding.UTF8.GetBytes(text.Substring(0, text.Length - 4))).Concat(Encoding.ASCII.GetBytes("0xPX")).ToArray();
                        }
                        s.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        private byte[] Answer(byte[] body)
        {
            JObject request = JObject.Parse(Encoding.UTF8.GetString(body));
            Console.WriteLine("Request: " + request.ToString(Formatting.None));
            JObject reply = new JObject { { "id", request["id"] } };
            lock (this)
            {
                try
                {
                    reply["result"] = Dispatch((string)request["method"], (JObject)request["params"] ?? new JObject());
                }
                catch (Exception e)
                {
                    // Every failure here gets code -32601, including a missing handle, a bad index
                    // or a parse of a wrong type. JSON-RPC 2.0 keeps that code for a method that
                    // does not exist and uses other codes for bad parameters.
                    reply["error"] = new JObject { { "code", -32601 }, { "message", e.Message } };
                }
                if (ShowContext) reply["context"] = new JObject { { "method", request["method"] } };
            }
            return Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
        }

        #endregion

        #region Model

        public void Load(string path)
        {
            Model = JObject.Parse(File.ReadAllText(path));
            ProjectPath = path;
            baseDir = Path.GetDirectoryName(Path.GetFullPath(path));
            entries.Clear();
            byObject.Clear();
            Index(Model, null);
            lastAdvance = DateTime.UtcNow;
        }

        private void Save(string path)
        {
            File.WriteAllText(path, Model.ToString(Formatting.Indented));
        }

        private void Index(JObject obj, Entry parent)
        {
            foreach (JProperty child in obj.Properties().ToList())
            {
                if (child.Value is JArray list && ChildKinds.ContainsKey(child.Name))
                {
                    foreach (JObject item in list.OfType<JObject>()) Add(item, parent, ChildKinds[child.Name]);
                }
            }
        }

        private Entry Add(JObject obj, Entry parent, string kind)
        {
            Entry entry = new Entry { Handle = nextHandle++, Obj = obj, Parent = parent, Kind = kind };
            entries[entry.Handle] = entry;
            byObject[obj] = entry;
            Index(obj, entry);
            return entry;
        }

        /// <summary>
        /// Appends a new object to a child array of its parent and gives it a handle.
        /// </summary>
        private long Create(Entry parent, string array, JObject obj)
        {
            ((JArray)parent.Obj[array]).Add(obj);
            return Add(obj, parent, ChildKinds[array]).Handle;
        }

        private IEnumerable<Entry> Children(JObject obj, string array)
        {
            return ((JArray)obj[array]).OfType<JObject>().Select(o => byObject[o]);
        }

        private IEnumerable<Entry> All(string kind)
        {
            return entries.Values.Where(e => e.Kind == kind);
        }

        private static JArray Handles(IEnumerable<Entry> list) { return new JArray(list.Select(e => e.Handle)); }

        private static long Named(IEnumerable<Entry> list, JToken name)
        {
            Entry found = list.FirstOrDefault(e => (string)e.Obj["name"] == (string)name);
            if (found == null) throw new ArgumentException("no object named " + name);
            return found.Handle;
        }

        private static long At(IEnumerable<Entry> list, JToken index)
        {
            return list.ElementAt((int)index).Handle;
        }

        private Entry Up(Entry e, string kind)
        {
            while (e != null && e.Kind != kind) e = e.Parent;
            return e;
        }

        /// <summary>
        /// The names from the top object down to this one, joined by dots, e.g. "Show.Layer 1".
        /// </summary>
        private string InstancePath(Entry e)
        {
            return (e.Parent == null ? "" : InstancePath(e.Parent) + ".") + (string)e.Obj["name"];
        }

        private string NamePath(Entry folder)
        {
            return (folder.Parent == null ? "" : NamePath(folder.Parent) + "/") + (string)folder.Obj["name"];
        }

        private void Event(string name, long handle)
        {
            events.Add(new JObject { { "name", name }, { "entries", new JArray(new JObject { { "handles", new JArray(handle) } }) } });
        }

        /// <summary>
        /// Playing timelines (transport mode 1) move on by fps frames for each second passed.
        /// </summary>
        private void Advance()
        {
            DateTime now = DateTime.UtcNow;
            double seconds = (now - lastAdvance).TotalSeconds;
            lastAdvance = now;
            foreach (Entry t in All("timeline").Where(t => (int)t.Obj["transportMode"] == 1))
            {
                t.Obj["currentTime"] = (double)t.Obj["currentTime"] + (double)t.Obj["fps"] * seconds;
            }
        }

        private static double NextCueTime(Entry timeline, Func<double, bool> after)
        {
            return ((JArray)timeline.Obj["cues"]).Select(c => (double)c["time"]).Where(after).DefaultIfEmpty(double.NaN).Min();
        }

        private JArray Poll()
        {
            List<Entry> timelines = All("timeline").ToList();
            JArray monitoring = new JArray
            {
                Monitor("timelinePositions", timelines, t => t.Obj["currentTime"]),
                Monitor("timelineCountdowns", timelines, t =>
                {
                    double now = (double)t.Obj["currentTime"];
                    double next = NextCueTime(t, time => time > now);
                    return double.IsNaN(next) ? 0 : next - now;
                }),
                Monitor("timelineTransport", timelines, t => t.Obj["transportMode"]),
            };
            foreach (JObject e in events) monitoring.Add(e);
            events.Clear();
            return monitoring;
        }

        private static JObject Monitor(string name, List<Entry> timelines, Func<Entry, JToken> value)
        {
            return new JObject { { "name", name }, { "entries", new JArray(timelines.Select(t => new JObject { { "handle", t.Handle }, { "value", value(t) } })) } };
        }

        private static JObject Without(JObject p, params string[] names)
        {
            JObject copy = (JObject)p.DeepClone();
            foreach (string n in names) copy.Remove(n);
            return copy;
        }

        #endregion

        public bool HandlesMethod(string method)
        {
            string[] parts = method.Split('.');
            string name = parts.Last();
            return parts.Length > 2 && parts[0] == "Pixera" && ClassPaths.Contains(string.Join(".", parts.Skip(1).Take(parts.Length - 2)))
                && (Specific.Contains(name) || Recorded.Contains(name) || name.StartsWith("get") || name.StartsWith("set"));
        }

        private JToken Dispatch(string method, JObject p)
        {
            if (!HandlesMethod(method)) throw new ArgumentException("unknown method " + method);
            Advance();
            string[] parts = method.Split('.');
            string name = parts.Last();
            string cls = string.Join(".", parts.Skip(1).Take(parts.Length - 2));
            JToken handle = p["handle"] ?? p["apEntityThisHandle"];
            Entry e = null;
            if (handle != null && !entries.TryGetValue((long)handle, out e)) throw new ArgumentException("unknown handle " + handle);
            JObject obj = cls == "Settings.SettingsGeneral" ? (JObject)Model["settings"] : e?.Obj;

            switch (name)
            {
                case "getApiRevision": return ApiRevision;
                case "getHasFunction": return HandlesMethod((string)p["functionName"]);
                case "outputDebug": Console.WriteLine("Debug: " + p["message"]); return "";
                case "noop": return null;
                case "requestCallback": Callbacks.Add((string)p["functionName"]); return null;
                case "setShowContextInReplies": ShowContext = (bool)p["doShow"]; return null;
                case "pollMonitoring": return Poll();
                case "subscribeMonitoringSubject": Subscriptions.Add((string)p["subject"]); return null;

                case "loadProject":
                    Load((string)p["path"]);
                    foreach (Entry t in All("timeline")) Event("timelineAdded", t.Handle);
                    return null;
                case "saveProject": Save(ProjectPath); return null;
                case "saveProjectAs": Save((string)p["path"]); ProjectPath = (string)p["path"]; return null;
                case "closeApp":
                    if ((bool)p["saveProject"]) Save(ProjectPath);
                    Stop();
                    return null;

                case "getTimelines": return Handles(Children(Model, "timelines"));
                case "getTimelineFromName": return Named(Children(Model, "timelines"), p["name"]);
                case "getTimelineAtIndex": return At(Children(Model, "timelines"), p["index"]);
                case "getNodeFromId": return All("node").First(n => (double)n.Obj["id"] == (double)p["id"]).Handle;
                case "getScreens": return Handles(Children(Model, "screens"));
                case "getScreenNames": return new JArray(Children(Model, "screens").Select(s => s.Obj["name"]));
                case "getScreenWithName": return Named(Children(Model, "screens"), p["name"]);
                case "setNamedScreenPosition": entries[Named(Children(Model, "screens"), p["name"])].Obj["position"] = Without(p, "name"); return null;
                case "setCameraPositionWithLookAt": obj["cameraPosition"] = Without(p, "handle"); return null;
                case "getFirstTimelineWithHomeScreen":
                    return Children(Model, "timelines").First(t => (string)t.Obj["homeScreen"] == (string)p["screenName"]).Handle;
                case "getProjectors": return Handles(Children(Model, "projectors"));
                case "getProjectorNames": return new JArray(Children(Model, "projectors").Select(s => s.Obj["name"]));
                case "getProjectorWithName": return Named(Children(Model, "projectors"), p["name"]);
                case "getResources": return Handles(e == null ? All("resource") : Children(obj, "resources"));
                case "getResourceFolderWithNamePath":
                    return All("folder").First(f => NamePath(f) == ((string)p["namePath"]).Trim('/')).Handle;
                case "getResourceAtIndex": return At(Children(obj, "resources"), p["index"]);
                case "addResource":
                    string file = (string)p["path"];
                    return Create(e, "resources", new JObject
                    {
                        { "name", Path.GetFileName(file) }, { "id", All("resource").Max(r => (long)r.Obj["id"]) + 1 }, { "dmxId", 0 }, { "path", file },
                    });
                case "getThumbnailAsBase64": return Convert.ToBase64String(File.ReadAllBytes(Path.Combine(baseDir, (string)obj["path"])));
                case "getJsonDescrip": return (obj ?? Model["resourceFolders"]).ToString(Formatting.None);
                case "getConveyor": return Named(Children(Model, "conveyors"), p["conveyorName"]);
                case "registerParam": return Resolve((string)p["instancePath"]);
                case "registerScreen": return Named(Children(Model, "screens"), p["name"]);
                case "getHandleFromInstancePath": return Resolve((string)p["instancePath"]);
                case "getInstancePath": return InstancePath(e);
                case "getAttributes":
                    return new JObject(obj.Properties().Where(a => a.Value.Type != JTokenType.Array && a.Name != "time").Select(a => new JProperty(a.Name, a.Value)));

                case "getLayers": return Handles(Children(obj, "layers"));
                case "getLayerAtIndex": return At(Children(obj, "layers"), p["index"]);
                case "createLayer":
                    return Create(e, "layers", new JObject
                    {
                        { "name", "Layer " + (((JArray)obj["layers"]).Count + 1) }, { "opacity", 1.0 }, { "transportMode", 1 }, { "transportLoop", false },
                        { "isLayerMuted", false }, { "nodes", new JArray() }, { "clips", new JArray() },
                    });
                case "getCues": return Handles(Children(obj, "cues"));
                case "getCueAtIndex": return At(Children(obj, "cues"), p["index"]);
                case "getCueFromName": return Named(Children(obj, "cues"), p["name"]);
                case "getCueFromNumber": return Children(obj, "cues").First(c => (int)c.Obj["number"] == (int)p["number"]).Handle;
                case "createCue":
                    long cue = Create(e, "cues", new JObject
                    {
                        { "name", p["name"] }, { "number", ((JArray)obj["cues"]).Count + 1 }, { "time", p["time"] }, { "operation", p["operation"] },
                        { "jumpMode", 0 }, { "jumpGoalTime", 0 }, { "jumpGoalLabel", "" },
                    });
                    Event("cueAdded", cue);
                    return cue;
                case "removeThis":
                    obj.Remove();
                    entries.Remove(e.Handle);
                    if (e.Kind == "cue" || e.Kind == "timeline") Event(e.Kind + "Removed", e.Handle);
                    return null;

                case "setCurrentFrame": obj["currentTime"] = p["time"]; return true;
                case "blendToTime": obj["currentTime"] = p["goalTime"]; return null;
                case "moveToNextCue":
                case "moveToPreviousCue":
                    double current = (double)obj["currentTime"];
                    double target = name == "moveToNextCue"
                        ? NextCueTime(e, t => t > current)
                        : ((JArray)obj["cues"]).Select(c => (double)c["time"]).Where(t => t < current).DefaultIfEmpty(double.NaN).Max();
                    if (!double.IsNaN(target)) obj["currentTime"] = target;
                    return null;
                case "apply": Apply(e); return null;
                case "getJumpGoalCue": return byObject[JumpGoalCue(e)].Handle;
                case "blendToThis": Up(e, "timeline").Obj["currentTime"] = obj["time"]; return null;
                case "getTimeline": return Up(e, "timeline").Handle;

                case "getNodes": return Handles(Children(obj, "nodes"));
                case "getNodeWithName": return Named(Children(obj, "nodes"), p["name"]);
                case "getParamWithName": return Named(Children(obj, "params"), p["name"]);
                case "getParameters": return Handles(Children(obj, "params"));
                case "setValues":
                    List<Entry> parameters = Children(obj, "params").ToList();
                    for (int i = 0; i < parameters.Count && i < p["values"].Count(); i++) parameters[i].Obj["value"] = p["values"][i];
                    return null;
                case "setTransport": obj["transportMode"] = p["mode"]; obj["transportLoop"] = p["loop"]; return null;
                case "muteLayer": obj["isLayerMuted"] = true; return null;
                case "unMuteLayer": obj["isLayerMuted"] = false; return null;
                case "assignResource": obj[e.Kind == "clip" ? "resource" : "assignedResource"] = p["id"] ?? p["resId"]; return null;
                case "getAssignedResource": return All("resource").First(r => (double)r.Obj["id"] == (double)obj["assignedResource"]).Handle;
                case "createClip":
                case "createClipAtTime":
                    long id = All("clip").Select(c => (long)c.Obj["id"]).DefaultIfEmpty(600).Max() + 1;
                    return Create(e, "clips", new JObject { { "name", "Clip " + id }, { "id", id }, { "time", p["time"] ?? 0 }, { "duration", 0 } });
                case "getClipAtIndex": return At(Children(obj, "clips"), p["index"]);
                case "setFontWithName": obj["fontName"] = p["fontName"]; return null;
                case "setFontWithPath": obj["fontPath"] = p["fontPath"]; return null;
                case "setPosRotScale":
                    obj["position"] = new JObject(p.Properties().Where(a => a.Name.EndsWith("Pos")).Select(a => new JProperty(a.Name, a.Value)));
                    obj["rotation"] = new JObject(p.Properties().Where(a => a.Name.EndsWith("Rot")).Select(a => new JProperty(a.Name, a.Value)));
                    obj["scale"] = new JObject(p.Properties().Where(a => a.Name.EndsWith("Scale")).Select(a => new JProperty(a.Name, a.Value)));
                    return null;
            }

            if (obj == null) throw new ArgumentException("no handle for " + method);
            if (Recorded.Contains(name))
            {
                obj[name] = Without(p, "handle");
                return null;
            }
            string key = char.ToLower(name[3]) + name.Substring(4);
            if (name.StartsWith("get"))
            {
                if (obj[key] == null) throw new ArgumentException(e?.Kind + " has no " + key);
                return obj[key];
            }
            JObject values = Without(p, "handle", "apEntityThisHandle");
            obj[key] = values.Count == 1 ? values.Properties().First().Value : values;
            if (e?.Kind == "cue") Event("cueChanged", e.Handle);
            return true;
        }

        private long Resolve(string instancePath)
        {
            Entry found = entries.Values.FirstOrDefault(e => InstancePath(e) == instancePath);
            if (found == null) throw new ArgumentException("no object at " + instancePath);
            return found.Handle;
        }

        /// <summary>
        /// Moves the cue's timeline to the cue and carries out its operation: 1 play, 2 pause,
        /// 3 stop, 4 jump to the goal time (jump mode 1) or to the cue named by the goal label.
        /// </summary>
        private void Apply(Entry cue)
        {
            JObject timeline = Up(cue, "timeline").Obj;
            timeline["currentTime"] = cue.Obj["time"];
            int operation = (int)cue.Obj["operation"];
            if (operation >= 1 && operation <= 3) timeline["transportMode"] = operation;
            if (operation == 4)
            {
                timeline["currentTime"] = (int)cue.Obj["jumpMode"] == 1
                    ? cue.Obj["jumpGoalTime"]
                    : JumpGoalCue(cue)["time"];
            }
        }

        /// <summary>
        /// The cue of the same timeline that the cue's jump goal label names.
        /// </summary>
        private JObject JumpGoalCue(Entry cue)
        {
            return (JObject)Up(cue, "timeline").Obj["cues"].First(c => (string)c["name"] == (string)cue.Obj["jumpGoalLabel"]);
        }
    }
}
