/*
 * Static wrappers that each build a ByteUtil request (a number, the remote method name and any
 * named parameters), send it through PixeraClient.c and read the typed result from the reply. The
 * remote name is a fixed prefix plus the C# method's own name found through reflection, so
 * renaming a method here changes what is called. getProjectorWithName stores its result in the
 * static handle, and every Projector method sends that handle, so the lookup must run first.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Pixera
{
    public static class Projectors
    {
        public static long handle;
        /// <summary>
        /// Filled by getProjectors; nothing in this class reads it back.
        /// </summary>
        public static List<long> handle_list;

        public static long getProjectorWithName(string name)
        {
            ByteUtil c = new ByteUtil();
            c.writeID(11);
            c.writeMethode("Pixera.Projectors." + MethodBase.GetCurrentMethod().Name);
            c.writeParamsString("name", name);
            c.endparams();
            c = PixeraClient.c.Send(c);

            handle = c.readLong();

            return handle;
        }

        /// <summary>
        /// Sends no parameters and skips endparams, unlike the calls that take arguments.
        /// </summary>
        public static List<long> getProjectors()
        {
            ByteUtil c = new ByteUtil();
            c.writeID(11);
            c.writeMethode("Pixera.Projectors." + MethodBase.GetCurrentMethod().Name);
            c = PixeraClient.c.Send(c);

            handle_list = c.readListLong();
            return handle_list;
        }

        public static List<string> getProjectorNames()
        {
            ByteUtil c = new ByteUtil();
            c.writeID(11);
            c.writeMethode("Pixera.Projectors." + MethodBase.GetCurrentMethod().Name);
            c = PixeraClient.c.Send(c);
            return c.readListString();
        }


        public class Projector
        {
            /// <summary>
            /// Returns the bool read from the reply; the target is whichever handle
            /// getProjectorWithName stored last.
            /// </summary>
            public static bool setPosition(double xPos, double yPos, double zPos)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(13);
                c.writeMethode("Pixera.Projectors.Projector." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Projectors.handle);
                c.writeParamsDouble("xPos", xPos);
                c.writeParamsDouble("yPos", yPos);
                c.writeParamsDouble("zPos", zPos);

                c.endparams();
                c = PixeraClient.c.Send(c);

                return c.readBool();
            }

            public static string getName()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(13);
                c.writeMethode("Pixera.Projectors.Projector." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Projectors.handle);

                c.endparams();
                c = PixeraClient.c.Send(c);

                return c.readString();
            }

            /// <summary>
            /// The reply is assigned to c and dropped, so nothing tells the caller whether the
            /// mapping changed.
            /// </summary>
            public static void activateScreenMapping(long screenId, bool isActive)
            {
                ByteUtil c = new ByteUtil();
                c.writeID(13);
                c.writeMethode("Pixera.Projectors.Projector." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", Projectors.handle);
                c.writeParamsLong("screenId", screenId);
                c.writeParamsBoolean("isActive", isActive);
                c.endparams();
                c = PixeraClient.c.Send(c);
            }
        }
    }
}
