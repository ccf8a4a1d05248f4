/*
 * Sends screen requests through the shared client and reads typed replies. Every method builds a
 * ByteUtil in the same order: request id, then a method name made of a class prefix plus the
 * method's reflected name, then named parameters, then endparams. client.Send then returns a
 * ByteUtil to read the reply from. The outer class finds screens by name or lists them, and the
 * nested Screens class acts on the screen chosen by the static handle. A caller therefore selects
 * a screen first, through getScreenWithName, or through getScreens followed by the index overload
 * of setPosition, and only then calls the other methods.
 */
using System.Collections.Generic;
using System.Reflection;
using static Pixera.PixeraClient;

namespace Pixera
{

    /// <summary>
    /// Holds the current screen selection in static fields shared by all callers; each Screens
    /// method acts on whatever handle was set last.
    /// </summary>
    public static class Screen
    {
        /// <summary>
        /// The currently selected screen. As a long it starts at 0, so calls made before any
        /// selection send handle 0.
        /// </summary>
        public static long handle;
        /// <summary>
        /// Set by getScreens and null until it runs, so the index overload of setPosition throws a
        /// NullReferenceException if called before then.
        /// </summary>
        public static List<long> handle_List;
        /// <summary>
        /// Holds the last boolean reply from setPosition, getIsVisible or getIsProjectable,
        /// whichever ran most recently.
        /// </summary>
        public static bool result;

        #region Av & Screen

        /// <summary>
        /// Also stores the result in handle, which selects this screen for the following Screens
        /// calls.
        /// </summary>
        public static long getScreenWithName(string name)
        {
            // Reads the shared client from PixeraClient.c at call time, so the request goes to
            // whatever client is current then.
            CLIENT client = c;

            ByteUtil byteUtil = new ByteUtil();
            // The id is a fixed number per method, written first. It is not generated per call.
            byteUtil.writeID(6);
            // The wire method name uses the C# class name "Screens" followed by this method's
            // reflected name.
            byteUtil.writeMethode("Pixera.Screens." + MethodBase.GetCurrentMethod().Name);
            byteUtil.writeParamsString("name", name);
            byteUtil.endparams();
            // Send returns a new ByteUtil holding the reply, which replaces the request object in
            // byteUtil.
            byteUtil = client.Send(byteUtil);

            handle = byteUtil.readLong();
            return handle;
        }
        /// <summary>
        /// Addresses the screen by name rather than by handle, so the static handle is neither read
        /// nor changed. The reply is received but not read.
        /// </summary>
        public static void setNamedScreenPosition(string name, double xPos, double yPos, double zPos)
        {
            CLIENT client = c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(7);
            byteUtil.writeMethode("Pixera.Screens." + MethodBase.GetCurrentMethod().Name);
            // The name goes out as given, followed by the three coordinates as doubles in x, y, z
            // order.
            byteUtil.writeParamsString("name", name);
            byteUtil.writeParamsDouble("xPos", xPos);
            byteUtil.writeParamsDouble("yPos", yPos);
            byteUtil.writeParamsDouble("zPos", zPos);
            byteUtil.endparams();
            byteUtil = client.Send(byteUtil);
        }

        /// <summary>
        /// Caches the list in handle_List, which the index-based accessors in PixeraClient read.
        /// </summary>
        public static List<long> getScreens()
        {
            CLIENT client = c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(8);
            byteUtil.writeMethode("Pixera.Screens." + MethodBase.GetCurrentMethod().Name);
            // No parameters are written and endparams is not called before sending, unlike the
            // methods that take arguments.
            byteUtil = client.Send(byteUtil);

            // The field is reassigned on each call, so index lookups in setPosition use the most
            // recent listing.
            handle_List = byteUtil.readListLong();

            return handle_List;
        }

        /// <summary>
        /// Reuses request id 8, the same as getScreens.
        /// </summary>
        public static List<string> getScreenNames()
        {
            CLIENT client = c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(8);
            byteUtil.writeMethode("Pixera.Screens." + MethodBase.GetCurrentMethod().Name);
            byteUtil = client.Send(byteUtil);
            // The names are returned without being cached. Nothing here pairs them with the
            // entries in handle_List.
            return byteUtil.readListString();
        }
        #endregion

        /// <summary>
        /// Every method here sends the shared static handle, so a screen must be selected via
        /// getScreenWithName or an index-based accessor first.
        /// </summary>
        public static class Screens
        {
            // > call:	{"id":7,"method":"PixeraApi.Screens.Screen.setPosition","params":{"handle":3,"xPos":100,"yPos":0,"zPos":0}}
            // < result:	{"id":7,"result":true}
            
