/*
 * Static wrappers for the remote timeline interface: each method builds a ByteUtil request from a
 * number, a fixed class prefix plus its own C# name found through reflection, and named
 * parameters, sends it through PixeraClient.c and reads one typed value back. The top-level
 * lookups return handles without storing them. Every method of Timeline, Layer, Clip, Node, Param
 * and Cue sends the single static Timelines.handle as its handle parameter. A caller therefore
 * assigns the handle it wants to act on to Timelines.handle before each such call, and two callers
 * sharing the field must not interleave.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Reflection;

namespace Pixera
{
    public static class Timelines
    {
        /// <summary>
        /// Shared by every nested class as the object the next request acts on; nothing in this
        /// file assigns it, so callers write it directly.
        /// </summary>
        public static long handle;
        public static List<long> handle_list;


        /// <summary>
        /// Returns the handle the reply carries without storing it; assign the result to handle
        /// before calling Timeline methods on it.
        /// </summary>
        public static long getTimelineAtIndex(int index)
        {
            ByteUtil c = new ByteUtil();
            c.writeID(17);
            c.writeMethode("Pixera.Timelines." + MethodBase.GetCurrentMethod().Name);
            c.writeParamsInt("index", index);
            c.endparams();
            c = PixeraClient.c.Send(c);
            return c.readLong();
        }

        /// <summary>
        /// Sends the name and returns the handle from the reply; handle is left as it was.
        /// </summary>
        public static long getTimelineFromName(string name)
        {
            ByteUtil c = new ByteUtil();
            c.writeID(18);
            c.writeMethode("Pixera.Timelines." + MethodBase.GetCurrentMethod().Name);
            c.writeParamsString("name", name);
            c.endparams();
            c = PixeraClient.c.Send(c);
            return c.readLong();
        }


        /// <summary>
        /// Sends no parameters and skips endparams; the list is returned, not kept in handle_list.
        /// </summary>
        public static List<long> getTimelines()
        {
            ByteUtil c = new ByteUtil();
            c.writeID(19);
            c.writeMethode("Pixera.Timelines." + MethodBase.GetCurrentMethod().Name);
            c = PixeraClient.c.Send(c);
            return c.readListLong();
        }

        /// <summary>
        /// Sends the id as the only parameter.
        /// </summary>
        public static long getNodeFromId(double id)
        {
            ByteUtil c = new ByteUtil();
            c.writeID(43);
            c.writeMethode("Pixera.Timelines." + MethodBase.GetCurrentMethod().Name);
            c.writeParamsDouble("id", id);

            c.endparams();
            c = PixeraClient.c.Send(c);
            // The returned handle is not stored; copy it into handle before calling Node methods,
            // which send nothing else.
            return c.readLong();
        }

        /// <summary>
        /// Methods here read Timelines.handle at each call, so whatever the field holds when the
        /// call runs decides which object is affected.
        /// </summary>
        public class Timeline
        {
            /// <summary>
            /// Returns the reply parsed as a JObject by readJson, so its keys and value types are
            /// whatever the remote side sends.
            /// </summary>
            public static JObject getAttributes()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(20);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                // Reading the static field here instead of taking a parameter is what makes call
                // order matter: the value present at this moment is the one sent.
                c.writeParamsLong("handle", Timelines.handle);

                c.endparams();
                c = PixeraClient.c.Send(c);


                return c.readJson();
            }

            /// <summary>
            /// The frame goes out under the parameter name time; the bool read back is the call's
            /// result.
            /// </summary>
            public static bool setCurrentFrame(int time)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(20);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsInt("time", time);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readBool();
            }

            /// <summary>
            /// getCurrentTime and getFps both read a double from the reply, so neither value is
            /// rounded to a whole number here.
            /// </summary>
            public static double getCurrentTime()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(21);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);

                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readDouble();
            }

            /// <summary>
            /// The int mode widens implicitly to long because it is written with writeParamsLong.
            /// </summary>
            public static bool setTransportMode(int mode)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(22);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsLong("mode", mode);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readBool();
            }

            public static double getFps()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(23);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readDouble();
            }

            /// <summary>
            /// Reads a string from the reply for the handle current at call time.
            /// </summary>
            public static string getName()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(24);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readString();
            }

            /// <summary>
            /// Sends the handle and discards the reply, so success or failure is not visible to the
            /// caller.
            /// </summary>
            public static void store()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(25);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }




            /// <summary>
            /// indexLayer is sent under the parameter name index alongside the handle. The handle
            /// read back is not stored, so Layer methods need it copied into Timelines.handle,
            /// which replaces the timeline handle this call used.
            /// </summary>
            public static long getLayerAtIndex(int indexLayer)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(26);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsInt("index", indexLayer);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// No handle comes back from this call, so reaching the created layer needs a later
            /// lookup such as getLayerAtIndex.
            /// </summary>
            public static void createLayer()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(27);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);

            }

            /// <summary>
            /// Returns the reply's list of longs; any of them reaches the Cue methods only after
            /// being placed in Timelines.handle.
            /// </summary>
            public static List<long> getCues()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(28);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readListLong();
            }

            /// <summary>
            /// Like getLayerAtIndex, indexCue travels as index; the returned handle is left for the
            /// caller to store.
            /// </summary>
            public static long getCueAtIndex(int indexCue)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(29);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsInt("index", indexCue);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// Sends the name with the current handle and returns the long from the reply
            /// unchanged.
            /// </summary>
            public static long getCueFromName(string name)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(30);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsString("name", name);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// Sends number as an int beside the current handle and returns the long from the
            /// reply.
            /// </summary>
            public static long getCueFromNumber(int number)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(31);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsInt("number", number);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// Sends four parameters in order: handle, name, time as a double and operation as an
            /// int; the long from the reply is returned.
            /// </summary>
            public static long createCue(string name, double time, int operation)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(32);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsString("name", name);
                c.writeParamsDouble("time", time);
                c.writeParamsInt("operation", operation);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }


            /// <summary>
            /// Takes no argument beyond the handle, and the reply is discarded.
            /// </summary>
            public static void moveToNextCue()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(32);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }

            /// <summary>
            /// Same parameters as moveToNextCue under a different remote method name; the reply is
            /// discarded.
            /// </summary>
            public static void moveToPreviousCue()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(32);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }

            /// <summary>
            /// The remote name comes from reflection, so renaming this C# method would send a
            /// different name.
            /// </summary>
            public static void ignoreNextCue()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(32);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }

            /// <summary>
            /// goalTime and blendDuration follow the handle as two doubles, in that order, and the
            /// reply is not read.
            /// </summary>
            public static void blendToTime(double goalTime, double blendDuration)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(32);
                c.writeMethode("Pixera.Timelines.Timeline." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsDouble("goalTime", goalTime);
                c.writeParamsDouble("blendDuration", blendDuration);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }

        }

        /// <summary>
        /// Layer calls also send Timelines.handle, so a handle from Timeline.getLayerAtIndex must
        /// be placed there first; this replaces the timeline handle until it is set back.
        /// </summary>
        public static class Layer
        {
            /// <summary>
            /// The handle this returns can feed Node methods once assigned to Timelines.handle.
            /// </summary>
            public static long getNodeWithName(string name)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(33);
                c.writeMethode("Pixera.Timelines.Layer." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsString("name", name);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// The resource id travels as a double under the name id; Clip.assignResource sends the
            /// same kind of value as resId.
            /// </summary>
            public static void assignResource(double id)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(34);
                c.writeMethode("Pixera.Timelines.Layer." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsDouble("id", id);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }

            /// <summary>
            /// Returns the handle read back, which Clip methods can use once it is placed in
            /// Timelines.handle.
            /// </summary>
            public static long createClip()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(35);
                c.writeMethode("Pixera.Timelines.Layer." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// Same request as createClip plus a time given as a double.
            /// </summary>
            public static long createClipAtTime(double time)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(36);
                c.writeMethode("Pixera.Timelines.Layer." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsDouble("time", time);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }
        }

        /// <summary>
        /// Each Clip call sends Timelines.handle, so it must hold a handle from createClip or
        /// createClipAtTime while these run.
        /// </summary>
        public static class Clip
        {
            /// <summary>
            /// The id is read as a double, the same type Layer.assignResource and
            /// Clip.assignResource accept.
            /// </summary>
            public static double getId()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(37);
                c.writeMethode("Pixera.Timelines.Clip." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readDouble();
            }

            /// <summary>
            /// Returns a handle that can be put back in Timelines.handle to call Timeline methods
            /// on it.
            /// </summary>
            public static long getTimeline()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(38);
                c.writeMethode("Pixera.Timelines.Clip." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// Reads one double; getDuration below uses the same handle in a separate request, so
            /// the two values come from two round trips.
            /// </summary>
            public static double getTime()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(39);
                c.writeMethode("Pixera.Timelines.Clip." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readDouble();
            }

            public static double getDuration()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(40);
                c.writeMethode("Pixera.Timelines.Clip." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readDouble();
            }

            /// <summary>
            /// resId is sent as a double after the handle and the reply is discarded.
            /// </summary>
            public static void assignResource(double resId)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(41);
                c.writeMethode("Pixera.Timelines.Clip." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsDouble("resId", resId);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }

            /// <summary>
            /// namePath, time and value go out in that order after the handle; nothing is read
            /// back, so the caller learns nothing of the outcome.
            /// </summary>
            public static void createEvent(string namePath, double time, double value)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(42);
                c.writeMethode("Pixera.Timelines.Clip." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsString("namePath", namePath);
                c.writeParamsDouble("time", time);
                c.writeParamsDouble("value", value);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }
        }

        /// <summary>
        /// Node calls send Timelines.handle, which can be filled from getNodeFromId or
        /// Layer.getNodeWithName.
        /// </summary>
        public static class Node
        {
            /// <summary>
            /// The long returned here becomes the target of Param.setValue once stored in
            /// Timelines.handle.
            /// </summary>
            public static long getParamWithName(string name)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(44);
                c.writeMethode("Pixera.Timelines.Node." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsString("name", name);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// The whole list is written with writeParamsListDouble as one parameter named values.
            /// </summary>
            public static void setValues(List<double> values)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(45);
                c.writeMethode("Pixera.Timelines.Node." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsListDouble("values", values);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }

            /// <summary>
            /// Returns the long from the reply without changing Timelines.handle.
            /// </summary>
            public static long getTimeline()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(46);
                c.writeMethode("Pixera.Timelines.Node." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }




        }

        public static class Param
        {
            /// <summary>
            /// Sends one double under value along with the current handle; the reply is discarded.
            /// </summary>
            public static void setValue(double value)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(47);
                c.writeMethode("Pixera.Timelines.Param." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsDouble("value", value);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }
        }

        /// <summary>
        /// Cue calls send Timelines.handle, so a handle from Timeline.getCues, getCueAtIndex,
        /// getCueFromName, getCueFromNumber or createCue has to be stored there first.
        /// </summary>
        public static class Cue
        {
            /// <summary>
            /// Only the handle is sent; the reply is dropped.
            /// </summary>
            public static void apply()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(48);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }

            /// <summary>
            /// Returns the long from the reply; store it in Timelines.handle to go back to Timeline
            /// methods.
            /// </summary>
            public static long getTimeline()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(48);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            public static string getName()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(49);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readString();
            }

            /// <summary>
            /// The bool from the reply is returned; the name itself is not read back.
            /// </summary>
            public static bool setName(string name)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(50);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsString("name", name);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readBool();
            }

            /// <summary>
            /// getOperation and setOperation use the same int type that createCue takes as
            /// operation.
            /// </summary>
            public static int getOperation()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(51);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readInt();
            }

            public static bool setOperation(int operation)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(52);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsInt("operation", operation);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readBool();
            }

            /// <summary>
            /// Returns the int read from the reply, the same type setJumpMode sends.
            /// </summary>
            public static int getJumpMode()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(53);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readInt();
            }

            /// <summary>
            /// Unlike the other setters here, which return a bool, this returns the int read from
            /// the reply.
            /// </summary>
            public static int setJumpMode(int jumpMode)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(54);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsInt("jumpMode", jumpMode);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readInt();
            }

            public static double getJumpGoalTime()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(55);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readDouble();
            }

            /// <summary>
            /// time is a double, the same type getJumpGoalTime returns.
            /// </summary>
            public static bool setJumpGoalTime(double time)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(56);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsDouble("time", time);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readBool();
            }

            /// <summary>
            /// Returns the label string; setJumpGoalLabel sends a string under jumpGoalLabel.
            /// </summary>
            public static string getJumpGoalLabel()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(57);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readString();
            }

            /// <summary>
            /// Returns a handle rather than a name; no setter here takes a cue handle, only
            /// setJumpGoalLabel's string.
            /// </summary>
            public static long getJumpGoalCue()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(58);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readLong();
            }

            /// <summary>
            /// The label is sent under jumpGoalLabel and the call returns the bool read back.
            /// </summary>
            public static bool setJumpGoalLabel(string jumpGoalLabel)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(59);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.writeParamsString("jumpGoalLabel", jumpGoalLabel);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readBool();
            }

            /// <summary>
            /// Like Clip.getTime, one double comes back per request.
            /// </summary>
            public static double getTime()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(59);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readDouble();
            }

            /// <summary>
            /// Returns the reply parsed by readJson, like Timeline.getAttributes, but for whatever
            /// handle is current.
            /// </summary>
            public static JObject getAttributes()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(59);
                c.writeMethode("Pixera.Timelines.Cue." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Timelines.handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readJson();
            }
        }
    }
}
