/*
 * Wraps Pixera resource calls. They list resources, find a folder by its name path, add or remove
 * resources, and read or change one resource's DMX ID, name, ID, thumbnail, text, font, alignment
 * and line height. Every method builds a ByteUtil request from a numeric ID, a method name made of
 * a fixed prefix plus the current C# method name, and named parameters, then sends it through the
 * PIXERA connection and reads one typed value back. ResourceFolder calls act on the folder that
 * getResourceFolderWithNamePath stored. Resource calls either take a handle argument or fall back
 * to the static handle.
 */
using DalraNia.client;
using DalraNia.Helper;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalraNia.Pixera
{
    /// <summary>
    /// Calls under "Pixera.Resources". The handle-less overloads here and in the nested classes
    /// send one of the static fields handle or folder_handle. Those fields are shared
    /// across all instances and must be set before the call.
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// Private, yet ResourceFolder and Resource assign and use it directly, because nested
        /// types can reach their enclosing type's private members.
        /// </summary>
        private PIXERA c;

        public Resources(PIXERA client)
        {
            this.c = client;
        }
        /// <summary>
        /// Read by the handle-less getDmxId, setDmxId, getName, getId, getText and
        /// getThumbnailAsBase64 calls. It is not assigned by any shown method.
        /// </summary>
        public static long handle;
        /// <summary>
        /// Replaced on each getResources call of this class and returned to the caller.
        /// </summary>
        public static List<long> handle_list;
        public List<long> getResources()
        {
            /*
                Get a handle list of resource folders
                Unclear if resources or media is the better call here
             */

            ByteUtil data = new ByteUtil();
            // Request ID 11 with no parameters. endparams is not called before Send, as in
            // getJsonDescrip.
            data.writeID(11);
            data.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);

            data = c.Send(data);
            handle_list = data.readListLong();
            return handle_list;

        }

        /// <summary>
        /// Written only by getResourceFolderWithNamePath and sent as "handle" by every
        /// ResourceFolder call, so that lookup must run first. It is 0 until then, and it is shared
        /// by all instances.
        /// </summary>
        public static long folder_handle;
        public static List<long> folder_handle_list;
        public long getResourceFolderWithNamePath(string namePath)
        {
            /*
                Get a handle of a resource folder with the namePath
                E.g. /Groupname/Foldername/.../Foldername
             */
            ByteUtil data = new ByteUtil();
            data.writeID(12);
            data.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("namePath", namePath);
            data.endparams();

            data = c.Send(data);
            // The reply's long is kept here, so a later call with another path switches every
            // ResourceFolder to the new folder.
            folder_handle = data.readLong();
            return folder_handle;
        }
        /// <summary>
        /// Sends the static handle. The overload below sends the same request with a handle passed
        /// in.
        /// </summary>
        public int getDmxId()
        {
            /*
                Get the DMX ID of the resource
             */
            ByteUtil data = new ByteUtil();
            data.writeID(15);
            data.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);
            // The key here is "apEntityThisHandle", while the Resource versions send "handle" and
            // use the "Pixera.Resources.Resource" prefix.
            data.writeParamsLong("apEntityThisHandle", handle);
            data.endparams();

            data = c.Send(data);
            return data.readInt();
        }
        /// <summary>
        /// The parameter hides the static field inside this method, so the handle passed in is the
        /// one sent.
        /// </summary>
        public int getDmxId(long handle)
        {

            ByteUtil data = new ByteUtil();
            data.writeID(15);
            data.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsLong("apEntityThisHandle", handle);
            data.endparams();

            data = c.Send(data);
            return data.readInt();
        }

        /// <summary>
        /// Sends the static handle with the new id. The overload below takes the handle explicitly.
        /// </summary>
        public void setDmxId(int id)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(15);
            data.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsLong("apEntityThisHandle", handle);
            data.writeParamsLong("id", id);
            data.endparams();

            // The reply is not read, so a null from a failed Send is not dereferenced and nothing
            // throws here.
            data = c.Send(data);
        }
        public void setDmxId(long handle, int id)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(15);
            data.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsLong("apEntityThisHandle", handle);
            data.writeParamsLong("id", id);
            data.endparams();

            data = c.Send(data);
        }

        /// <summary>
        /// Returns the reply as a raw string. Parsing the JSON is left to the caller, for example
        /// with JToken.Parse.
        /// </summary>
        public string getJsonDescrip()
        {
            /*
                 Returns a list of all resource groups in JSON
             */
            ByteUtil data = new ByteUtil();
            data.writeID(12);
            data.writeMethode("Pixera.Resources." + MethodBase.GetCurrentMethod().Name);

            data = c.Send(data);
            return data.readString();
        }

        /// <summary>
        /// No shown method reads it. ResourceFolder.getResources overwrites file_handle_list but
        /// not this field.
        /// </summary>
        public static long file_handle;
        /// <summary>
        /// Replaced by ResourceFolder.getResources each time it runs, holding the handles inside
        /// the current folder_handle.
        /// </summary>
        public static List<long> file_handle_list;
        /// <summary>
        /// Every call here sends folder_handle as "handle", so each one acts on the folder the last
        /// getResourceFolderWithNamePath found.
        /// </summary>
        public class ResourceFolder : Resources
        {
            public ResourceFolder(PIXERA client) : base(client)
            {
                // Assigns the same client that base(client) already stored in c.
                c = client;
            }

            /// <summary>
            /// The new modifier hides Resources.getResources. A ResourceFolder held in a Resources
            /// variable runs the base version, which sends ID 11 without a folder handle.
            /// </summary>
            new public List<long> getResources()
            {
                /*
                    Get a list of resources of a certain asset folder.
                    Unclear if res/med group of better language here
                 */
                ByteUtil data = new ByteUtil();
                data.writeID(13);
                data.writeMethode("Pixera.Resources.ResourceFolder." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", folder_handle);
                data.endparams();

                data = c.Send(data);
                file_handle_list = data.readListLong();
                return file_handle_list;
            }

            /// <summary>
            /// index goes to the server as given, and nothing here checks it against the length of
            /// file_handle_list.
            /// </summary>
            public long getResourceAtIndex(int index)
            {
                // Returns the handle of a resource at a given index from a given resource folder.	
                ByteUtil data = new ByteUtil();
                data.writeID(13);
                data.writeMethode("Pixera.Resources.ResourceFolder." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", folder_handle);
                data.writeParamsInt("index", index);
                data.endparams();

                data = c.Send(data);
                return data.readLong();
            }
            /// <summary>
            /// Adds the file at path to the current folder and returns the reply's long. That
            /// handle is not stored in Resources.handle, so pass it to the Resource overloads that
            /// take a handle.
            /// </summary>
            public long addResource(string path)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(13);
                data.writeMethode("Pixera.Resources.ResourceFolder." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", folder_handle);
                data.writeParamsString("path", path);
                data.endparams();

                data = c.Send(data);
                return data.readLong();
            }

            /// <summary>
            /// Uses ID 10 and keeps no result. The returned handle must be passed on explicitly.
            /// </summary>
            new public long getHandleFromInstancePath(string instancePath)
            {
                /*
                    Get handle from instancepath
                */
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Resources.ResourceFolder." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsString("instancePath", instancePath);
                data.endparams();

                data = c.Send(data);
                return data.readLong();
            }
            
        }

        /// <summary>
        /// Most calls come in pairs. The form without a handle sends the static Resources.handle,
        /// and the form with a long handle parameter hides that field and sends the argument.
        /// </summary>
        public class Resource : Resources
        {
            public Resource(PIXERA client) : base(client)
            {
                c = client;
            }

            /// <summary>
            /// Removes the resource named by the static handle. Afterwards the static still holds
            /// the same value, and later handle-less calls keep sending it.
            /// </summary>
            public void removeThis()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(14);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Sends the static handle, and the overload below sends its argument. Both return the
            /// reply as readString reads it.
            /// </summary>
            new public string getName()
            {
                /*
                    Returns a string with the name of the resource.
                 */
                ByteUtil data = new ByteUtil();
                data.writeID(14);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }

            new public string getName(long handle)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(14);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();

            }

            /// <summary>
            /// Returns the reply through readToken as a JToken rather than a fixed CLR type, so the
            /// caller converts it, for example with Value&lt;T&gt;() or ToObject&lt;T&gt;().
            /// </summary>
            new public JToken getId()
            {
                /*
                    Returns the ID of a resource.
                 */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readToken();

            }

            new public JToken getId(long handle)
            {
                /*
                   Returns the ID of a resource.
                */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readToken();
            }

            /// <summary>
            /// Hides Resources.getDmxId and, unlike it, sends the key "handle" under the
            /// "Pixera.Resources.Resource" prefix. A Resource held in a Resources variable runs the
            /// base version instead.
            /// </summary>
            new public int getDmxId()
            {
                /*
                    Returns the given DMX ID.
                 */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readInt();

            }

            new public int getDmxId(long handle)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readInt();
            }

            /// <summary>
            /// Hides Resources.setDmxId in the same way. The reply is assigned but not read, so no
            /// value comes back to the caller.
            /// </summary>
            new public void setDmxId(int id)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsLong("id", id);
                data.endparams();

                data = c.Send(data);

            }

            new public void setDmxId(long handle, int id)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsLong("id", id);
                data.endparams();

                data = c.Send(data);
            }
            /// <summary>
            /// The image comes back as a base64 string, which Convert.FromBase64String turns into
            /// bytes. The handle-less form reads the static handle.
            /// </summary>
            public string getThumbnailAsBase64()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(16);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            } 
            public string getThumbnailAsBase64(long handle)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(16);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }

            /// <summary>
            /// Here the handle comes first and the text second. The overload below uses the static
            /// handle.
            /// </summary>
            public void setText(long handle, string text)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsString("text", text);
                data.endparams();

                data = c.Send(data);
            }
            public void setText(string text)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsString("text", text);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Reads the text back with readString. The overload below sends the given handle
            /// instead of the static one.
            /// </summary>
            public string getText()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }
            public string getText(long handle)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }

            /// <summary>
            /// Takes only an explicit handle; no overload uses the static field.
            /// </summary>
            public void setFontWithName(long handle, string fontName)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsString("fontName", fontName);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Returns the current font name as readString reads the reply. An explicit handle is
            /// required.
            /// </summary>
            public string getFontName(long handle)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }

            public void setFontWithPath(long handle, string fontPath)
            {
                /*
                    Try to set a new font from an imported .ttf (win) or .OTF (mac) file.
                    Set the font path to the imported file; the path has to be defined from a Pixera fonts point of view.
                 */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsString("fontPath", fontPath);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// textAlignment goes out unchanged, so values outside 0 to 3 are not checked here.
            /// </summary>
            public void setHorizontalTextAlignment(long handle, int textAlignment)
            {
                /*
                 *  alignment	int

                    0 = Left
                    1 = Center
                    2 = Right
                    3 = Justified

                    Set horizontal text alignment of a given resource text.
                 */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsInt("textAlignment", textAlignment);
                data.endparams();

                data = c.Send(data);
            }



            /// <summary>
            /// Returns the reply's int through readInt.
            /// </summary>
            public int getHorizontalTextAlignment(long handle)
            {
                /*
                 Get the horizontal alignment of a resources text.
                */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readInt();
            }

            /// <summary>
            /// The key here is "eTextAlignment", while the horizontal setter sends "textAlignment".
            /// Changing either key changes what the server receives.
            /// </summary>
            public void setVerticalTextAlignment(long handle, int eTextAlignment)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsInt("eTextAlignment", eTextAlignment);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Returns the reply's int through readInt.
            /// </summary>
            public int getVerticalTextAlignment(long handle)
            {
                /*
                 Get the vertical alignment of a resources text.
                */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readInt();
            }

            /// <summary>
            /// lineHeight is sent as a double.
            /// </summary>
            public void setLineHeight(long handle, double lineHeight)
            {
                /*
                    Set the line height of a given resource text.
                 */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.writeParamsDouble("lineHeight", lineHeight);
                data.endparams();

                data = c.Send(data);
            }

            /// <summary>
            /// Returns the line height through readDouble.
            /// </summary>
            public double getLineHeight(long handle)
            {
                /*
                    Get the given line height.
                 */
                ByteUtil data = new ByteUtil();
                data.writeID(15);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readDouble();
            }

            /// <summary>
            /// Sends the key "instancePath", as the projector and folder variants do.
            /// </summary>
            new public long getHandleFromInstancePath(string instancePath)
            {
                /*
                    Get handle from instancepath
                */
                ByteUtil data = new ByteUtil();
                // Uses ID 10, like the ResourceFolder and Projector lookups. The result is not
                // stored in Resources.handle.
                data.writeID(10);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsString("instancePath", instancePath);
                data.endparams();

                data = c.Send(data);
                return data.readLong();
            }
            
            /// <summary>
            /// Maps a handle back to its instance path string, the reverse of
            /// getHandleFromInstancePath. The handle is always passed explicitly.
            /// </summary>
            new public string getInstancePath(long handle)
            {
                /*
                    Get instancepath from handle
                */
                ByteUtil data = new ByteUtil();
                data.writeID(10);
                data.writeMethode("Pixera.Resources.Resource." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", handle);
                data.endparams();

                data = c.Send(data);
                return data.readString();
            }
        }
    }
}
