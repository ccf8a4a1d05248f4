/*
 * Turns the timeline calls of a remote control interface into C# methods that each build one
 * request, send it over a shared client and decode the reply. A method creates a Helper.ByteUtil
 * and writes a command id, a dotted method path that ends in the method's own name (taken by
 * reflection), and its named parameters; most methods then close the parameter block with
 * endparams. It then replaces the message with what c.Send returns and reads it with the reader
 * for its return type. The nested Timeline, Layer, TimelineTime, Clip, Node, Param and Cue classes
 * inherit from Timelines to reach the client field c through the base constructor. Objects are
 * addressed by long handles the server returns, and most parameterless methods read the static
 * Timelines.handle. A caller therefore first gets a handle from a lookup such as
 * getTimelineFromName or getLayers, stores it in Timelines.handle, and then calls the matching
 * class.
 */
using DalraNia.client;
using System.Collections.Generic;

namespace DalraNia.Pixera
{
    /// <summary>
    /// Entry point for the timeline part of the control interface. Every request is built the same
    /// way: command id, then the dotted method path, then the named parameters, then endparams, and
    /// the reply from the client is read back with the reader that matches the return type.
    /// </summary>
    public class Timelines
    {
        /// <summary>
        /// Client connection shared by the nested classes through the base constructor. Every call
        /// in this file goes through its Send and reads the reply it returns.
        /// </summary>
        private PIXERA c;
        /// <summary>
        /// Static, so there is one value per process, shared by every Timelines, Timeline, Layer,
        /// Clip, Node, Param and Cue instance. Setting it for one object changes the target of
        /// every parameterless call on all the others, so set it right before the call that uses
        /// it.
        /// </summary>
        public static long handle;
        /// <summary>
        /// Static like handle and shared by all instances. Nothing in this file reads or writes it.
        /// </summary>
        public static List<long> handle_list;
        /// <summary>
        /// Keeps the client so the nested classes can use it through their base constructor.
        /// </summary>
        public Timelines(PIXERA client)
        {
            // c is an instance field, unlike handle and handle_list, so each object keeps its own
            // reference to the client it was built with. A null client is stored as it is, and the
            // first method call on the object then throws a NullReferenceException at c.Send.
            this.c = client;
        }
        /// <summary>
        /// Calls on a single timeline. Methods without a handle argument target the shared static
        /// Timelines.handle. The overloads that take a handle leave that static value untouched.
        /// </summary>
        public class Timeline : Timelines
        {
            /// <summary>
            /// Only passes the client through, so every nested instance talks over the same
            /// connection as the one it was built from.
            /// </summary>
            public Timeline(PIXERA client) : base(client) { }

            /// <summary>
            /// Sends the request and ignores the reply. Once the server has removed the timeline,
            /// Timelines.handle still holds its handle until the caller changes it.
            /// </summary>
            public void removeThis()
            {
                // A fresh message is built on every call, so no request bytes carry over from one
                // call to the next. The only state shared between calls is the static handle.
                Helper.ByteUtil msg = new Helper.ByteUtil();
                // The command id is the first thing written, cast from the cmd enum to int, and
                // the method path follows it.
                msg.writeID((int)cmd.Timelines.Timeline.Remove);

                // The method path is built from the C# method's own name through reflection.
                // Renaming this method changes the string sent on the wire, so names must match
                // the server's method names exactly, including their casing.
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Parameters go out in the order they are written, and endparams must come after
                // the last one and before Send. A parameter written after endparams is not part of
                // the parameter block.
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();

                // Send returns a new message holding the reply, and it replaces the request. For
                // void calls the reply is received but not inspected, so a failure on the server
                // is not reported to the caller.
                msg = c.Send(msg);

            }

            /// <summary>
            /// Returns the reply parsed as a JSON object. Its keys are whatever the server sends.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject getAttributes()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.Remove);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Timelines.handle is read as this line runs and its long value is written into
                // the message. Changing the static field after this point does not alter the
                // request already being built.
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // readJson turns the reply into a JObject. A missing key returns null from the
                // JObject indexer instead of throwing, so callers should check the values they
                // take from it.
                return msg.readJson();
            }
            /// <summary>
            /// Same request as the parameterless overload, but with an explicit handle. Both
            /// overloads send the same method path because reflection returns the same name for
            /// each.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject getAttributes(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.Remove);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Inside this overload the parameter named handle hides the static field of the
                // same name, so the argument is what goes on the wire. Reaching the static value
                // here would need the qualified name Timelines.handle.
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readJson();
            }

