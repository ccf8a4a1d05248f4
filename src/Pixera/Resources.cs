/*
 * Static wrappers that ask the remote side for resource handles, folder contents and per-resource
 * details, each building a ByteUtil request named by a fixed prefix plus the C# method name and
 * sending it through PixeraClient.c. Results land in static fields that later calls read:
 * getResourceFolderWithNamePath sets folder_handle, which ResourceFolder.getResources sends, while
 * the Resource methods send handle. Calls must follow that order, and one set of fields serves
 * every caller at once.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Pixera
{
    public static class Resources
    {
        /// <summary>
        /// Read by every Resource method; no method in this class assigns it, so callers set it
        /// directly.
        /// </summary>
        public static long handle;
        public static List<long> handle_list;
        public static long folder_handle;
        public static List<long> folder_handle_list;
        public static long file_handle;
        public static List<long> file_handle_list;


        public static List<long> getResources()
        {
            ByteUtil c = new ByteUtil();
            c.writeID(11);
            c.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);
            c = PixeraClient.c.Send(c);
            handle_list = c.readListLong();
            return handle_list;
        }


        /// <summary>
        /// Sends the path as its only parameter and overwrites folder_handle, replacing any folder
        /// selected earlier.
        /// </summary>
        public static long getResourceFolderWithNamePath(string namePath)
        {
            ByteUtil c = new ByteUtil();
            c.writeID(12);
            c.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);
            c.writeParamsString("namePath", namePath);
            c.endparams();
            c = PixeraClient.c.Send(c);
            folder_handle = c.readLong();
            return folder_handle;
        }

        public class ResourceFolder
        {
            /// <summary>
            /// Lists the contents of the folder last found by getResourceFolderWithNamePath and
            /// keeps the result in file_handle_list.
            /// </summary>
            public static List<long> getResources()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(13);
                c.writeMethode("Pixera.Resources.ResourceFolder." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", folder_handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                file_handle_list = c.readListLong();
                return file_handle_list;

            }
        }

        /// <summary>
        /// getName, getId and the thumbnail request address handle, which must be assigned before
        /// use.
        /// </summary>
        public class Resource
        {
            public static string getName()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(14);
                c.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", handle);
                c.endparams();
                c = PixeraClient.c.Send(c);

                return c.readString();
            }

            /// <summary>
            /// The id comes back as a double, the type that Layer.assignResource and
            /// Clip.assignResource in Timelines take.
            /// </summary>
            public static double getId()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(15);
                c.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readDouble();
            }

            public static string getThumbnailAsBase64()
            {
                ByteUtil c = new ByteUtil();
                c.writeID(16);
                c.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                c.writeParamsLong("handle", handle);
                c.endparams();
                c = PixeraClient.c.Send(c);
                return c.readString();
            }
        }
    }
}
