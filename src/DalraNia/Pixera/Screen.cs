/*
 * Each call builds a fresh ByteUtil request with a fixed id, the remote method name, optional
 * named params sealed by endparams, and sends it through the PIXERA client c. The reply's "result"
 * is then read as the expected type. The remote method name is "Pixera.Screens." or
 * "Pixera.Screens.Screen." plus the C# method's own name taken by reflection, so overloads share
 * one remote method and renaming a method changes what is called. The handle-less Screens calls
 * depend on the static Screen.handle. Call getScreenWithName, or assign the field, before using
 * them. The same static state is seen by every instance and every client in the process.
 */
using DalraNia.client;
using DalraNia.Helper;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace DalraNia.Pixera
{
    /// <summary>
    /// Calls under "Pixera.Screens". getScreenWithName keeps the found handle and getScreens the
    /// handle list in static fields, which every Screens instance reads.
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// Set once by the constructor. Screens can use it directly because a nested type sees the
        /// private members of its enclosing type.
        /// </summary>
        private PIXERA c;

        /// <summary>
        /// The client is stored, not checked; a null client surfaces only when the first call
        /// reaches c.Send.
        /// </summary>
        public Screen(PIXERA client)
        {
            this.c = client;
        }
        /// <summary>
        /// Static, so one value serves every Screen and Screens object. Until getScreenWithName
        /// runs it keeps the default of long, and every handle-less Screens call sends that
        /// default.
        /// </summary>
        public static long handle;
        /// <summary>
        /// Holds the list from the last getScreens call. Each call assigns a new list, so lists
        /// returned earlier stay as they were.
        /// </summary>
        public static List<long> handle_List;

        /// <summary>
        /// Overwrites the static handle with the server's answer. Every later handle-less call on
        /// any Screens instance then targets this screen. The name is sent exactly as given.
        /// </summary>
        public long getScreenWithName(string name)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(6);
            // MethodBase.GetCurrentMethod().Name yields "getScreenWithName", so the wire method is
            // "Pixera.Screens.getScreenWithName".
            data.writeMethode("Pixera.Screens." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("name", name);
            data.endparams();

            data = c.Send(data);
            handle = data.readLong();
            return handle;
        }

        /// <summary>
        /// endparams is never called, so the request carries only "id" and "method" and no "params"
        /// key.
        /// </summary>
        public List<long> getScreens()
        {
            ByteUtil data = new ByteUtil();
            data.writeID(8);
            data.writeMethode("Pixera.Screens." + MethodBase.GetCurrentMethod().Name);

            data = c.Send(data);
            // The list comes from result.ToObject<List<long>>, so every element of the reply array
            // must convert to a long.
            handle_List = data.readListLong();
            return handle_List;
        }

        /// <summary>
        /// Sends no "params" key, like getScreens, and does not touch any static field.
        /// </summary>
        public List<string> getScreenNames()
        {
            ByteUtil data = new ByteUtil();
            data.writeID(8);
            data.writeMethode("Pixera.Screens." + MethodBase.GetCurrentMethod().Name);

            data = c.Send(data);
            return data.readListString();
        }

        /// <summary>
        /// Looks up by screen name rather than by handle and leaves Screen.handle unchanged. The
        /// returned long is whatever the server reports for that screen.
        /// </summary>
        public long getFirstTimelineWithHomeScreen(string screenName)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(8);
            data.writeMethode("Pixera.Screens." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("screenName", screenName);
            data.endparams();

            data = c.Send(data);
            return data.readLong();
        }

        /// <summary>
        /// Calls under "Pixera.Screens.Screen" on the screen in the static Screen.handle; the
        /// overloads that take a handle send that one instead.
        /// </summary>
        public class Screens : Screen
        {
            /// <summary>
            /// The body is empty because base(client) already stores the client in c.
            /// </summary>
            public Screens(PIXERA client) : base(client)
            {
            }

            /// <summary>
            /// The result is read as a double, so an integer id in the reply is converted to a
            /// double.
            /// </summary>
            public double getId()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                // Qualified as Screen.handle; the static field is read at call time, so an earlier
                // getScreenWithName elsewhere changes the target.
                data.writeParamsLong("handle", Screen.handle);
                data.endparams();

                data = c.Send(data);
                return data.readDouble();
            }

            /// <summary>
            /// The parameter shadows the static field, so the passed handle is sent and
            /// Screen.handle is neither read nor changed.
            /// </summary>
            public double getId(long handle)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readDouble();
            }

            /// <summary>
            /// Reads the name of the screen held in the static handle. For the handle-less
            /// getScreenWithName → getName path, the name returned should match the one looked up,
            /// unless another caller changed the static in between.
            /// </summary>
            public string getName()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }

            /// <summary>
            /// Same remote method as the handle-less overload, with the given handle in the
            /// "handle" key.
            /// </summary>
            public string getName(long handle)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }

            /// <summary>
            /// Of the Screens setters, only this one sends request id 9 and reads a bool result.
            /// The others use id 10 and ignore the reply.
            /// </summary>
            public bool setPosition(double xPos, double yPos, double zPos)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(9);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xPos", xPos);
                data.writeParamsDouble("yPos", yPos);
                data.writeParamsDouble("zPos", zPos);
                data.endparams();

                data = c.Send(data);
                // readBool casts the result token directly, so a reply without a boolean "result"
                // throws here.
                return data.readBool();
            }

            /// <summary>
            /// The reply returned by c.Send is assigned to data but never read, so nothing here
            /// shows whether the server accepted the rotation.
            /// </summary>
            public void setRotation(double xRot, double yRot, double zRot)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xRot", xRot);
                data.writeParamsDouble("yRot", yRot);
                data.writeParamsDouble("zRot", zRot);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// The three factors go out as doubles under xScale, yScale and zScale with no range
            /// check, so zero or negative values reach the server unchanged.
            /// </summary>
            public void setScale(double xScale, double yScale, double zScale)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xScale", xScale);
                data.writeParamsDouble("yScale", yScale);
                data.writeParamsDouble("zScale", zScale);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Sends all nine values in one request under the same keys the separate position,
            /// rotation and scale setters use. One call replaces three round trips.
            /// </summary>
            public void setPosRotScale(double xPos, double yPos, double zPos, double xRot, double yRot, double zRot, double xScale, double yScale, double zScale)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xPos", xPos);
                data.writeParamsDouble("yPos", yPos);
                data.writeParamsDouble("zPos", zPos);
                data.writeParamsDouble("xRot", xRot);
                data.writeParamsDouble("yRot", yRot);
                data.writeParamsDouble("zRot", zRot);
                data.writeParamsDouble("xScale", xScale);
                data.writeParamsDouble("yScale", yScale);
                data.writeParamsDouble("zScale", zScale);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Writes xPos, yPos and zPos, the same keys setPosition uses; the method name alone
            /// tells the server this is the camera.
            /// </summary>
            public void setCameraPosition(double xPos, double yPos, double zPos)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xPos", xPos);
                data.writeParamsDouble("yPos", yPos);
                data.writeParamsDouble("zPos", zPos);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Carries the same parameters as setCameraPosition and differs only in the method name
            /// sent.
            /// </summary>
            public void setCameraPositionWithLookAt(double xPos, double yPos, double zPos)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xPos", xPos);
                data.writeParamsDouble("yPos", yPos);
                data.writeParamsDouble("zPos", zPos);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// readJson casts the result to JObject. The keys inside are whatever the server
            /// returns, and a non-object result throws an InvalidCastException.
            /// </summary>
            public JObject getCameraPosition()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.endparams();

                data = c.Send(data);
                return data.readJson();
            }

            /// <summary>
            /// Uses the xRot, yRot and zRot keys of setRotation, with the camera chosen by method
            /// name.
            /// </summary>
            public void setCameraRotation(double xRot, double yRot, double zRot)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xRot", xRot);
                data.writeParamsDouble("yRot", yRot);
                data.writeParamsDouble("zRot", zRot);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Returns the raw JObject, so the caller must pick the fields out of the reply.
            /// </summary>
            public JObject getCameraRotation()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.endparams();

                data = c.Send(data);
                return data.readJson();
            }

            /// <summary>
            /// The offset is sent under the same position keys; getCameraViewOffsetPosition reads
            /// it back as a JObject.
            /// </summary>
            public void setCameraViewOffsetPosition(double xPos, double yPos, double zPos)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xPos", xPos);
                data.writeParamsDouble("yPos", yPos);
                data.writeParamsDouble("zPos", zPos);
                data.endparams();

                data = c.Send(data);
            }

            public JObject getCameraViewOffsetPosition()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.endparams();

                data = c.Send(data);
                return data.readJson();
            }

            /// <summary>
            /// Pairs with getCameraViewOffsetRotation below, which returns the server's JObject for
            /// the same screen handle.
            /// </summary>
            public void setCameraViewOffsetRotation(double xRot, double yRot, double zRot)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("xRot", xRot);
                data.writeParamsDouble("yRot", yRot);
                data.writeParamsDouble("zRot", zRot);
                data.endparams();

                data = c.Send(data);
            }

            public JObject getCameraViewOffsetRotation()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.endparams();

                data = c.Send(data);
                return data.readJson();
            }

            /// <summary>
            /// originScreenId is a double, matching the double that getId returns, so an id read
            /// from getId can be passed straight in.
            /// </summary>
            public void setContentSamplingFrustumBase(double x, double y, double width, double height, double rotation, double originScreenId)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsDouble("x", x);
                data.writeParamsDouble("y", y);
                data.writeParamsDouble("width", width);
                data.writeParamsDouble("height", height);
                data.writeParamsDouble("rotation", rotation);
                data.writeParamsDouble("originScreenId", originScreenId);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// mode and diff are opaque strings passed unchanged; no local check restricts their
            /// values.
            /// </summary>
            public void runCalibration(string mode, string diff)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsString("mode", mode);
                data.writeParamsString("diff", diff);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Sends only the diff string along with the static screen handle.
            /// </summary>
            public void editCalibration(string diff)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsString("diff", diff);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Takes a diff and no file path, unlike the load and add variants.
            /// </summary>
            public void resetWarpFile(string diff)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsString("diff", diff);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// filePath is sent as given, with no local check that the file exists or is readable.
            /// </summary>
            public void loadWarpFile(string filePath)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsString("filePath", filePath);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Same as loadWarpFile plus a diff string in the same request.
            /// </summary>
            public void loadWarpFileWithDiff(string filePath, string diff)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsString("filePath", filePath);
                data.writeParamsString("diff", diff);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Shares its parameter keys with loadWarpFile; the server tells the two apart only by
            /// method name.
            /// </summary>
            public void addWarpFile(string filePath)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsString("filePath", filePath);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Adds the diff key on top of addWarpFile's filePath.
            /// </summary>
            public void addWarpFileWithDiff(string filePath, string diff)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsString("filePath", filePath);
                data.writeParamsString("diff", diff);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// The bool is written as a JSON boolean under "isVisible"; getIsVisible reads it back
            /// with readBool.
            /// </summary>
            public void setIsVisible(bool isVisible)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsBoolean("isVisible", isVisible);
                data.endparams();

                data = c.Send(data);
            }

            public bool getIsVisible()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.endparams();

                data = c.Send(data);
                return data.readBool();
            }

            /// <summary>
            /// Like setIsVisible, it acts on the screen in the static handle and discards the
            /// reply.
            /// </summary>
            public void setIsProjectable(bool isProjectable)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.writeParamsBoolean("isProjectable", isProjectable);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Returns the flag as a bool; a non-boolean result throws in readBool.
            /// </summary>
            public bool getIsProjectable()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Screen.handle);
                data.endparams();

                data = c.Send(data);
                return data.readBool();
            }
        }
    }
}