            /// <summary>
            /// time is sent as an int under the key "time". The bool reply is the server's success
            /// flag.
            /// </summary>
            public bool setCurrentFrame(int time)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.Remove);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The frame goes out as an int under the key "time", after the handle. For
                // example, setCurrentFrame(250) writes the handle and then the int 250.
                msg.writeParamsInt("time", time);
                msg.endparams();
                msg = c.Send(msg);
                // readBool decodes the reply into the returned flag. Nothing here retries or
                // throws when it is false.
                return msg.readBool();
            }

            /// <summary>
            /// Reads the reply as a double. Units are whatever the server reports.
            /// </summary>
            public double getCurrentTime()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetCurrentTime);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // readDouble returns the reply value with no conversion, so any scaling or unit
                // handling is left to the caller.
                return msg.readDouble();
            }

            /// <summary>
            /// mode is an int but is written with writeParamsLong, so it is widened to a long on
            /// the wire. Any int value fits.
            /// </summary>
            public bool setTransportMode(int mode)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.SetTransportMode);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // Widened from int to long. The value is unchanged, only the encoded width
                // differs.
                msg.writeParamsLong("mode", mode);
                msg.endparams();
                msg = c.Send(msg);
                // The bool reply is returned as it is. For example, setTransportMode(2) sends the
                // long 2 and returns whatever flag comes back.
                return msg.readBool();
            }

            /// <summary>
            /// Returns the reply read as a double without rounding, so a reply of 29.97 comes back
            /// as 29.97. Here GetCurrentMethod().Name yields "getFps", so the path written below
            /// ends in ".Timeline.getFps".
            /// </summary>
            public double getFps()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetFps);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// Reads the reply as a string for the timeline in Timelines.handle. Layer, Node, Param
            /// and Cue each have their own getName, whose path differs only in the class segment.
            /// </summary>
            public string getName()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetName);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// Fire-and-forget. The reply is read off the connection but ignored.
            /// </summary>
            public void store()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.Store);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Returns the handles of the timeline's layers as a list of longs. An empty list means
            /// no layers were returned.
            /// </summary>
            public List<long> getLayers()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetLayers);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // readListLong decodes the reply into a List<long> of layer handles in reply
                // order. To act on one of them, store it in Timelines.handle and use the Layer
                // class.
                return msg.readListLong();
            }
            /// <summary>
            /// This overload names the timeline directly. It can list the layers of one timeline
            /// while Timelines.handle holds some other handle, such as a layer that is being
            /// edited.
            /// </summary>
            public List<long> getLayers(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetLayers);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readListLong();
            }
            /// <summary>
            /// index is sent as an int. The returned long is a layer handle, which can be put into
            /// Timelines.handle before calling Layer methods.
            /// </summary>
            public long getLayerAtIndex(int indexLayer)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetLayers);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The position is written as an int under "index". Negative or out-of-range values
                // are not checked here and reach the server unchanged.
                msg.writeParamsInt("index", indexLayer);
                msg.endparams();
                msg = c.Send(msg);
                // The reply is read as a single long layer handle, not as a list as in getLayers.
                return msg.readLong();
            }

            /// <summary>
            /// Returns nothing, so the new layer's handle has to be found afterwards, for example
            /// through getLayers.
            /// </summary>
            public void createLayer()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.createLayer);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // The new layer belongs to whichever timeline handle Timelines.handle holds when
                // this line runs.
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Returns cue handles. Use getCueAtIndex, getCueFromName or getCueFromNumber to pick a
            /// single cue instead.
            /// </summary>
            public List<long> getCues()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetCues);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The cue handles come back in reply order. Each one can be stored in
                // Timelines.handle before Cue methods are called on it.
                return msg.readListLong();
            }

            /// <summary>
            /// Picks one cue of the timeline in Timelines.handle by position. indexCue goes out as
            /// an int under "index", the same key getLayerAtIndex uses, and the reply is read as a
            /// long cue handle.
            /// </summary>
            public long getCueAtIndex(int indexCue)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetCueAtIndex);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsInt("index", indexCue);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Looks a cue up by its name on the timeline in Timelines.handle. The result is a cue
            /// handle for use with the Cue class.
            /// </summary>
            public long getCueFromName(string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetCueFromName);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The name is written as a string after the handle. Matching rules, such as case
                // sensitivity, are applied by the server, not here.
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Looks a cue up by the int that Cue.setNumber writes and Cue.getNumber reads. For
            /// example, getCueFromNumber(5) sends the timeline handle and then the int 5 under
            /// "number", and reads the reply as a long.
            /// </summary>
            public long getCueFromNumber(int number)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.GetCueFromNumber);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsInt("number", number);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Parameters go out as name, time, operation, in that order. operation is a plain int
            /// whose meaning is defined by the server. Returns the new cue's handle.
            /// </summary>
            public long createCue(string name, double time, int operation)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsString("name", name);
                msg.writeParamsDouble("time", time);
                // For example, createCue("Intro", 12.5, 1) writes the handle, the string "Intro",
                // the double 12.5 and the int 1, in that order.
                msg.writeParamsInt("operation", operation);
                msg.endparams();
                msg = c.Send(msg);
                // Storing the returned cue handle in Timelines.handle makes the Cue methods target
                // it. The parameterless Timeline methods then no longer point at this timeline
                // until the field is set back.
                return msg.readLong();
            }

            /// <summary>
            /// Sends only the timeline handle. Which cue becomes current is decided by the server.
            /// </summary>
            public void moveToNextCue()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Only the timeline handle is sent. The reply is taken off the connection by Send
                // but never read.
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Same shape as moveToNextCue: only the timeline handle is sent and the reply is
            /// discarded. The new position can only be learned by reading it back, for example with
            /// getCurrentTime.
            /// </summary>
            public void moveToPreviousCue()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Sends only the timeline handle and ignores the reply, so nothing here tells the
            /// caller which cue was affected.
            /// </summary>
            public void ignoreNextCue()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// goalTime and blendDuration are both doubles, sent in that order after the handle.
            /// </summary>
            public void blendToTime(double goalTime, double blendDuration)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // goalTime is written before blendDuration. For example, blendToTime(30.0, 2.5)
                // sends 30.0 and then 2.5, in the server's time units.
                msg.writeParamsDouble("goalTime", goalTime);
                msg.writeParamsDouble("blendDuration", blendDuration);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// value is sent unchanged. Any range limit is applied by the server, not here.
            /// </summary>
            public void setOpacity(double value)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The double is written under "value" after the handle. The reply is received but
                // not read, so an out-of-range value gives no feedback here.
                msg.writeParamsDouble("value", value);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Overload with an explicit timeline handle. Like the parameterless version, it
            /// discards the reply and leaves Timelines.handle unchanged.
            /// </summary>
            public void setOpacity(long handle, double value)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsDouble("value", value);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Reads the current value as a double from the server. Nothing set through setOpacity
            /// is cached locally, so each call makes a round trip.
            /// </summary>
            public double getOpacity()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// Same request as getOpacity() but for the timeline named by the argument. The static
            /// field is neither read nor changed.
            /// </summary>
            public double getOpacity(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Timeline.CreateCue);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// Takes no handle. The server resolves the path string to a handle. The key is
            /// "instancePath", as in the other getHandleFromInstancePath calls.
            /// </summary>
            public long getHandleFromInstancePath(string instancePath)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Modules.GetModule);
                msg.writeMethode("Pixera.Timelines.Timeline." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Only "instancePath" is written, with no handle before it. That is why this
                // lookup works before any handle is known.
                msg.writeParamsString("instancePath", instancePath);
                msg.endparams();
                msg = c.Send(msg);
                // The reply is read as a long handle, which can then be stored in Timelines.handle
                // for later parameterless calls.
                return msg.readLong();
            }
        }

        /// <summary>
        /// Calls on one layer. Like Timeline, the parameterless overloads read the shared static
        /// Timelines.handle, so it must hold a layer handle, not a timeline handle, before they are
        /// called.
        /// </summary>
        public class Layer : Timelines
        {
            /// <summary>
            /// Same pass-through constructor as Timeline. A Layer object holds no layer handle of
            /// its own and reads Timelines.handle.
            /// </summary>
            public Layer(PIXERA client) : base(client) { }

            /// <summary>
            /// Removes the layer whose handle is in Timelines.handle and discards the reply. The
            /// static field still holds that handle afterwards.
            /// </summary>
            public void removeThis()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Returns node handles for use with the Node class.
            /// </summary>
            public List<long> getNodes()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // Node handles come back in reply order. Store one in Timelines.handle, or pass it
                // to a Node overload that takes a handle, to work with it.
                return msg.readListLong();
            }

            /// <summary>
            /// Looks up a node by name on the layer in Timelines.handle. The returned long is a
            /// node handle.
            /// </summary>
            public long getNodeWithName(string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The name string follows the layer handle. The reply is one long, so if several
                // nodes share a name, the server decides which one is returned.
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Explicit-handle version of getNodeWithName. It sends the given layer handle and the
            /// name, and it does not touch Timelines.handle.
            /// </summary>
            public long getNodeWithName(long handle, string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Looks up a parameter by name directly on the layer in Timelines.handle and reads the
            /// reply as a long handle for the Param class. Node.getParamWithName sends the same
            /// parameters under a path whose segment is Node.
            /// </summary>
            public long getParamWithName(string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Same lookup with the layer handle passed in, so the static field can keep pointing
            /// elsewhere.
            /// </summary>
            public long getParamWithName(long handle, string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Returns the handle of the layer's timeline. Putting it into Timelines.handle
            /// switches every parameterless call to that timeline.
            /// </summary>
            public long getTimeline()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The timeline handle is returned but not stored. Assigning it to Timelines.handle
                // is left to the caller.
                return msg.readLong();
            }

            /// <summary>
            /// Sends the new name for the layer in Timelines.handle and discards the reply. Unlike
            /// Cue.setName, it returns no success flag.
            /// </summary>
            public void setName(string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Reads the layer's name as a string. The path ends in Layer.getName, which is how the
            /// server tells it apart from the other getName calls.
            /// </summary>
            public string getName()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// Overload that reads the name of the layer given by the argument instead of the
            /// static field.
            /// </summary>
            public string getName(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// Returns the raw reply as a string. It is not parsed here, unlike getAttributes,
            /// which returns a JObject.
            /// </summary>
            public string getJsonDescrip()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The string is returned unparsed. A caller that needs structure can pass it to
                // JObject.Parse.
                return msg.readString();
            }

            /// <summary>
            /// Explicit-handle version of getJsonDescrip, returning the raw string for the given
            /// layer.
            /// </summary>
            public string getJsonDescrip(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// Layer version of setOpacity. It writes the handle and the double "value", with the
            /// path segment Layer, and ignores the reply.
            /// </summary>
            public void setOpacity(double value)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsDouble("value", value);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Sets the value on the layer given by the argument. Timelines.handle is left as it
            /// was.
            /// </summary>
            public void setOpacity(long handle, double value)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsDouble("value", value);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Reads the layer's value back as a double from the server on each call.
            /// </summary>
            public double getOpacity()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// Explicit-handle read. Combined with setOpacity(long, double), it works on one layer
            /// without using the static field.
            /// </summary>
            public double getOpacity(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// Only a handle overload exists, so muting never reads the static Timelines.handle.
            /// </summary>
            public void muteLayer(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // The argument is the only handle written. Timelines.handle is never consulted by
                // this method.
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Counterpart of muteLayer with the same single handle argument. To check the effect,
            /// pass the same handle to getIsLayerMuted(long).
            /// </summary>
            public void unMuteLayer(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// The parameterless version reads Timelines.handle. muteLayer and unMuteLayer do not,
            /// so the two sides can point at different layers.
            /// </summary>
            public bool getIsLayerMuted()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The bool is read straight from the reply.
                return msg.readBool();
            }

            /// <summary>
            /// Pairs with muteLayer and unMuteLayer because all three take the handle explicitly.
            /// For example, muteLayer(h) followed by getIsLayerMuted(h) asks about the same layer
            /// whatever Timelines.handle holds.
            /// </summary>
            public bool getIsLayerMuted(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Writes mode and then loop after the handle. The names and order of the parameters
            /// are what the server receives.
            /// </summary>
            public void setTransport(int mode, bool loop)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsInt("mode", mode);
                // For example, setTransport(1, true) writes the handle, the int 1 and the bool
                // true. Timeline.setTransportMode, by contrast, widens its mode to a long.
                msg.writeParamsBoolean("loop", loop);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Here the mode is sent under the key "mode", as in the overload without a handle.
            /// </summary>
            public void setTransport(long handle, int mode, bool loop)
            {
                // Explicit-handle version. It writes the same mode and loop values after the given
                // layer handle and discards the reply.
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsInt("mode", mode);
                msg.writeParamsBoolean("loop", loop);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Reads the mode as an int with readInt, the same width that setTransport writes.
            /// </summary>
            public int getTransportMode()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readInt();
            }

            /// <summary>
            /// Reads the mode of the layer named by the argument, as an int.
            /// </summary>
            public int getTransportMode(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readInt();
            }

            /// <summary>
            /// Reads the loop flag that setTransport sends as its last parameter.
            /// </summary>
            public bool getTransportLoop()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Explicit-handle read of the loop flag.
            /// </summary>
            public bool getTransportLoop(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.Remove);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// id is passed as a JToken and written as-is, so its JSON shape must be what the
            /// server expects for a resource id.
            /// </summary>
            public void assignResource(Newtonsoft.Json.Linq.JToken id)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.AssignResource);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The token is written under "id" as the caller built it. Nothing here converts
                // its JSON type, so a number, a string and an object each produce a different
                // payload.
                msg.writeParamsToken("id", id);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Same as assignResource(JToken) but for the layer given by the argument.
            /// </summary>
            public void assignResource(long handle, Newtonsoft.Json.Linq.JToken id)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.AssignResource);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsToken("id", id);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Returns the assigned resource as a long, even though assignResource takes a JToken.
            /// </summary>
            public long getAssignedResource()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.AssignResource);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The reply is read with readLong, so a reply that is not a long-shaped value is
                // decoded by ByteUtil's own rules.
                return msg.readLong();
            }

            /// <summary>
            /// Explicit-handle read of the assigned resource.
            /// </summary>
            public long getAssignedResource(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.AssignResource);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Returns the new clip's handle. createClipAtTime additionally sends a position as a
            /// double.
            /// </summary>
            public long createClip()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.CreateClip);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // The clip is created on the layer in Timelines.handle, so that field must hold a
                // layer handle here, not a clip or timeline handle.
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Like createClip, with one extra double under "time". For example,
            /// createClipAtTime(10.0) sends the layer handle and then 10.0, and reads the reply as
            /// a long clip handle.
            /// </summary>
            public long createClipAtTime(double time)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.CreateClipAtTime);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsDouble("time", time);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// index is an int but is written with writeParamsDouble, so it goes out as a
            /// floating-point number. Every int converts to a double exactly.
            /// </summary>
            public long getClipAtIndex(int index)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.CreateClipAtTime);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // For example, index 3 is written as the double 3.0 under "index".
                msg.writeParamsDouble("index", index);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Explicit-handle version of getClipAtIndex. It sends the index as a double as well.
            /// </summary>
            public long getClipAtIndex(long handle, int index)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.CreateClipAtTime);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsDouble("index", index);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Resolves an instance path string to a layer handle without using Timelines.handle.
            /// </summary>
            public long getHandleFromInstancePath(string instancePath)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Modules.GetModule);
                msg.writeMethode("Pixera.Timelines.Layer." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Only the path string is sent, so this works without any handle set. The path
                // segment Layer is what separates it from the other instance-path lookups.
                msg.writeParamsString("instancePath", instancePath);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }
        }

        /// <summary>
        /// Wraps a single setter that takes an int and returns the reply as a double.
        /// </summary>
        public class TimelineTime : Timelines
        {
            /// <summary>
            /// Pass-through constructor. Like the other nested classes, it keeps only the client.
            /// </summary>
            public TimelineTime(PIXERA client) : base(client) { }

            /// <summary>
            /// Sends the int under "value" together with Timelines.handle, under a path whose
            /// segment is TimelineTime. For example, setValue(100) writes the handle and the int
            /// 100, and the double read from the reply is returned.
            /// </summary>
            public double setValue(int value)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.GetClipAtIndex);
                msg.writeMethode("Pixera.Timelines.TimelineTime." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsInt("value", value);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }
        }

        /// <summary>
        /// Calls on one clip. They use the shared static Timelines.handle, so it must hold a clip
        /// handle.
        /// </summary>
        public class Clip : Timelines
        {
            /// <summary>
            /// Clip objects carry no clip handle of their own. They read Timelines.handle like the
            /// other nested classes.
            /// </summary>
            public Clip(PIXERA client) : base(client) { }
            /// <summary>
            /// Removes the clip in Timelines.handle and discards the reply. The static field is not
            /// cleared.
            /// </summary>
            public void removeThis()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.GetClipAtIndex);
                msg.writeMethode("Pixera.Timelines.Clip." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// The id is read back as a double, not a long. Timelines.getNodeFromId also takes a
            /// double.
            /// </summary>
            public double getId()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Layer.GetClipAtIndex);
                msg.writeMethode("Pixera.Timelines.Clip." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // readDouble returns the id unchanged, so it can be handed to getNodeFromId as it
                // is.
                return msg.readDouble();
            }

            /// <summary>
            /// Returns the clip's timeline handle, read as a long. Layer, Node and Cue have
            /// getTimeline methods that also read a long.
            /// </summary>
            public long getTimeline()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetTimeline);
                msg.writeMethode("Pixera.Timelines.Clip." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Time and duration are doubles, in the server's time units.
            /// </summary>
            public double getTime()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetTime);
                msg.writeMethode("Pixera.Timelines.Clip." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The start position comes back as a double with no rounding.
                return msg.readDouble();
            }

            /// <summary>
            /// Reads the clip length as a double. Adding it to getTime gives the end position when
            /// both use the same units, for example a start of 4.0 and a duration of 6.5 give 10.5.
            /// </summary>
            public double getDuration()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetDuration);
                msg.writeMethode("Pixera.Timelines.Clip." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// The resource is sent under the key "resId", unlike Layer.assignResource, which uses
            /// "id".
            /// </summary>
            public void assignResource(Newtonsoft.Json.Linq.JToken resId)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.AssingResource);
                msg.writeMethode("Pixera.Timelines.Clip." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The token is written without conversion. As with Layer.assignResource, its JSON
                // type is chosen by the caller.
                msg.writeParamsToken("resId", resId);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Explicit-handle version. It writes the given clip handle and then the token under
            /// "resId".
            /// </summary>
            public void assignResource(long handle, Newtonsoft.Json.Linq.JToken resId)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.AssingResource);
                msg.writeMethode("Pixera.Timelines.Clip." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsToken("resId", resId);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Writes the handle, then namePath, time and value under their own names.
            /// </summary>
            public void createEvent(string namePath, double time, double value)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.CreateEvent);
                msg.writeMethode("Pixera.Timelines.Clip." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsString("namePath", namePath);
                msg.writeParamsDouble("time", time);
                // For example, createEvent("a.b", 5.0, 0.75) writes the handle, the string "a.b",
                // 5.0 and 0.75, in that order. The reply is not read.
                msg.writeParamsDouble("value", value);
                msg.endparams();
                msg = c.Send(msg);
            }


        }

        /// <summary>
        /// Calls on one node. getParameters returns handles for use with the Param class.
        /// </summary>
        public class Node : Timelines
        {
            /// <summary>
            /// Pass-through constructor. The node to act on comes from Timelines.handle or from a
            /// handle argument.
            /// </summary>
            public Node(PIXERA client) : base(client) { }

            /// <summary>
            /// Returns the parameter handles of the node in Timelines.handle. Each one can go into
            /// Timelines.handle or be passed to a Param overload that takes a handle.
            /// </summary>
            public List<long> getParameters()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetParameters);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readListLong();
            }

            /// <summary>
            /// Lists the parameters of the node given by the argument, leaving the static field
            /// alone.
            /// </summary>
            public List<long> getParameters(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetParameters);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readListLong();
            }

            /// <summary>
            /// Reads the node name as a string. The path ends in Node.getName.
            /// </summary>
            public string getName()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetParameters);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// Explicit-handle version of Node.getName.
            /// </summary>
            public string getName(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetParameters);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// Name lookup among the node's parameters. The reply is a long handle for use with
            /// Param.
            /// </summary>
            public long getParamWithName(string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetParameters);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Same lookup on the node given by the argument.
            /// </summary>
            public long getParamWithName(long handle, string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetParameters);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// The values are sent as one list under "values". Their order and count are passed
            /// through unchanged.
            /// </summary>
            public void setValues(List<double> values)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.SetValues);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The list is written as one parameter. For example, [1.0, 0.5, 0.0] goes out as
                // three doubles in that order, and an empty list goes out as an empty list.
                msg.writeParamsListDouble("values", values);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Explicit-handle version of setValues. The reply is discarded here as well.
            /// </summary>
            public void setValues(long handle, List<double> values)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.SetValues);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsListDouble("values", values);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Returns the handle of the timeline the node belongs to.
            /// </summary>
            public long getTimeline()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetNodeTimeline);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The handle is returned but not stored. Assign it to Timelines.handle before
                // calling Timeline methods.
                return msg.readLong();
            }

            /// <summary>
            /// Resolves an instance path under the Node path segment without sending any handle.
            /// The reply is read as a long.
            /// </summary>
            public long getHandleFromInstancePath(string instancePath)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Modules.GetModule);
                msg.writeMethode("Pixera.Timelines.Node." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsString("instancePath", instancePath);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }
        }

        /// <summary>
        /// Calls on one parameter. The parameterless overloads read the shared static
        /// Timelines.handle, so it must hold a parameter handle.
        /// </summary>
        public class Param : Timelines
        {
            /// <summary>
            /// Pass-through constructor. The parameter to act on comes from Timelines.handle or
            /// from a handle argument.
            /// </summary>
            public Param(PIXERA client) : base(client) { }

            /// <summary>
            /// Reads the parameter name as a string from the reply.
            /// </summary>
            public string getName()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// Explicit-handle version of Param.getName.
            /// </summary>
            public string getName(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// The reply is read as a bool.
            /// </summary>
            public bool getIsChannel()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The flag comes straight from readBool with no further checks.
                return msg.readBool();
            }

            /// <summary>
            /// Sets one double on the parameter in Timelines.handle and discards the reply.
            /// Node.setValues sends a whole list to a node instead.
            /// </summary>
            public void setValue(double value)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsDouble("value", value);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Sets the value on the parameter given by the argument, leaving Timelines.handle
            /// unchanged.
            /// </summary>
            public void setValue(long handle, double value)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.writeParamsDouble("value", value);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Reads the current value of the parameter as a double on each call. Nothing is
            /// cached.
            /// </summary>
            public double getValue()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// Explicit-handle read of the parameter value.
            /// </summary>
            public double getValue(long handle)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// The order of the parameters on the wire is mode, speed, loop, inpoint, outpoint.
            /// inpoint and outpoint are ints, while speed is a double.
            /// </summary>
            public void setTransportAttributes(int mode, double speed, bool loop, int inpoint, int outpoint)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsInt("mode", mode);
                msg.writeParamsDouble("speed", speed);
                msg.writeParamsBoolean("loop", loop);
                msg.writeParamsInt("inpoint", inpoint);
                // For example, setTransportAttributes(1, 1.0, false, 0, 250) writes 1, 1.0, false,
                // 0 and 250 after the handle.
                msg.writeParamsInt("outpoint", outpoint);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Parses the reply into a JObject, as Timeline.getAttributes and Cue.getAttributes do.
            /// Only the path segment differs.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject getAttributes()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.GetTimeline.GetName);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readJson();
            }

            /// <summary>
            /// Instance-path lookup under the Param segment. No handle is sent and the reply is
            /// read as a long.
            /// </summary>
            public long getHandleFromInstancePath(string instancePath)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Modules.GetModule);
                msg.writeMethode("Pixera.Timelines.Param." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsString("instancePath", instancePath);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }
        }

        /// <summary>
        /// Calls on one cue. Most methods read the shared static Timelines.handle. blendToThis is
        /// the exception and takes the handle as an argument.
        /// </summary>
        public class Cue : Timelines
        {
            /// <summary>
            /// Pass-through constructor. Most Cue calls read the cue handle from Timelines.handle.
            /// </summary>
            public Cue(PIXERA client) : base(client) { }

            /// <summary>
            /// Removes the cue in Timelines.handle and discards the reply. A handle obtained
            /// earlier from getCues still holds the removed value.
            /// </summary>
            public void removeThis()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.Remove);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Sends only the cue handle and discards the reply. Unlike blendToThis, it takes no
            /// duration and reads the cue from Timelines.handle.
            /// </summary>
            public void apply()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.Remove);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Uses only the handle argument, never Timelines.handle.
            /// </summary>
            public void blendToThis(long handle, double blendDuration)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.Remove);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", handle);
                // For example, blendToThis(h, 1.5) writes h and then 1.5 under "blendDuration".
                msg.writeParamsDouble("blendDuration", blendDuration);
                msg.endparams();
                msg = c.Send(msg);
            }

            /// <summary>
            /// Parses the cue's reply into a JObject. The available keys come from the server.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject getAttributes()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.Remove);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readJson();
            }

            /// <summary>
            /// Reads back the handle of the cue's timeline. Storing it in Timelines.handle lets the
            /// Timeline methods act on the timeline of the current cue.
            /// </summary>
            public long getTimeline()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.Remove);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }

            /// <summary>
            /// Reads the cue's index as an int with readInt.
            /// </summary>
            public int getIndex()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.GetIndex);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readInt();
            }

            /// <summary>
            /// Reads the cue name as a string. setName below writes it.
            /// </summary>
            public string getName()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.GetIndex);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// The bool reply is the server's answer to the rename.
            /// </summary>
            public bool setName(string name)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetName);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The new name is written as a string after the cue handle.
                msg.writeParamsString("name", name);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Reads the operation as an int, the same type that createCue and setOperation send
            /// under "operation".
            /// </summary>
            public int getOperation()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.GetOperation);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readInt();
            }

            /// <summary>
            /// Writes the operation int and returns the bool read from the reply.
            /// </summary>
            public bool setOperation(int operation)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetOperation);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsInt("operation", operation);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Reads the jump mode as an int. setJumpMode writes the same int type under
            /// "jumpMode".
            /// </summary>
            public int getJumpMode()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.GetJumpMode);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readInt();
            }

            /// <summary>
            /// Unlike the other setters here, this one returns an int read from the reply.
            /// </summary>
            public int setJumpMode(int jumpMode)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpMode);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // The mode goes out as an int under "jumpMode", and the reply is decoded with
                // readInt, not readBool.
                msg.writeParamsInt("jumpMode", jumpMode);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readInt();
            }

            /// <summary>
            /// Reads the jump goal time as a double from the reply.
            /// </summary>
            public double getJumpGoalTime()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.GetJumpGoalTime);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// time is written as a double under "time", and the bool reply is returned as it is.
            /// </summary>
            public bool setJumpGoalTime(double time)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalTime);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsDouble("time", time);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Reads the jump goal label as a string. setJumpGoalLabel writes it.
            /// </summary>
            public string getJumpGoalLabel()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.GetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readString();
            }

            /// <summary>
            /// Returns a cue handle, while getJumpGoalLabel returns the target as a string.
            /// </summary>
            public long getJumpGoalCue()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.GetJumpGoalCue);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                // The long can be stored in Timelines.handle to call Cue methods on the goal cue.
                // That replaces the current cue handle.
                return msg.readLong();
            }

            /// <summary>
            /// Writes the label under "jumpGoalLabel" and returns the bool read from the reply.
            /// </summary>
            public bool setJumpGoalLabel(string jumpGoalLabel)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsString("jumpGoalLabel", jumpGoalLabel);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Reads the cue number as an int. Timeline.getCueFromNumber takes the same kind of
            /// value.
            /// </summary>
            public int getNumber()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readInt();
            }

            /// <summary>
            /// number is an int. getCueFromNumber on Timeline looks cues up by this value.
            /// </summary>
            public void setNumber(int number)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsInt("number", number);
                msg.endparams();
                // The reply is discarded, so unlike setName this setter returns no flag.
                msg = c.Send(msg);
            }

            /// <summary>
            /// Reads the wait duration as a double. setWaitDuration writes it.
            /// </summary>
            public double getWaitDuration()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// The wait, blend and time setters all send their value under the key "time" and
            /// return the server's bool reply.
            /// </summary>
            public bool setWaitDuration(double time)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                // For example, setWaitDuration(3.0) writes the handle and then 3.0 under "time".
                msg.writeParamsDouble("time", time);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Reads the blend duration as a double. setBlendDuration writes it under "time".
            /// </summary>
            public double getBlendDuration()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// Writes the double under "time", as the other cue setters do, and returns the bool
            /// reply.
            /// </summary>
            public bool setBlendDuration(double time)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsDouble("time", time);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Reads the cue's time as a double from the reply.
            /// </summary>
            public double getTime()
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readDouble();
            }

            /// <summary>
            /// Writes the new time as a double and returns the bool reply. No local copy of the
            /// time is updated.
            /// </summary>
            public bool setTime(double time)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Timelines.Cue.SetJumpGoalLabel);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsLong("handle", Timelines.handle);
                msg.writeParamsDouble("time", time);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readBool();
            }

            /// <summary>
            /// Instance-path lookup under the Cue segment. It sends only the path string and reads
            /// a long.
            /// </summary>
            public long getHandleFromInstancePath(string instancePath)
            {
                Helper.ByteUtil msg = new Helper.ByteUtil();
                msg.writeID((int)cmd.Modules.GetModule);
                msg.writeMethode("Pixera.Timelines.Cue." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                msg.writeParamsString("instancePath", instancePath);
                msg.endparams();
                msg = c.Send(msg);
                return msg.readLong();
            }
        }

        /// <summary>
        /// Top-level lookup that needs no handle. index is an int, and the result is a timeline
        /// handle.
        /// </summary>
        public long getTimelineAtIndex(int index)
        {
            Helper.ByteUtil msg = new Helper.ByteUtil();
            msg.writeID((int)cmd.Timelines.GetTimelineAtIndex);
            // The path has no nested class segment here. These top-level lookups belong to
            // Timelines itself, so the nested objects inherit them as well.
            msg.writeMethode("Pixera.Timelines." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            // The index is the only parameter. Timelines.handle is neither read nor written.
            msg.writeParamsInt("index", index);
            msg.endparams();

            msg = c.Send(msg);
            // The timeline handle is returned without being stored. Assigning it to
            // Timelines.handle is left to the caller.
            return msg.readLong();
        }

        /// <summary>
        /// Finds a timeline by name. The returned long can be put into Timelines.handle for the
        /// Timeline class.
        /// </summary>
        public long getTimelineFromName(string name)
        {
            Helper.ByteUtil msg = new Helper.ByteUtil();
            msg.writeID((int)cmd.Timelines.GetTimelineFromName);
            msg.writeMethode("Pixera.Timelines." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            // The name is the only parameter, with no handle written before it.
            msg.writeParamsString("name", name);
            msg.endparams();

            msg = c.Send(msg);
            // The result is not stored. A typical sequence is Timelines.handle =
            // tl.getTimelineFromName(name), followed by Timeline calls.
            return msg.readLong();
        }

        /// <summary>
        /// Sends no parameters and returns every timeline handle as a list.
        /// </summary>
        public List<long> getTimelines()
        {
            Helper.ByteUtil msg = new Helper.ByteUtil();
            msg.writeID((int)cmd.Timelines.GetTimelines);
            msg.writeMethode("Pixera.Timelines." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            // This request carries only the command id and the method path, with no named
            // parameters.
            msg = c.Send(msg);
            // The handles come back in reply order. Any of them can be put into Timelines.handle
            // for Timeline calls.
            return msg.readListLong();
        }

        /// <summary>
        /// Writes the id argument under "id".
        /// </summary>
        public long getNodeFromId(double id)
        {
            Helper.ByteUtil msg = new Helper.ByteUtil();
            msg.writeID((int)cmd.Timelines.GetNodeFromId);
            msg.writeMethode("Pixera.Timelines." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            // id is a double, matching the return type of Clip.getId, so a value read from getId
            // can be passed here without conversion.
            msg.writeParamsDouble("id", id);
            msg.endparams();
            msg = c.Send(msg);
            // The reply is read as a long handle, which can then be used with the Node class.
            return msg.readLong();
        }

    }
}