            public static bool setPosition(double xPos, double yPos, double zPos)
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(9);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                // Sends whatever handle is currently stored. Nothing here checks that a screen was
                // selected first.
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.writeParamsDouble("xPos", xPos);
                byteUtil.writeParamsDouble("yPos", yPos);
                byteUtil.writeParamsDouble("zPos", zPos);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);

                // The result is also kept in the static result field, overwritten by each later
                // call.
                result = byteUtil.readBool();
                return result;
            }

            /// <summary>
            /// Selects the screen at index in handle_List first, as getScreensResult does.
            /// </summary>
            public static bool setPosition(int index, double xPos, double yPos, double zPos)
            {
                CLIENT client = c;
                // Overwrites the shared handle, so later Screens calls target this screen too.
                // Example: if getScreens returned [3, 5, 9], index 1 selects handle 5. An index
                // outside the list throws ArgumentOutOfRangeException.
                handle = handle_List[index];

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(9);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.writeParamsDouble("xPos", xPos);
                byteUtil.writeParamsDouble("yPos", yPos);
                byteUtil.writeParamsDouble("zPos", zPos);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);

                // Unlike the other overload, this reply is returned without being stored in
                // result.
                return byteUtil.readBool();
            }

            // > call:	{"id":8,"method":"PixeraApi.Screens.Screen.getName","params":{"handle":3}}
            // < result:	{"id":8,"result":"Right Poster"}

            public static string getName()
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);

                // The reply is read as a single string and returned directly.
                return byteUtil.readString();
            }

            /// <summary>
            /// Sends mode and diff as given, after the handle. Any reply is left unread and the
            /// method returns nothing.
            /// </summary>
            public static void runCalibration(string mode, string diff)
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                // Several methods in this class share request id 10.
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.writeParamsString("mode", mode);
                byteUtil.writeParamsString("diff", diff);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);
            }

            /// <summary>
            /// Same request shape as runCalibration without mode: the handle plus diff. Any reply
            /// is left unread.
            /// </summary>
            public static void editCalibration(string diff)
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.writeParamsString("diff", diff);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);
            }

            /// <summary>
            /// Sends the selected handle and diff. Nothing is returned to the caller.
            /// </summary>
            public static void resetWarpFile(string diff)
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.writeParamsString("diff", diff);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);
            }

            // > call:	{"id":6,"method":"Pixera.Screens.Screen.loadWarpFile","params":{"filePath":"/projects/my_file.xml","handle":2}}
            // < result:	{"id":6,"result":null}

            public static void loadWarpFile(string filePath)
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                // filePath is passed through unchanged. No path check happens on this side before
                // sending.
                byteUtil.writeParamsString("filePath", filePath);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);
            }


            // > call:	{"id":6,"method":"PixeraApi.Screens.Screen.setIsVisible","params":{"handle":3,"isVisible":true}}
            // < result:	{"id":6,"result":true}
            
            public static void setIsVisible(bool isVisible)
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                // The flag is written as a boolean parameter. Any reply is left unread and the
                // method returns nothing.
                byteUtil.writeParamsBoolean("isVisible", isVisible);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);
            }

            // > call:	{"id":6,"method":"PixeraApi.Screens.Screen.getIsVisible","params":{"handle":3}}
            // < result:	{"id":6,"result":true}

            public static bool getIsVisible()
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);

                // Also stores the reply in result, overwriting any value left there by setPosition
                // or getIsProjectable.
                result = byteUtil.readBool();
                return result;
            }

            // > call:	{"id":7,"method":"PixeraApi.Screens.Screen.setIsProjectable","params":{"handle":3,"isProjectable":true}}
            // < result:	{"id":7,"result":true}

            public static void setIsProjectable(bool isProjectable)
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.writeParamsBoolean("isProjectable", isProjectable);
                byteUtil.endparams();
                // As with setIsVisible, the reply object returned by Send is assigned but not
                // read.
                byteUtil = client.Send(byteUtil);
            }

            // > call:	{"id":7,"method":"PixeraApi.Screens.Screen.getIsProjectable","params":{"handle":3}}
            // < result:	{"id":7,"result":true}

            public static bool getIsProjectable()
            {
                CLIENT client = c;

                ByteUtil byteUtil = new ByteUtil();
                byteUtil.writeID(10);
                byteUtil.writeMethode("Pixera.Screens.Screen." + MethodBase.GetCurrentMethod().Name);
                byteUtil.writeParamsLong("handle", handle);
                byteUtil.endparams();
                byteUtil = client.Send(byteUtil);

                // Shares the result field with getIsVisible and setPosition, so reading result
                // afterwards reflects only this call.
                result = byteUtil.readBool();
                return result;
            }
        }
    }

}
