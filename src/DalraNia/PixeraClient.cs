/*
 * Exposes a flat, name- and handle-based API over one PIXERA connection opened in the constructor.
 * Each method builds throwaway wrappers from the Pixera namespace around that client. Many methods
 * pass object handles between calls through static fields such as Pixera.Timelines.handle and
 * Pixera.Resources.folder_handle, so the order of assignments decides which object a later
 * parameterless call acts on. Path methods split slash-separated resource paths or dot-separated
 * timeline paths, and their name-matching loops stop at the first exact match. The timecode
 * helpers convert between frame counts and hh:mm:ss:ff text using the timeline fps passed through
 * Convert.ToInt16. The nested result structs hold only the client and index into the static handle
 * lists.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DalraNia
{
    /// <summary>
    /// Facade over the client.PIXERA connection; each call builds a short-lived wrapper around the
    /// shared client, and many wrappers read the static handle fields Pixera.Screen.handle,
    /// Pixera.Resources.handle, Pixera.Resources.folder_handle and Pixera.Timelines.handle, so
    /// calls on one instance or across instances must not run concurrently.
    /// </summary>
    public class PixeraClient : IDisposable
    {
        /// <summary>
        /// The one connection owned by this instance. The constructor creates it, every wrapper the
        /// methods build shares it, and Dispose disconnects it.
        /// </summary>
        private client.PIXERA client;


        public PixeraClient(string ip, int port)
        {
            // ip and port go straight to the PIXERA constructor; no wrapper object is built until
            // a method is called.
            client = new client.PIXERA(ip, port);
        }

        /// <summary>
        /// Disconnects the client; every method on this instance uses the same client, so none
        /// should be called after Dispose.
        /// </summary>
        public void Dispose()
        {
            client.Disconnect();
        }

        public string outputDebug(string message)
        {
            // Wrappers are created per call and hold nothing but the client, so creating a new one
            // each time carries no state from call to call.
            return new Pixera.Utility(client).outputDebug(message);
        }

        public virtual int getApiRevision()
        {
            // Virtual, so a subclass can override it; the base version asks the server through
            // Utility and returns the integer it replies with.
            return new Pixera.Utility(client).getApiRevision();
        }

        public void requestCallback(string functionName)
        {
            new Pixera.Utility(client).requestCallback(functionName);
        }

        public double getConveyor(string conveyorName)
        {
            // conveyorName passes through unchanged, and the value comes back as a double.
            return new Pixera.Network(client).getConveyor(conveyorName);
        }

        public bool getShowDimsInPixels()
        {
            return new Pixera.Settings.SettingsGeneral(client).getShowDimsInPixels();
        }

        public bool getShowScaleAsSize()
        {
            return new Pixera.Settings.SettingsGeneral(client).getShowScaleAsSize();
        }

        public List<long> getScreens()
        {
            // Returns the list of screen handles as given by Screen.getScreens, with no filtering
            // here.
            return new Pixera.Screen(client).getScreens();
        }

        public long getScreenWithName(string name)
        {
            return new Pixera.Screen(client).getScreenWithName(name);
        }

        public long ScreenGetScreenHandleByName(string name)
        {
            // Makes exactly the same call as getScreenWithName, so both methods return the same
            // handle for the same name.
            return new Pixera.Screen(client).getScreenWithName(name);
        }

        public long getFirstTimelineWithHomeScreen(string screenName)
        {
            return new Pixera.Screen(client).getFirstTimelineWithHomeScreen(screenName);
        }

        /// <summary>
        /// The name lookup is made for its side effect: the parameterless getId that follows
        /// depends on state the lookup leaves behind rather than on a value passed in, so the two
        /// calls must stay in this order.
        /// </summary>
        public double getId(string name)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // This getId overload takes no handle, unlike getId(long) below; that is why the
            // lookup on the line above must run first.
            return new Pixera.Screen.Screens(client).getId();
        }

        public double getId(long handle)
        {
            // The handle is passed explicitly, so no prior name lookup is needed and call order
            // does not matter here.
            return new Pixera.Screen.Screens(client).getId(handle);
        }

        public string getName(long handle)
        {
            // The handle is passed explicitly, so this does not depend on the state a previous
            // lookup left behind.
            return new Pixera.Screen.Screens(client).getName(handle);
        }

        /// <summary>
        /// Despite its name, this overload sets nothing; it looks up the screen by name and returns
        /// its id, the same as getId(string).
        /// </summary>
        public double ScreenSetPositionByName(string name)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            return new Pixera.Screen.Screens(client).getId();
        }

        /// <summary>
        /// Every ...ByName screen method below follows this pattern: the lookup by name must come
        /// first, because the next call takes no handle and acts on whatever the lookup selected.
        /// </summary>
        public void ScreenSetPositionByName(string name, double xPos, double yPos, double zPos)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setPosition(xPos, yPos, zPos);
        }

        public void ScreenSetRotationByName(string name, double xRot, double yRot, double zRot)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setRotation(xRot, yRot, zRot);
        }

        public void ScreenSetScaleByName(string name, double xScale, double yScale, double zScale)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setScale(xScale, yScale, zScale);
        }

        public void ScreenSetPosRotScaleByName(string name, double xPos, double yPos, double zPos,
            double xRot, double yRot, double zRot, double xScale, double yScale, double zScale)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // The nine values are sent in this order: position x, y, z, then rotation x, y, z,
            // then scale x, y, z.
            new Pixera.Screen.Screens(client).setPosRotScale(xPos, yPos, zPos, xRot, yRot, zRot, xScale, yScale, zScale);
        }

        public void ScreenSetCameraPositionByName(string name, double xPos, double yPos, double zPos)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setCameraPosition(xPos, yPos, zPos);
        }

        public void ScreenSetCameraPositionWithLookAtByName(string name, double xPos, double yPos, double zPos)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setCameraPositionWithLookAt(xPos, yPos, zPos);
        }

        public JObject ScreenGetCameraPositionByName(string name)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // Returns the JObject from Screens.getCameraPosition unchanged; this method does no
            // parsing.
            return new Pixera.Screen.Screens(client).getCameraPosition();
        }

        public void ScreenSetCameraRotationByName(string name, double xRot, double yRot, double zRot)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setCameraRotation(xRot, yRot, zRot);
        }

        public JObject ScreenGetCameraRotationByName(string name)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            return new Pixera.Screen.Screens(client).getCameraRotation();
        }

        public void ScreenSetCameraViewOffsetPositionByName(string name, double xPos, double yPos, double zPos)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setCameraViewOffsetPosition(xPos, yPos, zPos);
        }

        public JObject ScreenGetCameraViewOffsetPositionByName(string name)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            return new Pixera.Screen.Screens(client).getCameraViewOffsetPosition();
        }

        public void ScreenSetCameraViewOffsetRotationByName(string name, double xRot, double yRot, double zRot)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setCameraViewOffsetRotation(xRot, yRot, zRot);
        }

        public JObject ScreenGetCameraViewOffsetRotationByName(string name)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            return new Pixera.Screen.Screens(client).getCameraViewOffsetRotation();
        }

        public void ScreenSetContentSamplingFrustumBaseByName(string name, double x, double y, double width, double height, double rotation, double originScreenId)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // All six values, including originScreenId, pass through as doubles to the screen the
            // name lookup selected.
            new Pixera.Screen.Screens(client).setContentSamplingFrustumBase(x, y, width, height, rotation, originScreenId);
        }


        public void runCalibration(string name, string mode, string diff)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // name only selects the screen; mode and diff are forwarded unchanged to
            // runCalibration.
            new Pixera.Screen.Screens(client).runCalibration(mode, diff);
        }

        public void editCalibration(string name, string diff)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).editCalibration(diff);
        }

        public void resetWarpFile(string name, string diff)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).resetWarpFile(diff);
        }

        public void loadWarpFile(string name, string filePath)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // filePath is forwarded as given; this method does not check whether the file exists.
            new Pixera.Screen.Screens(client).loadWarpFile(filePath);
        }

        public void loadWarpFileWithDiff(string name, string filePath, string diff)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // The WithDiff variant forwards both the file path and diff, in that order.
            new Pixera.Screen.Screens(client).loadWarpFileWithDiff(filePath, diff);
        }

        public void addWarpFile(string name, string filePath)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).addWarpFile(filePath);
        }

        public void addWarpFileWithDiff(string name, string filePath, string diff)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).addWarpFileWithDiff(filePath, diff);
        }

        public void setIsVisible(string name, bool isVisible)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // The visibility flag applies to the screen the name lookup just selected.
            new Pixera.Screen.Screens(client).setIsVisible(isVisible);
        }

        public bool getIsVisible(string name)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            return new Pixera.Screen.Screens(client).getIsVisible();
        }

        public void setIsProjectable(string name, bool isProjectable)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            new Pixera.Screen.Screens(client).setIsProjectable(isProjectable);
        }

        public bool getIsProjectable(string name)
        {
            new Pixera.Screen(client).getScreenWithName(name);
            // Returns the projectable flag of the screen named by name, read right after the
            // lookup.
            return new Pixera.Screen.Screens(client).getIsProjectable();
        }

        /// <summary>
        /// The result struct only captures the client; the getScreens call afterwards is what fills
        /// the shared handle list that the struct indexes, so the list reflects the screens at the
        /// time of the last getScreens call anywhere.
        /// </summary>
        public getScreensResult ScreenGetScreens()
        {
            // The struct captures only the client reference, so building it before fetching the
            // list costs nothing and reads nothing.
            getScreensResult screens = new getScreensResult(client);
            new Pixera.Screen(client).getScreens();
            return screens;
        }

        public List<String> getScreenNames()
        {
            // Returns the screen names as Screen.getScreenNames gives them; they are not paired
            // with the handles from getScreens here.
            return new Pixera.Screen(client).getScreenNames();
        }

        public List<string> getProjectorNames()
        {
            return new Pixera.Projectors(client).getProjectorNames();
        }

        public long getProjectorWithName(string name)
        {
            // Returns the projector handle the lookup gives; this method does not store it
            // anywhere.
            return new Pixera.Projectors(client).getProjectorWithName(name);
        }

        /// <summary>
        /// Same order rule as for screens: the name lookup selects the projector that setPosition
        /// acts on.
        /// </summary>
        public bool ProjectorSetPositionByName(string name, double xPos, double yPos, double zPos)
        {
            new Pixera.Projectors(client).getProjectorWithName(name);
            // Returns the bool reply from Projector.setPosition to the caller unchanged.
            return new Pixera.Projectors.Projector(client).setPosition(xPos, yPos, zPos);
        }

        /// <summary>
        /// Acts on whichever projector the shared state last selected, not on a named one.
        /// </summary>
        public string getName()
        {
            return new Pixera.Projectors.Projector(client).getName();
        }

        public void activateScreenMapping(long screenId, bool isActive)
        {
            // Also takes no projector handle, so it acts on the projector the shared state last
            // selected; only screenId and the flag are sent.
            new Pixera.Projectors.Projector(client).activateScreenMapping(screenId, isActive);
        }

        /// <summary>
        /// Like ScreenGetScreens, the struct reads Pixera.Projectors.handle_list, which the
        /// getProjectors call fills; a later call elsewhere replaces what an earlier result
        /// indexes.
        /// </summary>
        public getProjectorsResult getProjectors()
        {
            // As with ScreenGetScreens, the struct is built before the list is fetched; its
            // methods read the static list only when they are called.
            getProjectorsResult projectors = new getProjectorsResult(client);
            new Pixera.Projectors(client).getProjectors();
            return projectors;
        }

        public getResourcesResult getResources()
        {
            // The struct's methods read Pixera.Resources.handle_list at call time, so they see
            // whatever list the latest getResources call left.
            getResourcesResult resources = new getResourcesResult(client);
            new Pixera.Resources(client).getResources();
            return resources;
        }

        /// <summary>
        /// The returned struct reads Pixera.Resources.folder_handle at call time, so a later folder
        /// lookup elsewhere redirects an earlier result to the new folder.
        /// </summary>
        public getResourceFolderWithNamePathResult getResourceFolderWithNamePath(string namePath)
        {
            getResourceFolderWithNamePathResult resourceFolder = new getResourceFolderWithNamePathResult(client);
            new Pixera.Resources(client).getResourceFolderWithNamePath(namePath);
            return resourceFolder;
        }

        public string resourceGetName(long handle)
        {
            // The resource handle is passed explicitly, and this method assigns no shared field.
            return new Pixera.Resources.Resource(client).getName(handle);
        }

        public JToken resourceGetId(long handle)
        {
            // Returns the id as a JToken, the form that LayerSetResource and LayerSetClipResource
            // accept.
            return new Pixera.Resources.Resource(client).getId(handle);
        }

        /// <summary>
        /// The folder handle is stored in a static field that ResourceFolder.getResources reads,
        /// and each resource handle is stored in another before the parameterless getName reads it;
        /// both assignments must precede their reads.
        /// </summary>
        public List<string> getFileNamesWithFolderNamePath(string namePath)
        {
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(namePath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();
            var fileNames = new List<string>();
            // Sends one name request per resource, in folder order. An empty folder gives an empty
            // list, and afterwards Pixera.Resources.handle holds the last resource's handle.
            for (int i = 0; i < resources.Count; i++)
            {
                Pixera.Resources.handle = resources[i];
                fileNames.Add(new Pixera.Resources.Resource(client).getName());
            }
            return fileNames;
        }

        public void setDmxID(long handle, int ID)
        {
            // Here ID is a DMX id sent for an explicit resource handle, unlike the list position
            // used by setTextByFolderAndID.
            new Pixera.Resources.Resource(client).setDmxId(handle, ID);
        }

        public int getDmxID(long handle)
        {
            // Takes the resource handle explicitly and returns the DMX id as an int.
            return new Pixera.Resources.Resource(client).getDmxId(handle);
        }

        /// <summary>
        /// ID is a zero-based position in the folder's resource list, not a DMX id; an ID outside
        /// 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public void setTextByFolderAndID(string folderPath, int ID, string text)
        {
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();
            // Indexing happens before anything is written, so an out-of-range ID throws with no
            // text sent, although folder_handle has already been replaced.
            Pixera.Resources.handle = resources[ID];
            new Pixera.Resources.Resource(client).setText(text);
        }

        /// <summary>
        /// Path is "folder/sub/file": everything before the last '/' is the folder name path and
        /// the last segment is the resource name. For example "Texts/Intro/Title" gives folder
        /// "Texts/Intro" and name "Title"; a path with no '/' gives an empty folder path. Only the
        /// first resource whose name matches exactly is changed, and nothing happens when there is
        /// no match.
        /// </summary>
        public void setTextByPath(string Path, string text)
        {
            string folderPath = "";
            // Example trace: "A/B/C" splits into A, B, C. The loop adds "A/" at i = 0, then adds
            // "B" at i = 1 = Length - 2, giving folder "A/B". "/Title" gives an empty folder path
            // as well, and a null Path throws NullReferenceException.
            string[] Pathparts = Path.Split('/');
            // Joins every segment except the last with '/', adding no trailing slash after the
            // final folder segment.
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            // folder_handle must be assigned before ResourceFolder.getResources, which takes no
            // argument and lists the folder stored here.
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                // == is an ordinal, case-sensitive string comparison. Each iteration makes one
                // getName request, so a match late in a large folder costs one round trip for
                // every resource before it.
                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    // The matched handle is passed explicitly, so Pixera.Resources.handle is not
                    // changed by this method.
                    new Pixera.Resources.Resource(client).setText(resource, text);
                    break;
                }
            }

        }

        /// <summary>
        /// Uses the same path split and first-match search as setTextByPath. name is handed to
        /// setFontWithName, and nothing is sent when no resource matches.
        /// </summary>
        public void setTextFontWithName(string Path, string name)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    new Pixera.Resources.Resource(client).setFontWithName(resource, name);
                    break;
                }
            }

        }

        /// <summary>
        /// Returns an empty string when no resource in the folder has the given name.
        /// </summary>
        public string getTextFont(string Path)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    // Returns on the first match, so a later resource with the same name is never
                    // read.
                    return new Pixera.Resources.Resource(client).getFontName(resource);
                }
            }
            return "";
        }

        /// <summary>
        /// Same search as setTextFontWithName, but fontPath is sent through setFontWithPath instead
        /// of a font name.
        /// </summary>
        public void setTextFontWithPath(string Path, string fontPath)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    new Pixera.Resources.Resource(client).setFontWithPath(resource, fontPath);
                    break;
                }
            }

        }

        /// <summary>
        /// textAlignment is sent unchanged as an int; this method does not check its range.
        /// </summary>
        public void setTextHorizontalTextAlignment(string Path, int textAlignment)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    new Pixera.Resources.Resource(client).setHorizontalTextAlignment(resource, textAlignment);
                    break;
                }
            }

        }

        /// <summary>
        /// Returns 0 when nothing matches, which cannot be told apart from a real alignment value
        /// of 0.
        /// </summary>
        public int getTextHorizontalTextAlignment(string Path)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    return new Pixera.Resources.Resource(client).getHorizontalTextAlignment(resource);
                }
            }
            return 0;
        }

        /// <summary>
        /// Mirrors setTextHorizontalTextAlignment, using setVerticalTextAlignment for the first
        /// resource whose name matches.
        /// </summary>
        public void setTextVerticalTextAlignment(string Path, int textAlignment)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    new Pixera.Resources.Resource(client).setVerticalTextAlignment(resource, textAlignment);
                    break;
                }
            }

        }

        /// <summary>
        /// Returns 0 when no resource matches, the same value as a real vertical alignment of 0.
        /// </summary>
        public int getTextVerticalTextAlignment(string Path)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    return new Pixera.Resources.Resource(client).getVerticalTextAlignment(resource);
                }
            }
            return 0;
        }

        /// <summary>
        /// lineHeight is sent as a double to the first matching resource; with no match, nothing is
        /// sent.
        /// </summary>
        public void setTextLineHeight(string Path, double lineHeight)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    new Pixera.Resources.Resource(client).setLineHeight(resource, lineHeight);
                    break;
                }
            }

        }

        /// <summary>
        /// Returns 0 when nothing matches.
        /// </summary>
        public double getTextLineHeight(string Path)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    return new Pixera.Resources.Resource(client).getLineHeight(resource);
                }
            }
            return 0;
        }

        /// <summary>
        /// When no resource matches, the returned text is a fixed message rather than null, so
        /// callers cannot tell it apart from a resource that holds that same text.
        /// </summary>
        public string getTextByPath(string Path)
        {
            string folderPath = "";
            string[] Pathparts = Path.Split('/');
            for (int i = 0; i < (Pathparts.Length - 1); i++)
            {
                if (i == (Pathparts.Length - 2)) { folderPath += Pathparts[i]; }
                else { folderPath += Pathparts[i] + "/"; }
            }
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();

            foreach (var resource in resources)
            {


                if (Pathparts[Pathparts.Length - 1] == new Pixera.Resources.Resource(client).getName(resource))
                {
                    // Passes the matched handle explicitly to getText, unlike
                    // getTextByFolderAndID, which goes through the shared handle.
                    return new Pixera.Resources.Resource(client).getText(resource);
                }
            }
            return "no textinput or wrong path";

        }

        /// <summary>
        /// ID is a zero-based index into the folder's resource list; an index out of range throws.
        /// </summary>
        public string getTextByFolderAndID(string folderPath, int ID)
        {
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            var resources = new Pixera.Resources.ResourceFolder(client).getResources();
            Pixera.Resources.handle = resources[ID];
            // getText takes no handle and reads the Pixera.Resources.handle assigned on the line
            // above.
            return new Pixera.Resources.Resource(client).getText();
        }

        public long addResourceToFolder(string folderPath, string file)
        {
            Pixera.Resources.folder_handle = new Pixera.Resources(client).getResourceFolderWithNamePath(folderPath);
            // addResource takes only the file, and the target folder comes from folder_handle, so
            // the assignment on the line above must come first.
            return new Pixera.Resources.ResourceFolder(client).addResource(file);
        }

        public List<long> getTimelines()
        {
            return new Pixera.Timelines(client).getTimelines();
        }

        public long getTimelineHandle(string timelinename)
        {
            return new Pixera.Timelines(client).getTimelineFromName(timelinename);
        }

        public JObject getAttributes(long handle)
        {
            // Timeline.getAttributes takes no handle, so the handle is stored first, and it stays
            // stored after the call.
            Pixera.Timelines.handle = handle;
            return new Pixera.Timelines.Timeline(client).getAttributes();
        }

        public JObject getAttributes(string Timelinename)
        {
            // The name is resolved to a handle and stored before the parameterless getAttributes
            // runs, in the same way as the handle overload.
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(Timelinename);
            return new Pixera.Timelines.Timeline(client).getAttributes();
        }

        /// <summary>
        /// Converts h:m:s:f to an absolute frame count using the timeline's fps truncated to an
        /// integer. At 25 fps, 01:02:03:04 gives 3600*25 + 62*25... in full: 90000 + 3000 + 75 + 4
        /// = 93079. A fractional rate such as 29.97 is rounded to 30 by Convert.ToInt16, so the
        /// result drifts from real time. The int result overflows past about 23 hours at 25 fps.
        /// </summary>
        public void TimelineSetTimeByName(string TimelineName, int hours, int minutes, int seconds, int frames)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            int fps = System.Convert.ToInt16(new Pixera.Timelines.Timeline(client).getFps());
            int setFrame = (hours * 60 * 60 * fps)
            + (minutes * 60 * fps)
            + (seconds * fps) + frames;
            // The frame is handed to TimelineSetCurrentFrameByName, which resolves the timeline
            // name again, so each call makes two name lookups.
            TimelineSetCurrentFrameByName(TimelineName, setFrame);
        }

        public void TimelineSetCurrentFrameByName(string TimelineName, int time)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // setCurrentFrame takes no handle and acts on the timeline stored on the line above.
            new Pixera.Timelines.Timeline(client).setCurrentFrame(time);

        }

        /// <summary>
        /// Splits the current frame into h:m:s:f using the integer fps. At 25 fps, frame 93079
        /// gives hours 1, minutes 2, seconds 3, frames 4 and totalTime "01:02:03:04". An fps of 0
        /// divides by zero, and Convert.ToInt16 throws on values above 32767.
        /// </summary>
        public TimelineGetCurrentTimeByNameResult TimelineGetCurrentTimeByName(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // getCurrentTime and getFps are both parameterless and read the timeline handle stored
            // on the line above.
            double Frame = new Pixera.Timelines.Timeline(client).getCurrentTime();
            int fps = System.Convert.ToInt16(new Pixera.Timelines.Timeline(client).getFps());
            TimelineGetCurrentTimeByNameResult time = new TimelineGetCurrentTimeByNameResult();
            // total_frames keeps the raw value, including any fraction. The fields below are
            // floored, so a fractional part never reaches frames.
            time.total_frames = Frame;
            // 60 * (60 * fps) is computed in int, and Frame divided by that int is a double.
            // Math.Floor cuts it to whole hours before Convert.ToInt16.
            time.hours = System.Convert.ToInt16(Math.Floor(Frame / (60 * (60 * fps))));
            // Subtracting hours * 60 leaves the minutes within the hour. At 25 fps, 93079 / 1500 =
            // 62.05, minus 60 gives 2.05, floored to 2.
            time.minutes = System.Convert.ToInt16(Math.Floor(Frame / (60 * fps) - time.hours * 60));
            // Writes the raw frame value to standard output on every call.
            Console.WriteLine(Frame);
            // Frame/fps is the total seconds, so the hour and minute seconds are subtracted to
            // keep only the seconds within the minute.
            time.seconds = System.Convert.ToInt16(Math.Floor(Frame / fps
                - (time.hours * 60 * 60 + time.minutes * 60)));
            // Whatever remains after removing the whole hours, minutes and seconds counted in
            // frames is the frame field.
            time.frames = System.Convert.ToInt16(Math.Floor(Frame
                - (time.hours * 60 * 60 * fps + time.minutes * 60 * fps + time.seconds * fps)));
            // Each field is zero-padded to two digits; hours of 100 or more print with all their
            // digits.
            if (time.hours < 10) { time.totalTime = "0" + time.hours.ToString() + ":"; }
            else { time.totalTime = time.hours.ToString() + ":"; }
            if (time.minutes < 10) { time.totalTime += "0" + time.minutes.ToString() + ":"; }
            else { time.totalTime += time.minutes.ToString() + ":"; }
            if (time.seconds < 10) { time.totalTime += "0" + time.seconds.ToString() + ":"; }
            else { time.totalTime += time.seconds.ToString() + ":"; }
            if (time.frames < 10) { time.totalTime += "0" + time.frames.ToString(); }
            else { time.totalTime += time.frames.ToString(); }
            return time;

        }

        public void TimelineSetTransportModeByName(string TimelineName, int TransportMode)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // TransportMode is sent unchanged as an int to the timeline stored on the line above.
            new Pixera.Timelines.Timeline(client).setTransportMode(TransportMode);
        }

        public void moveToNextCue(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // moveToNextCue takes no handle, so the timeline must be stored first; the same
            // applies to the two cue methods below.
            new Pixera.Timelines.Timeline(client).moveToNextCue();
        }

        public void moveToPreviousCue(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            new Pixera.Timelines.Timeline(client).moveToPreviousCue();
        }
        public void ignoreNextCue(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            new Pixera.Timelines.Timeline(client).ignoreNextCue();
        }

        public void TimelineStoreByName(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // store acts on the timeline the name resolved to; it takes no argument.
            new Pixera.Timelines.Timeline(client).store();
        }

        public void TimelineCreatLayerByTimelineName(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // Adds one layer to the named timeline per call; the new layer's handle is not
            // returned here.
            new Pixera.Timelines.Timeline(client).createLayer();
        }

        public List<string> TimelineGetTimelineNamen()
        {
            // Fetches the handle list once, then sends one getName request per handle; names keep
            // the order of the handles.
            List<long> timelines = new Pixera.Timelines(client).getTimelines();
            List<string> TimelinesNamen = new List<string>();
            for (int i = 0; i < timelines.Count; i++)
            {
                // Each iteration replaces the shared handle, so afterwards it holds the last
                // timeline's handle, and an empty list leaves it unchanged.
                Pixera.Timelines.handle = timelines[i];
                TimelinesNamen.Add(new Pixera.Timelines.Timeline(client).getName());
            }
            return TimelinesNamen;
        }

        /// <summary>
        /// The shared handle is used twice: first for the timeline, then overwritten with the cue
        /// handle that Cue.apply acts on. Swapping the order would apply the wrong object.
        /// </summary>
        public void TimelineGotoCueByName(string TimelineName, string name)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getCueFromName(name);
            new Pixera.Timelines.Cue(client).apply();
        }

        public void TimelineGotoCueByNumber(string TimelineName, int number)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // number goes to getCueFromNumber, whereas TimelineGotoCueByIndex below passes a
            // position to getCueAtIndex.
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getCueFromNumber(number);
            new Pixera.Timelines.Cue(client).apply();
        }

        public void TimelineGotoCueByIndex(string TimelineName, int index)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // The index overload follows the same timeline-then-cue overwrite before apply.
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getCueAtIndex(index);
            new Pixera.Timelines.Cue(client).apply();
        }

        public void TimelineSetOpacity(string TimelineName, double value)
        {
            // The handle is kept in a local and passed to setOpacity, and this method assigns no
            // shared field.
            long handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            new Pixera.Timelines.Timeline(client).setOpacity(handle, value);
        }

        public double TimelineGetOpacity(string TimelineName)
        {
            long handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // Reads the opacity for the explicit handle, so no stored state is needed.
            return new Pixera.Timelines.Timeline(client).getOpacity(handle);
        }

        public double TimelineGetOpacity(long handle)
        {
            // Takes a timeline handle directly, skipping the name lookup.
            return new Pixera.Timelines.Timeline(client).getOpacity(handle);
        }

        public void TimelineSetOpacity(long handle, double value)
        {
            new Pixera.Timelines.Timeline(client).setOpacity(handle, value);
        }

        /// <summary>
        /// This looks the timeline up through Timeline rather than Timelines and passes the handle
        /// explicitly, so it does not touch the shared handle.
        /// </summary>
        public JObject TimelineGetAttributesByName(string TimelineName)
        {
            long handle = new Pixera.Timelines.Timeline(client).getTimelineFromName(TimelineName);
            return new Pixera.Timelines.Timeline(client).getAttributes(handle);

        }

        /// <summary>
        /// Returns one resource name per layer, in layer order; the list has the same count as the
        /// layers.
        /// </summary>
        public List<string> TimelineGetMedias(string TimelineName)
        {
            List<string> medias = new List<string>();
            long TimelineHandle = new Pixera.Timelines.Timeline(client).getTimelineFromName(TimelineName);
            List<long> LayerHandles = new Pixera.Timelines.Timeline(client).getLayers(TimelineHandle);
            for (int i = 0; i < LayerHandles.Count; i++)
            {
                // Each layer costs two requests, one for its assigned resource and one for that
                // resource's name; both handles are passed explicitly.
                long resourceHandle = new Pixera.Timelines.Layer(client).getAssignedResource(LayerHandles[i]);
                medias.Add(new Pixera.Resources.Resource(client).getName(resourceHandle));
            }
            return medias;
        }


        /// <summary>
        /// The shared handle narrows step by step, timeline, then layer at the index, then node,
        /// and each step reads the previous value, so the order is fixed.
        /// </summary>
        public void LayerSetNodeListByIndex(string TimelineName, int LayerIndex, string NodeName, List<double> value)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getLayerAtIndex(LayerIndex);
            Pixera.Timelines.handle = new Pixera.Timelines.Layer(client).getNodeWithName(NodeName);
            // setValues receives the whole list; its length is not checked here.
            new Pixera.Timelines.Node(client).setValues(value);
        }

        public void LayerSetParamByIndex(string TimelineName, int LayerIndex, string NodeName, string Parameter, double value)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getLayerAtIndex(LayerIndex);
            Pixera.Timelines.handle = new Pixera.Timelines.Layer(client).getNodeWithName(NodeName);
            // The fourth step replaces the node handle with the parameter handle that
            // Param.setValue then reads.
            Pixera.Timelines.handle = new Pixera.Timelines.Node(client).getParamWithName(Parameter);
            new Pixera.Timelines.Param(client).setValue(value);
        }

        public List<long> getLayersHandles(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // getLayers takes no handle and lists the layers of the timeline stored on the line
            // above.
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            return layers;
        }

        public List<string> getLayersNamen(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            List<string> namenList = new List<string>();
            // Layer handles are passed to getName explicitly, so the shared handle stays on the
            // timeline while the names are collected in layer order.
            for (int i = 0; i < layers.Count; i++) { namenList.Add(new Pixera.Timelines.Layer(client).getName(layers[i])); }
            return namenList;
        }

        public string getLayerJsonDiscription(string path)
        {
            // path is an instance path resolved to a layer handle, which getJsonDescrip then
            // receives explicitly.
            long layerHandle = new Pixera.Timelines.Layer(client).getHandleFromInstancePath(path);
            return new Pixera.Timelines.Layer(client).getJsonDescrip(layerHandle);
        }

        /// <summary>
        /// PathLayer is "Timeline.Layer.Node.Param" split on '.'; fewer than four segments throws
        /// IndexOutOfRangeException once a layer matches, and names containing '.' cannot be
        /// addressed. Only the first layer with a matching name is changed.
        /// </summary>
        public void LayerSetParamByName(string PathLayer, double value)
        {
            // PathLayer.Split('.') is run again for each segment used. For example
            // "Show.Layer1.Position.x" gives timeline Show, layer Layer1, node Position and
            // parameter x.
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(PathLayer.Split('.')[0]);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            foreach (var handleLayer in layers)
            {
                // An ordinal, case-sensitive comparison, one getName request per layer until the
                // first match.
                if (PathLayer.Split('.')[1] == new Pixera.Timelines.Layer(client).getName(handleLayer))
                {
                    // From the matched layer on, node and parameter handles are passed explicitly
                    // rather than through the shared handle.
                    long NodeHandle = new Pixera.Timelines.Layer(client).getNodeWithName(handleLayer, PathLayer.Split('.')[2]);
                    long ParamHandle = new Pixera.Timelines.Node(client).getParamWithName(NodeHandle, PathLayer.Split('.')[3]);
                    new Pixera.Timelines.Param(client).setValue(ParamHandle, value);
                    break;
                }
            }
        }

        public void LayerSetOpacityByHandle(long handle, double value)
        {
            new Pixera.Timelines.Layer(client).setOpacity(handle, value);
        }

        public void LayerSetResource(long handle, JToken value)
        {
            new Pixera.Timelines.Layer(client).assignResource(handle, value);
        }

        /// <summary>
        /// Uses only the first two dot segments, timeline and layer.
        /// </summary>
        public void LayerSetOpacityByName(string PathLayer, double value)
        {
            // Only segment 0 is resolved through the shared handle; the layer opacity is then set
            // with an explicit handle.
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(PathLayer.Split('.')[0]);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            foreach (var handleLayer in layers)
            {
                if (PathLayer.Split('.')[1] == new Pixera.Timelines.Layer(client).getName(handleLayer))
                {
                    new Pixera.Timelines.Layer(client).setOpacity(handleLayer, value);
                    break;
                }
            }
        }

        /// <summary>
        /// double.MinValue marks "no layer with that name"; callers must check for it before using
        /// the opacity.
        /// </summary>
        public double LayerGetOpacityByName(string PathLayer)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(PathLayer.Split('.')[0]);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            foreach (var handleLayer in layers)
            {
                // Segment 1 is only read inside the loop. A path with fewer than two segments
                // throws on the first layer, but a timeline with no layers returns double.MinValue
                // without reading it.
                if (PathLayer.Split('.')[1] == new Pixera.Timelines.Layer(client).getName(handleLayer))
                {
                    return new Pixera.Timelines.Layer(client).getOpacity(handleLayer);
                }
            }
            return double.MinValue;
        }

        /// <summary>
        /// Returns double.MinValue when no layer matches; a missing node or parameter is not
        /// detected here.
        /// </summary>
        public double LayerGetParameterByName(string PathLayer)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(PathLayer.Split('.')[0]);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            foreach (var handleLayer in layers)
            {
                if (PathLayer.Split('.')[1] == new Pixera.Timelines.Layer(client).getName(handleLayer))
                {
                    // A missing node or parameter still yields whatever handles the lookups
                    // return, and the value is read with them.
                    long NodeHandle = new Pixera.Timelines.Layer(client).getNodeWithName(handleLayer, PathLayer.Split('.')[2]);
                    long ParamHandle = new Pixera.Timelines.Node(client).getParamWithName(NodeHandle, PathLayer.Split('.')[3]);
                    return new Pixera.Timelines.Param(client).getValue(ParamHandle);
                }
            }
            return double.MinValue;
        }

        public double LayerGetParameterByPath(string PathLayer)
        {
            long handle = new Pixera.Timelines.Node(client).getHandleFromInstancePath(PathLayer);
            return new Pixera.Timelines.Param(client).getValue(handle);
        }

        public double LayerGetParameterByHandle(long handle)
        {
            // handle must be a parameter handle, such as one from LayerHandleParameterByName or
            // LayerGetParameterHandleFromPath.
            return new Pixera.Timelines.Param(client).getValue(handle);
        }

        public List<long> LayerGetParameterHandles(long handle)
        {
            // Despite the Layer prefix, the handle is passed to Node.getParameters, so it is
            // expected to be a node handle.
            return new Pixera.Timelines.Node(client).getParameters(handle);
        }

        public List<string> LayerGetParameterNamesByHandles(List<long> handles)
        {
            List<String> names = new List<string>();

            // Names keep the order of handles. An empty list gives an empty result, and a null
            // list throws NullReferenceException in the foreach.
            foreach (long handle in handles)
            {
                names.Add(new Pixera.Timelines.Param(client).getName(handle));
            }
            return names;
        }

        public List<long> LayerGetParametersByPath(string PathLayer)
        {
            long handle = new Pixera.Timelines.Node(client).getHandleFromInstancePath(PathLayer);
            return new Pixera.Timelines.Node(client).getParameters(handle);
        }

        /// <summary>
        /// long.MinValue marks "no layer with that name".
        /// </summary>
        public long LayerHandleOpacityByName(string PathLayer)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(PathLayer.Split('.')[0]);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            foreach (var handleLayer in layers)
            {
                if (PathLayer.Split('.')[1] == new Pixera.Timelines.Layer(client).getName(handleLayer))
                {
                    // Returns the matching layer's own handle, which LayerSetOpacityByHandle can
                    // then use directly.
                    return handleLayer;
                }
            }
            return long.MinValue;
        }

        /// <summary>
        /// long.MinValue marks "no layer with that name".
        /// </summary>
        public long LayerHandleParameterByName(string PathLayer)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(PathLayer.Split('.')[0]);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            foreach (var handleLayer in layers)
            {
                if (PathLayer.Split('.')[1] == new Pixera.Timelines.Layer(client).getName(handleLayer))
                {
                    long NodeHandle = new Pixera.Timelines.Layer(client).getNodeWithName(handleLayer, PathLayer.Split('.')[2]);
                    long ParamHandle = new Pixera.Timelines.Node(client).getParamWithName(NodeHandle, PathLayer.Split('.')[3]);
                    // Returns the parameter handle without reading its value, for later use with
                    // LayerGetParameterByHandle or LayerSetParamByPath-style calls.
                    return ParamHandle;
                }
            }
            return long.MinValue;
        }

        public void LayerSetTransportByName(string PathLayer, int value, bool loop)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(PathLayer.Split('.')[0]);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            foreach (var handleLayer in layers)
            {
                if (PathLayer.Split('.')[1] == new Pixera.Timelines.Layer(client).getName(handleLayer))
                {
                    // value and loop are forwarded together to the first layer whose name matches;
                    // with no match, nothing is sent.
                    new Pixera.Timelines.Layer(client).setTransport(handleLayer, value, loop);
                    break;
                }
            }
        }

        public void LayerSetTransportByHandle(long handle, int value, bool loop)
        {
            new Pixera.Timelines.Layer(client).setTransport(handle, value, loop);
        }

        public int LayerGetTransportMode(string PathLayer)
        {
            long handle = new Pixera.Timelines.Layer(client).getHandleFromInstancePath(PathLayer);
            // The path is resolved to a layer handle first; the mode then comes back as an int.
            return new Pixera.Timelines.Layer(client).getTransportMode(handle);
        }

        public int LayerGetTransportMode(long handle)
        {
            return new Pixera.Timelines.Layer(client).getTransportMode(handle);
        }

        public bool LayerGetTransportLoop(string PathLayer)
        {
            long handle = new Pixera.Timelines.Layer(client).getHandleFromInstancePath(PathLayer);
            // Same path-to-handle step as LayerGetTransportMode, reading the loop flag instead.
            return new Pixera.Timelines.Layer(client).getTransportLoop(handle);
        }

        public bool LayerGetTransportLoop(long handle)
        {
            return new Pixera.Timelines.Layer(client).getTransportLoop(handle);
        }

        public void LayerSetParamsByName(string PathLayer, List<double> values)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(PathLayer.Split('.')[0]);
            List<long> layers = new Pixera.Timelines.Timeline(client).getLayers();
            foreach (var handleLayer in layers)
            {
                if (PathLayer.Split('.')[1] == new Pixera.Timelines.Layer(client).getName(handleLayer))
                {
                    long NodeHandle = new Pixera.Timelines.Layer(client).getNodeWithName(handleLayer, PathLayer.Split('.')[2]);
                    // Only three segments are used, and a fourth is ignored; the whole values list
                    // goes to the node's setValues.
                    new Pixera.Timelines.Node(client).setValues(NodeHandle, values);
                    break;
                }
            }
        }

        /// <summary>
        /// The pixel value is divided by 500 before being sent, so 250 becomes 0.5; the node name
        /// is always "Position".
        /// </summary>
        public void LayerSetPositionInPixelByIndex(string TimelineName, int LayerIndex, string Parameter, int value)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getLayerAtIndex(LayerIndex);
            Pixera.Timelines.handle = new Pixera.Timelines.Layer(client).getNodeWithName("Position");
            Pixera.Timelines.handle = new Pixera.Timelines.Node(client).getParamWithName(Parameter);
            // The cast comes before the division, so 250 / 500 is computed as 0.5 instead of the
            // integer result 0.
            new Pixera.Timelines.Param(client).setValue((double)value / 500);
        }

        /// <summary>
        /// The layer at LayerIndex is looked up first, so its handle is the one the Layer call that
        /// follows reads.
        /// </summary>
        public void SetResourceAtIndexAtTimelineByName(string TimelineName, int LayerIndex, double frame)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getLayerAtIndex(LayerIndex);
            // The handle returned by createClipAtTime is stored in the shared field, so a later
            // parameterless call acts on the new clip.
            Pixera.Timelines.handle = new Pixera.Timelines.Layer(client).createClipAtTime(frame);
        }

        /// <summary>
        /// Sets the shared handle so the parameterless setValues acts on it.
        /// </summary>
        public void LayerSetNodeListByHandle(long handle, List<double> value)
        {
            // The handle must be a node handle; it stays in the shared field after the call.
            Pixera.Timelines.handle = handle;
            new Pixera.Timelines.Node(client).setValues(value);
        }

        public void LayerSetParamByHandle(long handle, double value)
        {
            // The handle must be a parameter handle, because Param.setValue reads it from the
            // shared field.
            Pixera.Timelines.handle = handle;
            new Pixera.Timelines.Param(client).setValue(value);
        }

        public void LayerSetParamByPath(string path, double value)
        {
            // The path is resolved to a parameter handle, which is then passed explicitly, so no
            // shared field is touched.
            long Handle = new Pixera.Timelines.Param(client).getHandleFromInstancePath(path);
            new Pixera.Timelines.Param(client).setValue(Handle, value);
        }

        public long LayerGetNodeHandleByName(string TimelineName, int LayerIndex, string NodeName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getLayerAtIndex(LayerIndex);
            // Stops one step short of LayerSetNodeListByIndex and returns the node handle; the
            // shared handle is left on the layer.
            return new Pixera.Timelines.Layer(client).getNodeWithName(NodeName);
        }

        public List<long> LayerGetNodeHandles(string TimelineName, int LayerIndex)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getLayerAtIndex(LayerIndex);
            // getNodes takes no handle and lists the nodes of the layer stored on the line above.
            return new Pixera.Timelines.Layer(client).getNodes();
        }

        public string LayerGetNodeNamebyHandles(long handle)
        {
            return new Pixera.Timelines.Node(client).getName(handle);
        }

        public long LayerGetParamHandleByName(string TimelineName, int LayerIndex, string NodeName, string Parameter)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            Pixera.Timelines.handle = new Pixera.Timelines.Timeline(client).getLayerAtIndex(LayerIndex);
            Pixera.Timelines.handle = new Pixera.Timelines.Layer(client).getNodeWithName(NodeName);
            // Returns the parameter handle, leaving the shared handle on the node.
            return new Pixera.Timelines.Node(client).getParamWithName(Parameter);
        }

        public long LayerGetAssignedResource(string path)
        {
            long handle = new Pixera.Timelines.Layer(client).getHandleFromInstancePath(path);
            // Resolves the instance path to a layer handle, then returns the handle of the
            // resource assigned to that layer.
            return new Pixera.Timelines.Layer(client).getAssignedResource(handle);

        }

        public long LayerGetParameterHandleFromPath(string path)
        {
            return new Pixera.Timelines.Param(client).getHandleFromInstancePath(path);
        }

        public long LayerGetAssignedResource(long handle)
        {
            return new Pixera.Timelines.Layer(client).getAssignedResource(handle);
        }
        public string LayerGetAssignedResourceThumbnail(string path)
        {
            long Handle = new Pixera.Timelines.Layer(client).getHandleFromInstancePath(path);
            // The local is reused: it first holds the layer handle and then the assigned resource
            // handle whose thumbnail is fetched.
            Handle = new Pixera.Timelines.Layer(client).getAssignedResource(Handle);
            return new Pixera.Resources.Resource(client).getThumbnailAsBase64(Handle);
        }
        public string LayerGetAssignedResourceThumbnail(long handle)
        {
            long Handle = new Pixera.Timelines.Layer(client).getAssignedResource(handle);
            // Same chain as the path overload, but starting from a layer handle.
            return new Pixera.Resources.Resource(client).getThumbnailAsBase64(Handle);
        }

        /// <summary>
        /// id is passed on as the clip index.
        /// </summary>
        public long LayerGetClipAtIndex(long handle, int id)
        {
            return new Pixera.Timelines.Layer(client).getClipAtIndex(handle, id);
        }

        public void LayerSetClipResource(long handleClip, JToken idResource)
        {
            // idResource is a JToken, the same type that resourceGetId and
            // getResourcesResult.getId return.
            new Pixera.Timelines.Clip(client).assignResource(handleClip, idResource);
        }

        public string ResourceGetInstancePath(string path)
        {
            long layerHandle = new Pixera.Timelines.Layer(client).getHandleFromInstancePath(path);
            long resourceHandle = new Pixera.Timelines.Layer(client).getAssignedResource(layerHandle);
            // Three steps: instance path to layer handle, layer to assigned resource, then
            // resource to its instance path.
            return new Pixera.Resources.Resource(client).getInstancePath(resourceHandle);
        }

        /// <summary>
        /// handle here is a layer handle; the assigned resource is looked up first. For a resource
        /// handle, use ResourceGetResourceInstancePath.
        /// </summary>
        public string ResourceGetInstancePath(long handle)
        {
            long resourceHandle = new Pixera.Timelines.Layer(client).getAssignedResource(handle);
            return new Pixera.Resources.Resource(client).getInstancePath(resourceHandle);
        }

        public string ResourceGetResourceInstancePath(long handle)
        {
            // Takes a resource handle directly, unlike ResourceGetInstancePath(long), which starts
            // from a layer.
            return new Pixera.Resources.Resource(client).getInstancePath(handle);
        }

        public void muteLayer(long handle)
        {
            // The layer handle is passed explicitly; unMuteLayer and getIsMutedLayer below follow
            // the same form.
            new Pixera.Timelines.Layer(client).muteLayer(handle);
        }

        public void unMuteLayer(long handle)
        {
            new Pixera.Timelines.Layer(client).unMuteLayer(handle);
        }
        public bool getIsMutedLayer(long handle)
        {
            return new Pixera.Timelines.Layer(client).getIsLayerMuted(handle);
        }

        public List<long> CueGetCuesHandleList(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // getCues takes no handle and lists the cues of the timeline stored on the line above.
            return new Pixera.Timelines.Timeline(client).getCues();
        }
        /// <summary>
        /// Overwrites the shared timeline handle with a cue handle.
        /// </summary>
        public long CueGetTimelineHandle(long cueHandle)
        {
            Pixera.Timelines.handle = cueHandle;
            // Afterwards the shared handle still holds the cue, not the timeline handle this
            // method returns.
            return new Pixera.Timelines.Cue(client).getTimeline();
        }

        public List<long> CueGetCuesHandleList(long handle)
        {
            // The handle must be a timeline handle, since getCues reads it from the shared field.
            Pixera.Timelines.handle = handle;
            return new Pixera.Timelines.Timeline(client).getCues();
        }

        public JObject getCueAttributes(long handle)
        {
            // Each cue method below stores the cue handle first and leaves it stored after the
            // call.
            Pixera.Timelines.handle = handle;
            return new Pixera.Timelines.Cue(client).getAttributes();
        }

        public double getCueTime(long handle)
        {
            Pixera.Timelines.handle = handle;
            return new Pixera.Timelines.Cue(client).getTime();
        }

        public void setCueName(long handle, string name)
        {
            Pixera.Timelines.handle = handle;
            new Pixera.Timelines.Cue(client).setName(name);
        }

        /// <summary>
        /// Operations 4 and 5 are both sent as operation 4; 4 also sets jump mode 1 and 5 sets jump
        /// mode 2. Other values are sent unchanged without touching the jump mode, and any value
        /// above 5 is also sent as 4.
        /// </summary>
        public void setOperation(long handle, int Operation)
        {
            Pixera.Timelines.handle = handle;
            // When a jump mode is sent, it goes out before the operation; both calls act on the
            // cue stored on the line above.
            if (Operation == 4 ) { new Pixera.Timelines.Cue(client).setJumpMode(1); }
            else if (Operation == 5) { new Pixera.Timelines.Cue(client).setJumpMode(2); }
            if (Operation >= 4) { new Pixera.Timelines.Cue(client).setOperation(4); }
            else { new Pixera.Timelines.Cue(client).setOperation(Operation); }
        }

        public void setJumpGoalLabel(long handle, string name)
        {
            Pixera.Timelines.handle = handle;
            new Pixera.Timelines.Cue(client).setJumpGoalLabel(name);
        }

        public void setJumpGoalTime(long handle, double time)
        {
            Pixera.Timelines.handle = handle;
            new Pixera.Timelines.Cue(client).setJumpGoalTime(time);
        }

        public void setJumpMode(long handle, int mode)
        {
            Pixera.Timelines.handle = handle;
            new Pixera.Timelines.Cue(client).setJumpMode(mode);
        }

        public List<string> CueGetCuesNameList(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            List<long> cues = new Pixera.Timelines.Timeline(client).getCues();
            List<string> cuesName = new List<string>();
            for (int i = 0; i < cues.Count; i++)
            {
                // One getName request per cue, in getCues order; afterwards the shared handle
                // holds the last cue.
                Pixera.Timelines.handle = cues[i];
                cuesName.Add(new Pixera.Timelines.Cue(client).getName());
            }
            return cuesName;
        }

        /// <summary>
        /// Same frame-to-timecode split as TimelineGetCurrentTimeByName, applied per cue; the frame
        /// and timecode lists are filled in step, so index i in each refers to the same cue.
        /// </summary>
        public CueGetCuesTimeListResult CueGetCuesTimeList(string TimelineName)
        {
            CueGetCuesTimeListResult time = new CueGetCuesTimeListResult();
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            List<long> cues = new Pixera.Timelines.Timeline(client).getCues();
            // fps is read once before the loop, while the shared handle still holds the timeline;
            // inside the loop it is replaced by each cue.
            int fps = System.Convert.ToInt16(new Pixera.Timelines.Timeline(client).getFps());
            time.timecode = new List<string>();
            time.frame = new List<double>();
            for (int i = 0; i < cues.Count; i++)
            {
                Pixera.Timelines.handle = cues[i];
                // Cue.getTime reads the cue stored on the line above and gives the frame that is
                // split below.
                double Frame = new Pixera.Timelines.Cue(client).getTime();
                int h = System.Convert.ToInt16(Math.Floor(Frame / (60 * (60 * fps))));
                int m = System.Convert.ToInt16(Math.Floor(Frame / (60 * fps) - h * 60));
                // Writes each cue's raw frame to standard output.
                Console.WriteLine(Frame);
                int s = System.Convert.ToInt16(Math.Floor(Frame / fps
                    - (h * 60 * 60 + m * 60)));
                int f = System.Convert.ToInt16(Math.Floor(Frame
                    - (h * 60 * 60 * fps + m * 60 * fps + s * fps)));
                String returntime;
                if (h < 10) { returntime = "0" + h.ToString() + ":"; }
                else { returntime = h.ToString() + ":"; }
                if (m < 10) { returntime += "0" + m.ToString() + ":"; }
                else { returntime += m.ToString() + ":"; }
                if (s < 10) { returntime += "0" + s.ToString() + ":"; }
                else { returntime += s.ToString() + ":"; }
                if (f < 10) { returntime += "0" + f.ToString(); }
                else { returntime += f.ToString(); }
                // Both lists grow together, so an empty timeline gives two empty lists.
                time.frame.Add(Frame);
                time.timecode.Add(returntime);
            }
            return time;
        }

        public void BlendToTime(string TimelineName, string time, double blendDuration, bool play)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            double hCount = System.Convert.ToDouble(time.Split(':')[0]);
            double mCount = System.Convert.ToDouble(time.Split(':')[1]);
            double sCount = System.Convert.ToDouble(time.Split(':')[2]);
            double fCount = System.Convert.ToDouble(time.Split(':')[3]);
            int fps = System.Convert.ToInt16(new Pixera.Timelines.Timeline(client).getFps());
            // Example: "00:01:30:12" at 25 fps gives 0 + 60 * 25 + 30 * 25 + 12 = 1500 + 750 + 12
            // = 2262 frames.
            double gotoFrame = 0;
            gotoFrame += hCount * 60 * 60 * fps;
            gotoFrame += mCount * 60 * fps;
            gotoFrame += sCount * fps;
            gotoFrame += fCount;
            // The transport mode is sent before blendToTime: 1 when play is true, otherwise 0.
            // Both calls use the stored timeline handle.
            if (play)
            {
                new Pixera.Timelines.Timeline(client).setTransportMode(1);
            }
            else new Pixera.Timelines.Timeline(client).setTransportMode(0);
            new Pixera.Timelines.Timeline(client).blendToTime(gotoFrame, blendDuration);
        }

        public void BlendToThis(string TimelineName, long handle, double blendDuration)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            // The timeline is stored in the shared field, while the cue handle is passed
            // explicitly to blendToThis.
            new Pixera.Timelines.Cue(client).blendToThis(handle, blendDuration);
        }

        /// <summary>
        /// Operation codes outside 0..4 yield an empty string, so the list always has one entry per
        /// cue.
        /// </summary>
        public List<string> CueGetCuesOperationList(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            List<long> cues = new Pixera.Timelines.Timeline(client).getCues();
            List<string> operations = new List<string>();
            for (int i = 0; i < cues.Count; i++)
            {
                Pixera.Timelines.handle = cues[i];
                // getOperation reads the cue stored on the line above.
                int operationInt = new Pixera.Timelines.Cue(client).getOperation();
                string operationString = "";
                switch (operationInt)
                {
                    case 0: operationString = "None"; break;
                    case 1: operationString = "Play"; break;
                    case 2: operationString = "Pause"; break;
                    case 3: operationString = "Stop"; break;
                    case 4: operationString = "Jump"; break;
                }

                operations.Add(operationString);
            }
            return operations;
        }

        /// <summary>
        /// Only jump cues (operation 4) get a goal time; all other cues yield an empty string,
        /// keeping one entry per cue.
        /// </summary>
        public List<string> CueGetCuesJumpTargetList(string TimelineName)
        {
            Pixera.Timelines.handle = new Pixera.Timelines(client).getTimelineFromName(TimelineName);
            List<long> cues = new Pixera.Timelines.Timeline(client).getCues();
            List<string> operations = new List<string>();
            for (int i = 0; i < cues.Count; i++)
            {
                Pixera.Timelines.handle = cues[i];
                int operationInt = new Pixera.Timelines.Cue(client).getOperation();
                string goalTime = "";
                switch (operationInt)
                {
                    case 0: goalTime = ""; break;
                    case 1: goalTime = ""; break;
                    case 2: goalTime = ""; break;
                    case 3: goalTime = ""; break;
                    // getJumpGoalTime reads the current cue from the shared handle, and the value
                    // is turned into text with ToString.
                    case 4: goalTime = new Pixera.Timelines.Cue(client).getJumpGoalTime().ToString(); break;
                }

                operations.Add(goalTime);
            }
            return operations;
        }

        public void closeApp(bool saveProject)
        {
            // saveProject is forwarded as the only argument to Session.closeApp.
            new Pixera.Session(client).closeApp(saveProject);
        }

        public void loadProject(string path)
        {
            // path is forwarded unchanged to Session.loadProject.
            new Pixera.Session(client).loadProject(path);
        }

        public void saveProject()
        {
            new Pixera.Session(client).saveProject();
        }

        public void saveProjectAs(string path)
        {
            new Pixera.Session(client).saveProjectAs(path);
        }

        public void setShowContextInReplies(bool doShow)
        {
            // Forwards the flag to the remote setShowContextInReplies call through a new Utility
            // wrapper.
            new Pixera.Utility(client).setShowContextInReplies(doShow);
        }

        /// <summary>
        /// Returns what Utility.pollMonitoring returns.
        /// </summary>
        public List<JObject> poolMonitoring()
        {
            return new Pixera.Utility(client).pollMonitoring();
        }

        public bool getHasFunction(string function)
        {
            // Returns the server's bool reply for the given function name.
            return new Pixera.Utility(client).getHasFunction(function);
        }

        public void registerScreen(string name, int expectedFrequency, int dampingMs)
        {
            // All three values are forwarded unchanged to Direct.registerScreen.
            new Pixera.Direct(client).registerScreen(name, expectedFrequency, dampingMs);
        }

        public long registerParam(string name)
        {
            // The returned handle is the one DirectSetParam expects as its second argument.
            return new Pixera.Direct(client).registerParam(name);
        }

        public void DirectSetParam(double value, long handle)
        {
            // Note the argument order: the value comes first, then the handle from registerParam.
            new Pixera.Direct(client).setValue(value, handle);
        }

        /// <summary>
        /// Subscribes to monitoring; it does not return a position.
        /// </summary>
        public void poolTimelinePosition()
        {
            new Pixera.Utility(client).subscribeMonitoringSubject();
        }

        #region Structs

        #region General

        // PixeraClient.ScreenGetScreens
        public struct getScreensResult
        {
            /// <summary>
            /// The only instance state. Copies of the struct share this client, and all index data
            /// lives in static fields.
            /// </summary>
            private client.PIXERA client;

            public getScreensResult(client.PIXERA client)
            {
                this.client = client;
            }

            /// <summary>
            /// index addresses the list filled by the most recent getScreens call, not necessarily
            /// the one that built this struct.
            /// </summary>
            public string getName(int index)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                return new Pixera.Screen.Screens(client).getName();
            }

            public void setPosition(int index, double xPos, double yPos, double zPos)
            {
                // Each method first points Pixera.Screen.handle at the indexed entry, so the
                // parameterless Screens call acts on that screen; the field keeps that value
                // afterwards. An index outside the list throws.
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                new Pixera.Screen.Screens(client).setPosition(xPos, yPos, zPos);
            }

            public void runCalibration(int index, string mode, string diff)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                new Pixera.Screen.Screens(client).runCalibration(mode, diff);
            }

            public void editCalibration(int index, string diff)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                new Pixera.Screen.Screens(client).editCalibration(diff);
            }

            public void resetWarpFile(int index, string diff)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                new Pixera.Screen.Screens(client).resetWarpFile(diff);
            }

            public void loadWarpFile(int index, string filePath)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                new Pixera.Screen.Screens(client).loadWarpFile(filePath);
            }

            public void setIsVisible(int index, bool isVisible)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                new Pixera.Screen.Screens(client).setIsVisible(isVisible);
            }

            public bool getIsVisible(int index)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                return new Pixera.Screen.Screens(client).getIsVisible();
            }

            public void setIsProjectable(int index, bool isProjectable)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                new Pixera.Screen.Screens(client).setIsProjectable(isProjectable);
            }

            public bool getIsProjectable(int index)
            {
                Pixera.Screen.handle = Pixera.Screen.handle_List[index];
                return new Pixera.Screen.Screens(client).getIsProjectable();
            }
        }

        // PixeraClient.getProjectors
        public struct getProjectorsResult
        {
            private client.PIXERA client;

            public getProjectorsResult(client.PIXERA client)
            {
                this.client = client;
            }

            public bool setPosition(int index, double xPos, double yPos, double zPos)
            {
                // Stores the indexed handle in Pixera.Projectors.handle before the parameterless
                // Projector call, and the field keeps it afterwards.
                Pixera.Projectors.handle = Pixera.Projectors.handle_list[index];
                return new Pixera.Projectors.Projector(client).setPosition(xPos, yPos, zPos);
            }

            public string getName(int index)
            {
                Pixera.Projectors.handle = Pixera.Projectors.handle_list[index];
                return new Pixera.Projectors.Projector(client).getName();
            }

            public void activateScreenMapping(int index, long screenId, bool isActive)
            {
                Pixera.Projectors.handle = Pixera.Projectors.handle_list[index];
                new Pixera.Projectors.Projector(client).activateScreenMapping(screenId, isActive);
            }

        }

        public struct getResourcesResult
        {
            private client.PIXERA client;

            public getResourcesResult(client.PIXERA client)
            {
                this.client = client;
            }

            public string getName(int index)
            {
                // Indexes Pixera.Resources.handle_list and stores the entry in
                // Pixera.Resources.handle for the parameterless Resource call.
                Pixera.Resources.handle = Pixera.Resources.handle_list[index];
                return new Pixera.Resources.Resource(client).getName();
            }

            public JToken getId(int index)
            {
                Pixera.Resources.handle = Pixera.Resources.handle_list[index];
                return new Pixera.Resources.Resource(client).getId();
            }

            public string getThumbnailAsBase64(int index)
            {
                Pixera.Resources.handle = Pixera.Resources.handle_list[index];
                return new Pixera.Resources.Resource(client).getThumbnailAsBase64();
            }
        }

        public struct getResourceFolderWithNamePathResult
        {
            private client.PIXERA client;

            public getResourceFolderWithNamePathResult(client.PIXERA client)
            {
                this.client = client;
            }

            /// <summary>
            /// index is ignored; the name returned is that of the current folder_handle.
            /// </summary>
            public string getName(int index)
            {
                Pixera.Resources.handle = Pixera.Resources.folder_handle;
                return new Pixera.Resources.Resource(client).getName();
            }

            public List<long> getResources()
            {
                // ResourceFolder.getResources is parameterless, so Resources.handle is pointed at
                // the current folder first.
                Pixera.Resources.handle = Pixera.Resources.folder_handle;
                return new Pixera.Resources.ResourceFolder(client).getResources();
            }

            public long getResourceAtIndex(int index)
            {
                Pixera.Resources.handle = Pixera.Resources.folder_handle;
                // index is forwarded to getResourceAtIndex, unlike getName and getId, which ignore
                // it.
                return new Pixera.Resources.ResourceFolder(client).getResourceAtIndex(index);
            }

            /// <summary>
            /// index is ignored; the id returned is that of the current folder_handle.
            /// </summary>
            public JToken getId(int index)
            {
                Pixera.Resources.handle = Pixera.Resources.folder_handle;
                return new Pixera.Resources.Resource(client).getId();
            }

            /// <summary>
            /// index is ignored; the id comes from handle.
            /// </summary>
            public JToken getId(long handle, int index)
            {
                Pixera.Resources.handle = Pixera.Resources.folder_handle;
                return new Pixera.Resources.Resource(client).getId(handle);
            }

            /// <summary>
            /// index is ignored; the thumbnail is the one for the current folder_handle.
            /// </summary>
            public string getThumbnailAsBase64(int index)
            {
                Pixera.Resources.handle = Pixera.Resources.folder_handle;
                return new Pixera.Resources.Resource(client).getThumbnailAsBase64();
            }

            public long getHandle()
            {
                // Returns the static folder_handle as it is now, not a value captured when this
                // struct was built.
                return Pixera.Resources.folder_handle;
            }

            public int getDmxId()
            {
                // folder_handle is passed explicitly, so this does not assign
                // Pixera.Resources.handle.
                return new Pixera.Resources(client).getDmxId(Pixera.Resources.folder_handle);
            }
        }

        public struct getAttributesResult
        {
            public struct TimelineAttributes
            {
                public int index;
                public string name;
                public double fps;
                public int mode;
            }

            private client.PIXERA client;
            /// <summary>
            /// Public and filled by the caller. The constructor creates it empty, but a struct made
            /// with default has it null, and getAttributes then throws NullReferenceException.
            /// </summary>
            public List<long> handle_list;

            public getAttributesResult(client.PIXERA client)
            {
                this.client = client;
                this.handle_list = new List<long>();
            }

            /// <summary>
            /// Reads only the first handle in handle_list, so the list must not be empty; index and
            /// mode are left at 0. fps is rounded to an integer before being stored in a double.
            /// </summary>
            public TimelineAttributes getAttributes()
            {
                TimelineAttributes atts = new TimelineAttributes();
                // Stores the first handle in the shared timeline field, because getName and getFps
                // take no handle.
                Pixera.Timelines.handle = handle_list[0];

                atts.name = new Pixera.Timelines.Timeline(client).getName();
                atts.fps = System.Convert.ToInt16(new Pixera.Timelines.Timeline(client).getFps());

                return atts;
            }
        }

        #endregion


        // PixeraClient.CueGetCuesTimeList
        public struct CueGetCuesTimeListResult
        {
            // return a list of timecodes and frames
            public List<string> timecode;
            /// <summary>
            /// Parallel to timecode: entry i holds the raw frame whose text form is timecode[i].
            /// </summary>
            public List<double> frame;
        }


        // PixeraClient.TimelineGetCurrentTimeByNameResult
        public struct TimelineGetCurrentTimeByNameResult
        {
            /// <summary>
            /// The raw frame read from the timeline, fraction included, before any splitting.
            /// </summary>
            public double total_frames;
            public int hours;
            public int minutes;
            public int seconds;
            public int frames;
            /// <summary>
            /// hh:mm:ss:ff text built from the four fields, each padded to at least two digits.
            /// </summary>
            public string totalTime;
        }



        #endregion

    }

}
