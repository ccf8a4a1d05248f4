/*
 * Finds projectors and acts on the one found last. Each method builds a ByteUtil request from a
 * numeric ID, a method name and its parameters, sends it through the PIXERA connection and reads
 * one typed value back. The method name is a fixed prefix plus the current C# method name, taken
 * by reflection. getProjectorWithName stores its result in the static Projectors.handle. The
 * Projector calls send that static value, so the lookup must come before them, and every instance
 * shares the same current projector.
 */
using System.Collections.Generic;
using System.Linq;
using DalraNia.Helper;
using DalraNia.client;
using System.Reflection;

namespace DalraNia.Pixera
{
    public class Projectors
    {
        private PIXERA c;

        public Projectors(PIXERA client)
        {
            this.c = client;
        }
        /// <summary>
        /// Written by getProjectorWithName and sent as "handle" by setPosition, getName and
        /// activateScreenMapping. Because it is static, the last lookup made by any instance wins,
        /// and it is 0 until a lookup runs.
        /// </summary>
        public static long handle;
        /// <summary>
        /// Replaced on each getProjectors call. No method here reads it back.
        /// </summary>
        public static List<long> handle_list;
        public long getProjectorWithName (string name)
        {
            /*
                Get a handle of a projector resources with the given name
            */
            ByteUtil data = new ByteUtil();
            data.writeID(11);
            // GetCurrentMethod().Name yields the C# method name, so the remote name becomes
            // "Pixera.Projectors.getProjectorWithName", and renaming this method changes the
            // request.
            data.writeMethode("Pixera.Projectors." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("name", name);
            data.endparams();

            data = c.Send(data);
            handle = data.readLong();
            return handle;
        }

        public List<long> getProjectors()
        {
            /*
                Get a handle list of a all projector resources
            */
            ByteUtil data = new ByteUtil();
            // Writes no parameters and does not call endparams before Send, as getProjectorNames
            // below also does.
            data.writeID(11);
            data.writeMethode("Pixera.Projectors." + MethodBase.GetCurrentMethod().Name);

            data = c.Send(data);
            handle_list = data.readListLong();
            return handle_list;
        }

        public List<string> getProjectorNames()
        {
            /*
                Get a string list of a all projector names
            */
            ByteUtil data = new ByteUtil();
            data.writeID(11);
            data.writeMethode("Pixera.Projectors." + MethodBase.GetCurrentMethod().Name);

            data = c.Send(data);
            return data.readListString();
        }

        /// <summary>
        /// Inherits c and the static handle from Projectors, so a Projector built from any client
        /// acts on the projector that the last getProjectorWithName found.
        /// </summary>
        public class Projector : Projectors
        {
            public Projector(PIXERA client) : base(client)
            {
            }

            public bool setPosition(double xPos, double yPos, double zPos)
            {
                /*
                    Sets the position of this projector onto the main screen
                */
                ByteUtil data = new ByteUtil();
                data.writeID(13);
                data.writeMethode("Pixera.Projectors.Projector." + MethodBase.GetCurrentMethod().Name);
                // Uses the shared static, not a value passed in. With no earlier lookup, 0 is
                // sent.
                data.writeParamsLong("handle", Projectors.handle);
                data.writeParamsDouble("xPos", xPos);
                data.writeParamsDouble("yPos", yPos);
                data.writeParamsDouble("zPos", zPos);
                data.endparams();

                data = c.Send(data);
                // Returns the reply's boolean as readBool reads it.
                return data.readBool();
            }

            public string getName()
            {
                /*
                    returns a string with the name of the projector
                */
                ByteUtil data = new ByteUtil();
                data.writeID(13);
                data.writeMethode("Pixera.Projectors.Projector." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Projectors.handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }

            public void activateScreenMapping(long screenId, bool isActive)
            {

                /*
                    Enables or disables a screen mapping using the screen handle
                */
                ByteUtil data = new ByteUtil();
                data.writeID(13);
                data.writeMethode("Pixera.Projectors.Projector." + MethodBase.GetCurrentMethod().Name);
                // The same static handle is sent here, and screenId identifies the screen mapping
                // to switch on or off.
                data.writeParamsLong("handle", Projectors.handle);
                data.writeParamsLong("screenId", screenId);
                data.writeParamsBoolean("isActive", isActive);
                data.endparams();

                data = c.Send(data);

            }

            /// <summary>
            /// Sends the parameter under the key "instancePath", as Resource's version does.
            /// </summary>
            public long getHandleFromInstancePath(string instancePath)
            {
                /*
                    Get handle from instancepath
                */
                ByteUtil data = new ByteUtil();
                // The returned long is not stored in Projectors.handle, so the other Projector
                // calls keep acting on the projector found earlier.
                data.writeID(10);
                data.writeMethode("Pixera.Projectors.Projector." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsString("instancePath", instancePath);
                data.endparams();

                data = c.Send(data);
                return data.readLong();
            }
        }
    }
}
