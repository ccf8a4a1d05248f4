/*
 * Exposes a remote server's screen, projector, resource and timeline API as PixeraClient methods
 * that forward to static classes (Screen, Projectors, Resources, Timelines, Utility, Settings).
 * Most methods first write an object handle into a static field such as Timelines.handle or
 * Screen.handle and then call a nested class method, so the order of those two steps picks the
 * target object, and calls from different threads must not interleave. The indexed result structs
 * hold no handles themselves; they index static handle lists that the matching fetch method
 * refreshes. The timeline helpers convert between hh:mm:ss:ff text and frame counts, using the
 * frame rate rounded to a whole number.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using static Pixera.Projectors;
using static Pixera.Resources;
using static Pixera.Screen;
using static Pixera.Timelines;
using static Pixera.Utility;
using System;
using System.Windows.Forms;





namespace Pixera
{
    /// <summary>
    /// Holds no instance state of its own; every member works through statics, so two instances of
    /// this class behave the same.
    /// </summary>
    public class PixeraClient
    {
        /// <summary>
        /// The single connection shared by every instance and by the static API classes, which read
        /// it on each call; constructing a second client replaces it for all.
        /// </summary>
        public static CLIENT c;
        public PixeraClient(CLIENT client)
        {
            // Overwrites the shared static connection, so the most recently created client is the
            // one every call goes through.
            c = client;
        }

        public static PixeraClient ConnectTcp(string ip, int port)
        {
            
            // The PIXERA constructor connects at once, so an unreachable address throws here and
            // no PixeraClient is built or assigned.
            CLIENT client = new PIXERA(ip, port);

            return new PixeraClient(client);
        }

        /// <summary>
        /// Only clears the shared reference; every later call on any instance then has no
        /// connection to send on.
        /// </summary>
        public void disconnect()
        {
            c = null;
        }

        #region Globals

        /// <summary>
        /// Each method in this region forwards straight to a static call and sets no handle first.
        /// </summary>
        public string outputDebug(string message)
        {
            return Utility.outputDebug(message);
        }

        public int getApiRevision()
        {
            return Utility.getApiRevision();
        }

        public void requestCallback(string functionName)
        {
            Utility.requestCallback(functionName);
        }

        public bool getShowDimsInPixels()
        {
            return Settings.SettingsGeneral.getShowDimsInPixels();
        }

        public bool getShowScaleAsSize()
        {
            return Settings.SettingsGeneral.getShowScaleAsSize();
        }

        #endregion

        #region Screen

        public List<long> getScreens()
        {
            return Screen.getScreens();
        }

        /// <summary>
        /// Get a single screen by its name
        /// </summary>
        public long ScreenGetScreenHandleByName(string name)
        {
            return Screen.getScreenWithName(name);
        }

        /// <summary>
        /// Set a screens position
        /// </summary>
        public void ScreenSetPositionByName(string name, double xPos, double yPos, double zPos)
        {
            // The lookup stores the found handle in Screen.handle as a side effect, and
            // setPosition reads that static, so this call must come first.
            ScreenGetScreenHandleByName(name);
            Screen.Screens.setPosition(xPos, yPos, zPos);
        }

        /// <summary>
        /// Unlike the getScreensResult methods, these set no handle themselves, so they act on the
        /// screen left in Screen.handle by an earlier lookup or indexed call.
        /// </summary>
        public void runCalibration(string mode, string diff)
        {
            Screen.Screens.runCalibration(mode, diff);
        }

        public void editCalibration(string diff)
        {
            Screen.Screens.editCalibration(diff);
        }

        public void resetWarpFile(string diff)
        {
            Screen.Screens.resetWarpFile(diff);
        }

        public void loadWarpFile(string filePath)
        {
            Screen.Screens.loadWarpFile(filePath);
        }

        public void setIsVisible(bool isVisible)
        {
            Screen.Screens.setIsVisible(isVisible);
        }

        public bool getIsVisible()
        {
            return Screen.Screens.getIsVisible();
        }

        public void setIsProjectable(bool isProjectable)
        {
            Screen.Screens.setIsProjectable(isProjectable);
        }

        public bool getIsProjectable()
        {
            return Screen.Screens.getIsProjectable();
        }

        /// <summary>
        /// Carries no state of its own; each method selects a screen by index into
        /// Screen.handle_List, so that list must have been filled by getScreens before use. Every
        /// call overwrites the shared Screen.handle.
        /// </summary>
        public struct getScreensResult
        {
            /// <summary>
            /// Every accessor here takes two steps: copy the indexed handle into Screen.handle,
            /// then call the Screens method. An index outside the list throws before any request is
            /// made.
            /// </summary>
            public string getName(int index)
            {
                Screen.handle = Screen.handle_List[index];
                // Screens here is Screen.Screens, reached through the using static import of
                // Pixera.Screen.
                return Screens.getName();
            }

            public void setPosition(int index, double xPos, double yPos, double zPos)
            {
                Screen.handle = Screen.handle_List[index];
                Screen.Screens.setPosition(xPos, yPos, zPos);
            }

            public void runCalibration(int index, string mode, string diff)
            {
                Screen.handle = Screen.handle_List[index];
                Screen.Screens.runCalibration(mode, diff);
            }

            public void editCalibration(int index, string diff)
            {
                Screen.handle = Screen.handle_List[index];
                Screen.Screens.editCalibration(diff);
            }

            public void resetWarpFile(int index, string diff)
            {
                Screen.handle = Screen.handle_List[index];
                Screen.Screens.resetWarpFile(diff);
            }

            public void loadWarpFile(int index, string filePath)
            {
                Screen.handle = Screen.handle_List[index];
                Screen.Screens.loadWarpFile(filePath);
            }

            public void setIsVisible(int index, bool isVisible)
            {
                Screen.handle = Screen.handle_List[index];
                Screens.setIsVisible(isVisible);
            }

            public bool getIsVisible(int index)
            {
                Screen.handle = Screen.handle_List[index];
                return Screens.getIsVisible();
            }

            public void setIsProjectable(int index, bool isProjectable)
            {
                Screen.handle = Screen.handle_List[index];
                Screens.setIsProjectable(isProjectable);
            }

            public bool getIsProjectable(int index)
            {
                Screen.handle = Screen.handle_List[index];
                return Screens.getIsProjectable();
            }
        }

        /// <summary>
        /// Refreshes Screen.handle_List before returning the accessor, so indexes refer to the list
        /// as of this call.
        /// </summary>
        public getScreensResult ScreenGetScreens()
        {
            getScreensResult screens = new getScreensResult();
            // The returned handle list is dropped; callers reach the handles only by index through
            // the accessor.
            Screen.getScreens();
            return screens;
        }

        public List<string> getScreenNames()
        {
            return Screen.getScreenNames();
        }

        #endregion

        #region Projectors

        /// <summary>
        /// These three projector methods set no handle themselves; setPosition, getName and
        /// activateScreenMapping use whatever Projectors.handle holds from the last indexed
        /// accessor call.
        /// </summary>
        public long getProjectorWithName(string name)
        {
            return Projectors.getProjectorWithName(name);
        }

        public bool setPosition(double xPos, double yPos, double zPos)
        {
            return Projectors.Projector.setPosition(xPos, yPos, zPos);
        }

        public string getName()
        {
            return Projectors.Projector.getName();
        }

        public void activateScreenMapping(long screenId, bool isActive)
        {
            Projectors.Projector.activateScreenMapping(screenId, isActive);
        }

        /// <summary>
        /// Works like getScreensResult but over Projectors.handle_list; indexes are valid only for
        /// the list fetched by getProjectors.
        /// </summary>
        public struct getProjectorsResult
        {
            public bool setPosition(int index, double xPos, double yPos, double zPos)
            {
                // The list field here is handle_list with a lower-case l, unlike
                // Screen.handle_List.
                Projectors.handle = Projectors.handle_list[index];
                return Projectors.Projector.setPosition(xPos, yPos, zPos);
            }

            public string getName(int index)
            {
                Projectors.handle = Projectors.handle_list[index];
                return Projectors.Projector.getName();
            }

            public void activateScreenMapping(int index, long screenId, bool isActive)
            {
                Projectors.handle = Projectors.handle_list[index];
                Projectors.Projector.activateScreenMapping(screenId, isActive);
            }
        }

        /// <summary>
        /// Fetches the projector list so the returned accessor's indexes line up with it.
        /// </summary>
        public getProjectorsResult getProjectors()
        {
            getProjectorsResult projectors = new getProjectorsResult();
            // Only the refresh of the static list matters; the returned value is dropped.
            Projectors.getProjectors();
            return projectors;
        }

        #endregion

        #region Resources

        /// <summary>
        /// Refreshes Resources.handle_list, which the returned accessor indexes into.
        /// </summary>
        public getResourcesResult getResources()
        {
            getResourcesResult resources = new getResourcesResult();
            Resources.getResources();
            return resources;
        }

        /// <summary>
        /// The fetch stores its result in Resources.folder_handle, which the returned accessor
        /// reads.
        /// </summary>
        public getResourceFolderWithNamePathResult getResourceFolderWithNamePath(string namePath)
        {
            getResourceFolderWithNamePathResult resourceFolder = new getResourceFolderWithNamePathResult();
            Resources.getResourceFolderWithNamePath(namePath);
            return resourceFolder;
        }

        public List<string> getFileNamesWithFolderNamePath(string namePath)
        {
            // Every resource name read below goes through the shared Resources.handle, so this is
            // not safe to interleave with other resource calls.
            Resources.folder_handle = Resources.getResourceFolderWithNamePath(namePath);
            // The folder's resource handles are fetched after folder_handle has been assigned from
            // the lookup above, and the loop visits them in the order returned.
            List<long> ResourceHandleList = Resources.ResourceFolder.getResources();
            List<string> ResourceNameList = new List<string>();

            // An empty folder yields an empty list. Each resource costs one name call, so a folder
            // of 3 resources takes 1 lookup, 1 listing and 3 name calls.
            for (int i = 0; i < ResourceHandleList.Count; i++)
            {
                Resources.handle = ResourceHandleList[i];
                ResourceNameList.Add(Resources.Resource.getName());
            }
            return ResourceNameList;
        }

        public struct getResourcesResult
        {
            /// <summary>
            /// Same pattern as getScreensResult: the indexed handle goes into Resources.handle
            /// before each Resource call, and an index outside handle_list throws first.
            /// </summary>
            public string getName(int index)
            {
                Resources.handle = Resources.handle_list[index];
                return Resources.Resource.getName();
            }

            public double getId(int index)
            {
                Resources.handle = Resources.handle_list[index];
                return Resources.Resource.getId();
            }

            public string getThumbnailAsBase64(int index)
            {
                Resources.handle = Resources.handle_list[index];
                return Resources.Resource.getThumbnailAsBase64();
            }
        }

        /// <summary>
        /// The index argument is ignored; every method acts on the folder chosen by the last
        /// getResourceFolderWithNamePath call.
        /// </summary>
        public struct getResourceFolderWithNamePathResult
        {
            public string getName(int index)
            {
                // The folder handle is copied into Resources.handle before Resource.getName runs,
                // so afterwards Resources.handle names the folder rather than any single resource.
                Resources.handle = Resources.folder_handle;
                return Resources.Resource.getName();
            }

            public double getId(int index)
            {
                Resources.handle = Resources.folder_handle;
                return Resources.Resource.getId();
            }

            public string getThumbnailAsBase64(int index)
            {
                Resources.handle = Resources.folder_handle;
                return Resources.Resource.getThumbnailAsBase64();
            }
        }

        #endregion

        #region Timelines

        public List<long> getTimelines()
        {
            return Timelines.getTimelines();
        }

        /// <summary>
        /// Both overloads leave Timelines.handle on the timeline; this one skips the name lookup.
        /// </summary>
        public JObject getAttributes(long handle)
        {
            Timelines.handle = handle;
            return Timelines.Timeline.getAttributes();
        }

        public JObject getAttributes(string Timelinename)
        {
            Timelines.handle = Timelines.getTimelineFromName(Timelinename);
            return Timelines.Timeline.getAttributes();
        }

        /// <summary>
        /// getAttributes reads only the first entry of handle_list and fills only name and fps;
        /// index and mode keep their defaults.
        /// </summary>
        public struct getAttributesResult
        {
            /// <summary>
            /// A default-constructed struct leaves this null, so it must be assigned a list holding
            /// at least one handle before getAttributes is called.
            /// </summary>
            public List<long> handle_list;

            public struct TimelineAttributes
            {
                public int index;
                public string name;
                public double fps;
                public int mode;
            }

            public TimelineAttributes getAttributes()
            {
                TimelineAttributes attributes = new TimelineAttributes();
                Timelines.handle = handle_list[0];
                attributes.name = Timelines.Timeline.getName();
                // The frame rate is rounded to a whole number through Int16, so 29.97 becomes 30.
                attributes.fps = Convert.ToInt16(Timelines.Timeline.getFps());
                return attributes;
            }
        }

        /// <summary>
        /// Type in time for desired timeline
        /// </summary>
        public void TimelineSetTimeByName(string TimelineName, int hours, int minutes, int seconds, int frames)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            // The rate is rounded before use, so at 23.976 fps one hour counts as 3600 × 24 =
            // 86400 frames. Negative fields are not rejected; they only lower the total.
            int FPS = Convert.ToInt16(Timelines.Timeline.getFps());
            // Converts timecode to an absolute frame count using the rounded rate, e.g. 0:01:02:05
            // at 25 fps is 60*25 + 2*25 + 5 = 1555.
            int Frames = hours * 60 * 60 * FPS + minutes * 60 * FPS + seconds * FPS + frames;

            // Passing the name again makes the timeline lookup run a second time inside
            // TimelineSetCurrentFrameByName.
            TimelineSetCurrentFrameByName(TimelineName, Frames);
        }

        public void TimelineSetCurrentFrameByName(string TimelineName, int time)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.Timeline.setCurrentFrame(time);
        }

        /// <summary>
        /// total_frames keeps the raw value, including any fraction; the other fields are derived
        /// from it and from the rounded rate.
        /// </summary>
        public struct TimelineGetCurrentTimeByNameResult
        {
            public double total_frames;
            public int hours;
            public int minutes;
            public int seconds;
            public int frames;
            public string totalTime;
        }

        public TimelineGetCurrentTimeByNameResult TimelineGetCurrentTimeByName(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);


            // The current time is treated as a frame count by all of the arithmetic below.
            double TotalFrames = Timelines.Timeline.getCurrentTime();

            int FPS = Convert.ToInt16(Timelines.Timeline.getFps());
            TimelineGetCurrentTimeByNameResult time = new TimelineGetCurrentTimeByNameResult();

            time.total_frames = TotalFrames;
            // Splits a frame count into hours, minutes, seconds and frames, e.g. 1555 at 25 fps
            // gives 00:01:02:05. Convert.ToInt16 throws once a field exceeds 32767, and a zero
            // rate makes every division infinite.
            time.hours = Convert.ToInt16(Math.Floor(TotalFrames / (60 * 60 * FPS)));
            // Each field subtracts what the larger fields already account for. For example, 100000
            // frames at 25 fps gives hours 1, minutes floor(66.67 − 60) = 6, seconds 4000 − 3960 =
            // 40 and frames 100000 − 100000 = 0, or 01:06:40:00.
            time.minutes = Convert.ToInt16(Math.Floor(TotalFrames / (60 * FPS) - (time.hours * 60)));
            Console.WriteLine(TotalFrames);

            time.seconds = Convert.ToInt16(Math.Floor(TotalFrames / FPS - (time.hours * 60 * 60 + time.minutes * 60)));
            // A fractional count is floored here, so 1555.6 at 25 fps gives 5 frames, while
            // total_frames still holds 1555.6.
            time.frames = Convert.ToInt16(Math.Floor(TotalFrames - ((time.hours * 60 * 60 * FPS) + (time.minutes * 60 * FPS) + (time.seconds * FPS))));

            // Each field is padded to at least two digits; values of 100 or more are printed in
            // full.
            if (time.hours < 10)
            {
                time.totalTime = "0" + time.hours.ToString() + ":";
            }
            else
            {
                time.totalTime = time.hours.ToString() + ":";
            }

            if (time.minutes < 10)
            {
                time.totalTime += "0" + time.minutes.ToString() + ":";
            }
            else
            {
                time.totalTime += time.minutes.ToString() + ":";
            }

            if (time.seconds < 10)
            {
                time.totalTime += "0" + time.seconds.ToString() + ":";
            }
            else
            {
                time.totalTime += time.seconds.ToString() + ":";
            }

            if (time.frames < 10)
            {
                // The frames field ends the string with no trailing colon.
                time.totalTime += "0" + time.frames.ToString();
            }
            else
            {
                time.totalTime += time.frames.ToString();
            }

            return time;
        }

        public void TimelineSetTransportModeByName(string TimelineName, int TransportMode)
        {
            // The mode number is passed on unchecked; BlendToTime below uses 1 when playing and 0
            // otherwise.
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.Timeline.setTransportMode(TransportMode);
        }

        /// <summary>
        /// Each cue navigation method resolves the timeline by name on every call, so each costs
        /// one lookup before the action.
        /// </summary>
        public void moveToNextCue(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.Timeline.moveToNextCue();
        }

        public void moveToPreviousCue(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.Timeline.moveToPreviousCue();
        }

        public void ignoreNextCue(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.Timeline.ignoreNextCue();
        }

        public void TimelineStoreByName(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.Timeline.store();
        }

        public void TimelineCreatLayerByTimelineName(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.Timeline.createLayer();
        }

        /// <summary>
        /// Names come back in the order getTimelines returns, and Timelines.handle is left on the
        /// last timeline. No timelines gives an empty list.
        /// </summary>
        public List<string> TimelineGetTimelineNamen()
        {
            List<long> Timelinehandle_List = Timelines.getTimelines();
            List<string> name_List = new List<string>();
            for (int i = 0; i < Timelinehandle_List.Count; i++)
            {
                Timelines.handle = Timelinehandle_List[i];
                name_List.Add(Timelines.Timeline.getName());
            }
            return name_List;
        }

        /// <summary>
        /// The same static handle is reused down the chain: timeline first, then the cue found on
        /// it, which apply then acts on.
        /// </summary>
        public void TimelineGotoCueByName(string TimelineName, string name)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getCueFromName(name);
            Timelines.Cue.apply();
        }

        /// <summary>
        /// Same chain as TimelineGotoCueByName, but the cue is chosen by its number.
        /// </summary>
        public void TimelineGotoCueByNumber(string TimelineName, int number)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getCueFromNumber(number);
            Timelines.Cue.apply();
        }

        /// <summary>
        /// Here the cue is chosen by its position in the timeline.
        /// </summary>
        public void TimelineGotoCueByIndex(string TimelineName, int index)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getCueAtIndex(index);
            Timelines.Cue.apply();
        }

        /// <summary>
        /// Each lookup replaces Timelines.handle with the next object down (timeline, layer, node),
        /// so the order of these steps matters.
        /// </summary>
        public void LayerSetNodeListByIndex(string TimelineName, int LayerIndex, String NodeName, List<double> value)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getLayerAtIndex(LayerIndex);
            Timelines.handle = Timelines.Layer.getNodeWithName(NodeName);
            Timelines.Node.setValues(value);
        }

        public void LayerSetParamByIndex(string TimelineName, int LayerIndex, String NodeName, String Parameter, double value)
        {
            // Four lookups narrow the handle from timeline to layer to node to parameter before
            // the single value is written.
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getLayerAtIndex(LayerIndex);
            Timelines.handle = Timelines.Layer.getNodeWithName(NodeName);
            Timelines.handle = Timelines.Node.getParamWithName(Parameter);
            Timelines.Param.setValue(value);
        }

        /// <summary>
        /// The divisor is 500.0, so the int value is divided as a double; 250 gives 0.5 instead of
        /// truncating to 0.
        /// </summary>
        public void LayerSetPositionInPixelByIndex(string TimelineName, int LayerIndex, String Parameter, int value)
        {

            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getLayerAtIndex(LayerIndex);
            // The node is always the one named Position, so Parameter selects one of its
            // parameters.
            Timelines.handle = Timelines.Layer.getNodeWithName("Position");
            Timelines.handle = Timelines.Node.getParamWithName(Parameter);
            // Pixel values are scaled by 500 before being sent, e.g. 250 px becomes 0.5.
            Timelines.Param.setValue(value / 500.0);
        }

        /// <summary>
        /// Looks up the layer at the given index and then calls a Layer method on that handle.
        /// </summary>
        public void SetResourceAtIndexAtTimelineByName(string TimelineName, int LayerIndex, double frame)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getLayerAtIndex(LayerIndex);
            // The handle returned for the new clip replaces the layer in Timelines.handle and is
            // not returned to the caller.
            Timelines.handle = Timelines.Layer.createClipAtTime(frame);
        }

        /// <summary>
        /// Takes a node handle such as LayerGetNodeHandleByName returns, so repeated writes skip
        /// the timeline, layer and node lookups.
        /// </summary>
        public void LayerSetNodeListByHandle(long handle, List<double> value)
        {
            Timelines.handle = handle;
            Timelines.Node.setValues(value);
        }

        /// <summary>
        /// Takes a parameter handle such as LayerGetParamHandleByName returns; each write is then a
        /// single call with no lookups.
        /// </summary>
        public void LayerSetParamByHandle(long handle, double value)
        {
            Timelines.handle = handle;
            Timelines.Param.setValue(value);
        }

        /// <summary>
        /// Timelines.handle is left pointing at the layer, not the returned node.
        /// </summary>
        public long LayerGetNodeHandleByName(string TimelineName, int LayerIndex, String NodeName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getLayerAtIndex(LayerIndex);
            return Timelines.Layer.getNodeWithName(NodeName);
        }

        /// <summary>
        /// Timelines.handle is left on the node, while the parameter handle is only returned.
        /// </summary>
        public long LayerGetParamHandleByName(string TimelineName, int LayerIndex, String NodeName, String Parameter)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            Timelines.handle = Timelines.Timeline.getLayerAtIndex(LayerIndex);
            Timelines.handle = Timelines.Layer.getNodeWithName(NodeName);
            return Timelines.Node.getParamWithName(Parameter);
        }

        public List<long> CueGetCuesHandleList(string TimelineName)
        {

            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            return Timelines.Timeline.getCues();
        }

        /// <summary>
        /// Timelines.handle stays on the cue; the owning timeline's handle is only returned.
        /// </summary>
        public long CueGetTimelineHandle(long cueHandle)
        {
            Timelines.handle = cueHandle;
            return Timelines.Cue.getTimeline();
        }

        /// <summary>
        /// Same as the name overload, but takes a timeline handle and skips the lookup.
        /// </summary>
        public List<long> CueGetCuesHandleList(long handle)
        {

            Timelines.handle = handle;
            return Timelines.Timeline.getCues();
        }

        /// <summary>
        /// These cue methods copy the given handle into Timelines.handle and make one Cue call,
        /// leaving the handle on that cue.
        /// </summary>
        public JObject getCueAttributes(long handle)
        {
            Timelines.handle = handle;
            return Timelines.Cue.getAttributes();
        }

        public double getCueTime(long handle)
        {
            Timelines.handle = handle;
            return Timelines.Cue.getTime();
        }

        public void setCueName(long handle, string name)
        {
            Timelines.handle = handle;
            Timelines.Cue.setName(name);
        }

        /// <summary>
        /// Operations 4 and 5 both set operation 4 (jump); 4 uses jump mode 1 and 5 uses jump mode
        /// 2. The jump mode is set before the operation.
        /// </summary>
        public void setOperation(long handle, int Operation)
        {
            Timelines.handle = handle;
            if (Operation == 4)
            {
                Timelines.Cue.setJumpMode(1);
            }
            else if (Operation == 5)
            {
                Timelines.Cue.setJumpMode(2);
            }
            // Values above 5 also become operation 4 but leave the jump mode unchanged, so 7 sends
            // only setOperation(4). Values below 4, including negatives, pass through as given.
            if (Operation >= 4)
            {
                Timelines.Cue.setOperation(4);
            }
            else
            {
                Timelines.Cue.setOperation(Operation);
            }
        }

        /// <summary>
        /// Each of these writes one cue property and does not change the cue's operation.
        /// </summary>
        public void setJumpGoalLabel(long handle, string name)
        {
            Timelines.handle = handle;
            Timelines.Cue.setJumpGoalLabel(name);
        }

        public void setJumpGoalTime(long handle, double time)
        {
            Timelines.handle = handle;
            Timelines.Cue.setJumpGoalTime(time);
        }

        public void setJumpMode(long handle, int mode)
        {
            Timelines.handle = handle;
            Timelines.Cue.setJumpMode(mode);
        }

        public List<string> CueGetCuesNameList(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            List<long> cueHandles = Timelines.Timeline.getCues();
            List<string> name_List = new List<string>();
            for (int i = 0; i < cueHandles.Count; i++)
            {
                // One name call per cue, in the order getCues returns; no cues gives an empty
                // list.
                Timelines.handle = cueHandles[i];
                name_List.Add(Timelines.Cue.getName());
            }
            return name_List;
        }

        public struct CueGetCuesTimeListResult
        {
            public List<string> timecode;
            public List<double> frame;
        }

        public CueGetCuesTimeListResult CueGetCuesTimeList(string TimelineName)
        {
            CueGetCuesTimeListResult time = new CueGetCuesTimeListResult();
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            List<long> CueHandle_List = Timelines.Timeline.getCues();
            // The rate is read while the handle still names the timeline, before the loop switches
            // it to each cue.
            int FPS = Convert.ToInt16(Timelines.Timeline.getFps());
            time.timecode = new List<string>();
            time.frame = new List<double>();
            for (int i = 0; i < CueHandle_List.Count; i++)
            {
                Timelines.handle = CueHandle_List[i];
                // The cue time is treated as a frame count, just like the timeline's current time.
                double TotalFrames = Timelines.Cue.getTime();

                // Same split as TimelineGetCurrentTimeByName. For example, a cue at 3725 frames at
                // 30 fps gives 0 hours, 2 minutes, floor(124.17 − 120) = 4 seconds and 3725 − 3720
                // = 5 frames, or 00:02:04:05.
                int hours = Convert.ToInt16(Math.Floor(TotalFrames / (60 * 60 * FPS)));
                int minutes = Convert.ToInt16(Math.Floor(TotalFrames / (60 * FPS) - (hours * 60)));
                Console.WriteLine(TotalFrames);
                int seconds = Convert.ToInt16(Math.Floor(TotalFrames / FPS - (hours * 60 * 60 + minutes * 60)));
                int frames = Convert.ToInt16(Math.Floor(TotalFrames - ((hours * 60 * 60 * FPS) + (minutes * 60 * FPS) + (seconds * FPS))));

                string timecode = "";
                if (hours < 10)
                {
                    timecode = "0" + hours.ToString() + ":";
                }
                else
                {
                    timecode = hours.ToString() + ":";
                }

                if (minutes < 10)
                {
                    timecode += "0" + minutes.ToString() + ":";
                }
                else
                {
                    timecode += minutes.ToString() + ":";
                }

                if (seconds < 10)
                {
                    timecode += "0" + seconds.ToString() + ":";
                }
                else
                {
                    timecode += seconds.ToString() + ":";
                }

                if (frames < 10)
                {
                    timecode += "0" + frames.ToString();
                }
                else
                {
                    timecode += frames.ToString();
                }
                // Both lists are filled together, so index i in frame and timecode refers to the
                // same cue.
                time.frame.Add(TotalFrames);
                time.timecode.Add(timecode);
            }
            return time;
        }

        public void BlendToTime(string TimelineName, string time, double blendDuration, bool play)
        {

            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            // time must hold at least four colon-separated fields. Fewer throws
            // IndexOutOfRangeException from the Split array, a non-numeric field throws
            // FormatException, parsing follows the current culture, and any extra fields are
            // ignored.
            double Hours = Convert.ToDouble(time.Split(':')[0]);
            double Minutes = Convert.ToDouble(time.Split(':')[1]);
            double Seconds = Convert.ToDouble(time.Split(':')[2]);
            double Frames = Convert.ToDouble(time.Split(':')[3]);
            int FPS = Convert.ToInt16(Timelines.Timeline.getFps());
            // Uses the same rounded rate as the other helpers, so "00:00:10:12" at 25 fps becomes
            // 10 × 25 + 12 = 262 frames.
            double Time = Hours * 60.0 * 60.0 * FPS + Minutes * 60.0 * FPS + Seconds * FPS + Frames;



            // The transport mode is set before the blend, so playback starts or stops when the
            // blend begins.
            if (play)
            {
                Timelines.Timeline.setTransportMode(1);
            }
            else
            {
                Timelines.Timeline.setTransportMode(0);
            }
            Timelines.Timeline.blendToTime(Time, blendDuration);
        }

        public List<string> CueGetCuesOperationList(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            List<long> cueHandles = Timelines.Timeline.getCues();
            List<string> name_List = new List<string>();
            for (int i = 0; i < cueHandles.Count; i++)
            {
                Timelines.handle = cueHandles[i];
                int Operation = Timelines.Cue.getOperation();
                string opname = "";
                // Operation codes outside 0 to 4 yield an empty name.
                switch (Operation)
                {
                    case 0:
                        {
                            opname = "None";
                        }
                        break;

                    case 1:
                        {
                            opname = "Play";
                        }
                        break;
                    case 2:
                        {
                            opname = "Pause";
                        }
                        break;
                    case 3:
                        {
                            opname = "Stop";
                        }
                        break;

                    case 4:
                        {
                            opname = "Jump";
                        }
                        break;
                }
                // An entry is added for every cue, even with an empty name, so this list lines up
                // by index with getCues and with CueGetCuesJumpTargetList.
                name_List.Add(opname);
            }
            return name_List;
        }

        public List<string> CueGetCuesJumpTargetList(string TimelineName)
        {
            Timelines.handle = Timelines.getTimelineFromName(TimelineName);
            List<long> cueHandles = Timelines.Timeline.getCues();
            List<string> name_List = new List<string>();
            for (int i = 0; i < cueHandles.Count; i++)
            {
                Timelines.handle = cueHandles[i];
                int Operation = Timelines.Cue.getOperation();
                string opname = "";
                // Only jump cues (operation 4) report a target, the jump goal time as text; every
                // other cue yields an empty string.
                switch (Operation)
                {
                    case 0:
                        {
                            opname = "";
                        }
                        break;

                    case 1:
                        {
                            opname = "";
                        }
                        break;
                    case 2:
                        {
                            opname = "";
                        }
                        break;
                    case 3:
                        {
                            opname = "";
                        }
                        break;

                    case 4:
                        {
                            // ToString uses the current culture, so a fractional goal time may
                            // print with a comma as the decimal separator.
                            opname = Timelines.Cue.getJumpGoalTime().ToString();
                        }
                        break;
                }
                name_List.Add(opname);
            }
            return name_List;
        }

        #endregion 


        #region Monitoring

        /// <summary>
        /// Same request as Utility.pollMonitoring; returns whatever monitoring entries the server
        /// has queued.
        /// </summary>
        public List<JObject> poolMonitoring()
        {
            return Utility.pollMonitoring();
        }

        /// <summary>
        /// Only subscribes; the positions arrive later as callbacks and are not returned here.
        /// </summary>
        public void poolTimelinePosition()
        {
            Utility.subscribeMonitoringSubject();
        }

        #endregion
    }
}
