/*
 * Exercises each area of DalraNia.PixeraClient against a StandInHost: transport, general settings,
 * screens, projectors, resources, texts, timelines, cues, layers, sessions, monitoring and direct
 * control. Each test sets values through the client, then reads them back through the client or
 * checks the host's project state by JSON path with host.At. xUnit builds a new instance for each
 * test, so every test gets its own host and client and may change the project freely. Dispose
 * closes the client before the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalraNia;
using DalraNia.Helper;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>
/// The jobs of the library in src/DalraNia, through DalraNia.PixeraClient against the stand-in.
/// </summary>
public class DalraNiaJobTests : IDisposable
{
    /// <summary>
    /// JSON paths into the host state for the Show timeline, its layer named Layer 1 and the screen
    /// named Main.
    /// </summary>
    private const string Show = "timelines[?(@.name=='Show')]";
    private const string Layer1 = Show + ".layers[?(@.name=='Layer 1')]";
    private const string Main = "screens[?(@.name=='Main')]";
    private readonly StandInHost host = new StandInHost();
    private readonly PixeraClient client;

    public DalraNiaJobTests()
    {
        client = new PixeraClient("127.0.0.1", host.Port);
    }

    public void Dispose()
    {
        client.Dispose();
        host.Dispose();
    }

    [Fact]
    public void Transport_FramedZeroXPxAndHttpRequestsAreAnswered()
    {
        // A separate low-level connection lets the three send methods be checked on the same
        // request.
        DalraNia.client.PIXERA pixera = new DalraNia.client.PIXERA("127.0.0.1", host.Port);
        // Builds a new getApiRevision request for each send.
        Func<ByteUtil> revision = () =>
        {
            ByteUtil data = new ByteUtil();
            data.writeID(1);
            data.writeMethode("Pixera.Utility.getApiRevision");
            return data;
        };

        // Send, SendDL and SendHTTP must each return the same revision, 7.
        Assert.Equal(7, pixera.Send(revision()).readInt());
        Assert.Equal(7, pixera.SendDL(revision()).readInt());
        Assert.Equal(7, pixera.SendHTTP(revision()).readInt());
        pixera.Disconnect();
        // After Disconnect, Send returns null instead of throwing.
        Assert.Null(pixera.Send(revision()));
    }

    [Fact]
    public void General_RevisionDebugFunctionsContextAndSettings()
    {
        Assert.Equal(7, client.getApiRevision());
        // outputDebug answers with an empty string.
        Assert.Equal("", client.outputDebug("hello"));
        // getHasFunction is true for a method name the host knows and false for an unknown one.
        Assert.True(client.getHasFunction("Pixera.Timelines.Timeline.getName"));
        Assert.False(client.getHasFunction("Pixera.Timelines.Timeline.fly"));
        client.setShowContextInReplies(true);
        // The flag is checked on the host's server state.
        Assert.True(host.Server.ShowContext);
        Assert.True(client.getShowDimsInPixels());
        Assert.False(client.getShowScaleAsSize());
    }

    [Fact]
    public void Screens_ByName()
    {
        Assert.Equal(2, client.getScreens().Count);
        Assert.Equal(new List<string> { "Main", "Side" }, client.getScreenNames());
        long side = client.getScreenWithName("Side");
        Assert.Equal(side, client.ScreenGetScreenHandleByName("Side"));
        // Side is Intro's home screen, so the first timeline with that home screen is Intro.
        Assert.Equal(client.getTimelineHandle("Intro"), client.getFirstTimelineWithHomeScreen("Side"));
        // getId takes either the name or the handle and gives the same id.
        Assert.Equal(2, client.getId("Side"));
        Assert.Equal(2, client.getId(side));
        Assert.Equal("Side", client.getName(side));
        // Called with no coordinates, ScreenSetPositionByName returns 1.
        Assert.Equal(1, client.ScreenSetPositionByName("Main"));

        client.ScreenSetPositionByName("Main", 1, 2, 3);
        Assert.Equal(3, (double)host.At(Main + ".position.zPos"));
        client.ScreenSetRotationByName("Main", 0, 45, 0);
        Assert.Equal(45, (double)host.At(Main + ".rotation.yRot"));
        client.ScreenSetScaleByName("Main", 2, 2, 2);
        Assert.Equal(2, (double)host.At(Main + ".scale.xScale"));
        // Arguments go position x, y, z, then rotation x, y, z, then scale x, y, z. So 4 lands in
        // xPos, the sixth value 9 in zRot and the last value 3 in zScale.
        client.ScreenSetPosRotScaleByName("Main", 4, 0, 0, 0, 0, 9, 1, 1, 3);
        Assert.Equal(4, (double)host.At(Main + ".position.xPos"));
        Assert.Equal(9, (double)host.At(Main + ".rotation.zRot"));
        Assert.Equal(3, (double)host.At(Main + ".scale.zScale"));

        // Camera setters are checked through the matching getters, which return JSON objects keyed
        // by axis.
        client.ScreenSetCameraPositionByName("Main", 0, 1, 20);
        Assert.Equal(20, (double)client.ScreenGetCameraPositionByName("Main")["zPos"]);
        client.ScreenSetCameraPositionWithLookAtByName("Main", 0, 1, 30);
        Assert.Equal(30, (double)client.ScreenGetCameraPositionByName("Main")["zPos"]);
        client.ScreenSetCameraRotationByName("Main", 10, 0, 0);
        Assert.Equal(10, (double)client.ScreenGetCameraRotationByName("Main")["xRot"]);
        client.ScreenSetCameraViewOffsetPositionByName("Main", 0, 5, 0);
        Assert.Equal(5, (double)client.ScreenGetCameraViewOffsetPositionByName("Main")["yPos"]);
        client.ScreenSetCameraViewOffsetRotationByName("Main", 0, 0, 7);
        Assert.Equal(7, (double)client.ScreenGetCameraViewOffsetRotationByName("Main")["zRot"]);
        // The third argument, 1920, is stored as the frustum base width.
        client.ScreenSetContentSamplingFrustumBaseByName("Main", 0, 0, 1920, 1080, 0, 2);
        Assert.Equal(1920, (double)host.At(Main + ".contentSamplingFrustumBase.width"));

        // The host records each calibration and warp call on the screen under its method name,
        // with each argument under its own name.
        client.runCalibration("Main", "auto", "d1");
        client.editCalibration("Main", "d2");
        client.resetWarpFile("Main", "d3");
        client.loadWarpFile("Main", "warp.xml");
        client.loadWarpFileWithDiff("Main", "warp2.xml", "d4");
        client.addWarpFile("Main", "warp3.xml");
        client.addWarpFileWithDiff("Main", "warp4.xml", "d5");
        Assert.Equal("auto", (string)host.At(Main + ".runCalibration.mode"));
        Assert.Equal("d2", (string)host.At(Main + ".editCalibration.diff"));
        Assert.Equal("d3", (string)host.At(Main + ".resetWarpFile.diff"));
        Assert.Equal("warp.xml", (string)host.At(Main + ".loadWarpFile.filePath"));
        Assert.Equal("d4", (string)host.At(Main + ".loadWarpFileWithDiff.diff"));
        Assert.Equal("warp3.xml", (string)host.At(Main + ".addWarpFile.filePath"));
        Assert.Equal("warp4.xml", (string)host.At(Main + ".addWarpFileWithDiff.filePath"));

        // The visible and projectable flags read back false after being set false by name.
        client.setIsVisible("Main", false);
        Assert.False(client.getIsVisible("Main"));
        client.setIsProjectable("Main", false);
        Assert.False(client.getIsProjectable("Main"));
    }

    [Fact]
    public void Screens_ByIndex()
    {
        // The result object addresses screens by index in list order, so index 1 is Side.
        PixeraClient.getScreensResult screens = client.ScreenGetScreens();
        Assert.Equal("Side", screens.getName(1));
        screens.setPosition(1, 7, 0, 0);
        Assert.Equal(7, (double)host.At("screens[1].position.xPos"));
        screens.runCalibration(1, "manual", "x");
        screens.editCalibration(1, "y");
        screens.resetWarpFile(1, "z");
        screens.loadWarpFile(1, "w.xml");
        Assert.Equal("manual", (string)host.At("screens[1].runCalibration.mode"));
        Assert.Equal("y", (string)host.At("screens[1].editCalibration.diff"));
        Assert.Equal("z", (string)host.At("screens[1].resetWarpFile.diff"));
        Assert.Equal("w.xml", (string)host.At("screens[1].loadWarpFile.filePath"));
        screens.setIsVisible(1, true);
        Assert.True(screens.getIsVisible(1));
        screens.setIsProjectable(0, false);
        Assert.False(screens.getIsProjectable(0));
    }

    [Fact]
    public void Projectors_NamesLookupListPositionAndMapping()
    {
        Assert.Equal(new List<string> { "Projector 1", "Projector 2" }, client.getProjectorNames());
        long second = client.getProjectorWithName("Projector 2");
        // getName with no argument gives the name of the projector just looked up, so it depends
        // on the line above.
        Assert.Equal("Projector 2", client.getName());
        Assert.True(client.ProjectorSetPositionByName("Projector 1", 1, 2, 3));
        Assert.Equal(3, (double)host.At("projectors[0].position.zPos"));
        // The mapping call takes no projector argument and is checked on projectors[0].
        client.activateScreenMapping(client.getScreenWithName("Main"), true);
        Assert.True((bool)host.At("projectors[0].activateScreenMapping.isActive"));

        PixeraClient.getProjectorsResult projectors = client.getProjectors();
        Assert.Equal("Projector 2", projectors.getName(1));
        Assert.True(projectors.setPosition(1, 9, 9, 9));
        Assert.Equal(9, (double)host.At("projectors[1].position.xPos"));
        projectors.activateScreenMapping(1, second, false);
        Assert.False((bool)host.At("projectors[1].activateScreenMapping.isActive"));
    }

    [Fact]
    public void Resources_ListFoldersNamesIdsDmxAddAndInstancePaths()
    {
        PixeraClient.getResourcesResult resources = client.getResources();
        // Index 1 is intro.txt, whose id is 102.
        Assert.Equal("intro.txt", resources.getName(1));
        Assert.Equal(102, (int)resources.getId(1));

        // A leading slash makes no difference: the path with and without it gives the same folder
        // handle.
        PixeraClient.getResourceFolderWithNamePathResult folder = client.getResourceFolderWithNamePath("/Texts/Credits");
        Assert.Equal("Credits", folder.getName(0));
        Assert.Single(folder.getResources());
        Assert.Equal("Names", client.resourceGetName(folder.getResourceAtIndex(0)));
        Assert.Equal(folder.getHandle(), client.getResourceFolderWithNamePath("Texts/Credits").getHandle());
        Assert.Equal(new List<string> { "blank.png", "intro.txt" }, client.getFileNamesWithFolderNamePath("Media"));

        long blank = client.getResourceFolderWithNamePath("Media").getResourceAtIndex(0);
        Assert.Equal(101, (int)client.resourceGetId(blank));
        client.setDmxID(blank, 42);
        Assert.Equal(42, client.getDmxID(blank));

        // Adding blank.png again to Media makes a third resource instead of reusing the first, and
        // the new handle still names blank.png.
        long added = client.addResourceToFolder("Media", "media/blank.png");
        Assert.Equal(3, host.At("resourceFolders[0].resources").Count());
        Assert.Equal("blank.png", client.resourceGetName(added));
        // Instance paths join the folder and resource names with a dot.
        Assert.Equal("Media.blank.png", client.ResourceGetResourceInstancePath(blank));
        // The resources' JSON description includes the Credits subfolder.
        Assert.Contains("Credits", new DalraNia.Pixera.Resources(new DalraNia.client.PIXERA("127.0.0.1", host.Port)).getJsonDescrip());
    }

    [Fact]
    public void TextResources_ByPathAndByFolderAndIndex()
    {
        // Texts can be addressed by slash path or by folder name and index. Index 0 of Texts is
        // the Title resource, as the host path below shows.
        client.setTextByPath("Texts/Credits/Names", "Crew");
        Assert.Equal("Crew", client.getTextByPath("Texts/Credits/Names"));
        client.setTextByFolderAndID("Texts", 0, "Hello");
        Assert.Equal("Hello", client.getTextByFolderAndID("Texts", 0));
        Assert.Equal("Hello", (string)host.At("resourceFolders[1].resources[0].text"));

        // setTextFontWithName changes what getTextFont returns, while setTextFontWithPath is
        // checked on the stored fontPath.
        client.setTextFontWithName("Texts/Title", "Courier");
        Assert.Equal("Courier", client.getTextFont("Texts/Title"));
        client.setTextFontWithPath("Texts/Title", "fonts/Mono.ttf");
        Assert.Equal("fonts/Mono.ttf", (string)host.At("resourceFolders[1].resources[0].fontPath"));
        client.setTextHorizontalTextAlignment("Texts/Title", 2);
        Assert.Equal(2, client.getTextHorizontalTextAlignment("Texts/Title"));
        client.setTextVerticalTextAlignment("Texts/Title", 3);
        Assert.Equal(3, client.getTextVerticalTextAlignment("Texts/Title"));
        client.setTextLineHeight("Texts/Title", 1.5);
        Assert.Equal(1.5, client.getTextLineHeight("Texts/Title"));
    }

    [Fact]
    public void Timelines_ListAttributesTimeTransportStoreLayerOpacityMediasAndBlend()
    {
        // The project holds three timelines, and names are listed in project order.
        Assert.Equal(3, client.getTimelines().Count);
        Assert.Equal(new List<string> { "Show", "Intro", "Outro" }, client.TimelineGetTimelineNamen());
        long intro = client.getTimelineHandle("Intro");
        // getAttributes takes either a handle or a name.
        Assert.Equal(30, (int)client.getAttributes(intro)["fps"]);
        Assert.Equal("Intro", (string)client.getAttributes("Intro")["name"]);
        Assert.Equal("Intro", (string)client.TimelineGetAttributesByName("Intro")["name"]);

        // Hours, minutes, seconds and frames 0, 0, 2, 5 become frame 55 (2 × 25 + 5), so this
        // holds only while Show runs at 25 frames a second. The current time reads back as the
        // same timecode string.
        client.TimelineSetTimeByName("Show", 0, 0, 2, 5);
        Assert.Equal(55, (double)host.At(Show + ".currentTime"));
        Assert.Equal("00:00:02:05", client.TimelineGetCurrentTimeByName("Show").totalTime);
        // The frame count is set directly, with no timecode conversion.
        client.TimelineSetCurrentFrameByName("Show", 80);
        Assert.Equal(80, (double)host.At(Show + ".currentTime"));
        client.TimelineSetTransportModeByName("Show", 2);
        Assert.Equal(2, (int)host.At(Show + ".transportMode"));
        client.TimelineStoreByName("Show");
        Assert.NotNull(host.At(Show + ".store"));
        Assert.Equal(new List<string> { "blank.png", "intro.txt" }, client.TimelineGetMedias("Show"));
        // A new layer is appended, raising Show from two layers to three.
        client.TimelineCreatLayerByTimelineName("Show");
        Assert.Equal(3, host.At(Show + ".layers").Count());

        // Opacity can be set and read by name or by handle.
        client.TimelineSetOpacity("Show", 0.25);
        Assert.Equal(0.25, client.TimelineGetOpacity("Show"));
        client.TimelineSetOpacity(intro, 0.75);
        Assert.Equal(0.75, client.TimelineGetOpacity(intro));

        // Blending to 00:00:04:00 ends at frame 100 (4 × 25) with transport mode 0.
        client.BlendToTime("Show", "00:00:04:00", 1, false);
        Assert.Equal(100, (double)host.At(Show + ".currentTime"));
        Assert.Equal(0, (int)host.At(Show + ".transportMode"));
    }

    [Fact]
    public void Cues_GotoListsEditAndBlend()
    {
        // Going to the Hold cue jumps to its time, 250, and sets transport mode 2.
        client.TimelineGotoCueByName("Show", "Hold");
        Assert.Equal(250, (double)host.At(Show + ".currentTime"));
        Assert.Equal(2, (int)host.At(Show + ".transportMode"));
        // Only the transport mode is checked for the index form.
        client.TimelineGotoCueByIndex("Show", 3);
        Assert.Equal(3, (int)host.At(Show + ".transportMode"));
        client.TimelineGotoCueByNumber("Show", 3);
        Assert.Equal(250, (double)host.At(Show + ".currentTime"));
        // Next and previous step from 250 to 500 and back.
        client.moveToNextCue("Show");
        Assert.Equal(500, (double)host.At(Show + ".currentTime"));
        client.moveToPreviousCue("Show");
        Assert.Equal(250, (double)host.At(Show + ".currentTime"));
        client.ignoreNextCue("Show");
        Assert.NotNull(host.At(Show + ".ignoreNextCue"));

        // Cue handles come in cue order: Start, Hold, Loop, End.
        List<long> cues = client.CueGetCuesHandleList("Show");
        Assert.Equal(cues, client.CueGetCuesHandleList(client.getTimelineHandle("Show")));
        Assert.Equal(client.getTimelineHandle("Show"), client.CueGetTimelineHandle(cues[1]));
        Assert.Equal(new List<string> { "Start", "Hold", "Loop", "End" }, client.CueGetCuesNameList("Show"));
        // Hold's timecode 00:00:10:00 matches its frame 250 at 25 frames a second.
        Assert.Equal("00:00:10:00", client.CueGetCuesTimeList("Show").timecode[1]);
        Assert.Equal(new List<string> { "Play", "Pause", "Jump", "Stop" }, client.CueGetCuesOperationList("Show"));
        // Only the Jump cue has a target. The others give empty strings, which keeps the list
        // aligned with the cues.
        Assert.Equal(new List<string> { "", "", "250", "" }, client.CueGetCuesJumpTargetList("Show"));
        Assert.Equal("Hold", (string)client.getCueAttributes(cues[1])["name"]);
        Assert.Equal(250, client.getCueTime(cues[1]));

        // Each setter is checked on the cue it was given: Hold at cues[1], Loop at cues[2].
        client.setCueName(cues[1], "Wait");
        client.setOperation(cues[1], 1);
        client.setJumpGoalLabel(cues[2], "Start");
        client.setJumpGoalTime(cues[2], 125);
        client.setJumpMode(cues[2], 2);
        Assert.Equal("Wait", (string)host.At(Show + ".cues[1].name"));
        Assert.Equal(1, (int)host.At(Show + ".cues[1].operation"));
        Assert.Equal("Start", (string)host.At(Show + ".cues[2].jumpGoalLabel"));
        Assert.Equal(125, (double)host.At(Show + ".cues[2].jumpGoalTime"));
        Assert.Equal(2, (int)host.At(Show + ".cues[2].jumpMode"));

        // BlendToThis targets the End cue over the given duration, and the frame it ends on is
        // checked exactly.
        client.BlendToThis("Show", cues[3], 2);
        Assert.Equal(93079, (double)host.At(Show + ".currentTime"));
    }

    [Fact]
    public void Layers_NodesAndParams()
    {
        // A list sets a node's params in order, so the second value lands in params[1], which is
        // y.
        client.LayerSetNodeListByIndex("Show", 0, "Position", new List<double> { 1, 2 });
        Assert.Equal(2, (double)host.At(Layer1 + ".nodes[0].params[1].value"));
        // Position.x and y are set and read in several addressing forms, and each read checks the
        // value written just before it.
        client.LayerSetParamByIndex("Show", 0, "Position", "x", 3);
        Assert.Equal(3, client.LayerGetParameterByName("Show.Layer 1.Position.x"));
        client.LayerSetParamByName("Show.Layer 1.Position.y", 4);
        Assert.Equal(4, client.LayerGetParameterByPath("Show.Layer 1.Position.y"));
        client.LayerSetParamByPath("Show.Layer 1.Position.x", 5);
        // The handle resolved from the path matches the handles from the name and index lookups
        // below.
        long x = client.LayerGetParameterHandleFromPath("Show.Layer 1.Position.x");
        Assert.Equal(5, client.LayerGetParameterByHandle(x));
        client.LayerSetParamByHandle(x, 6);
        Assert.Equal(x, client.LayerHandleParameterByName("Show.Layer 1.Position.x"));
        Assert.Equal(x, client.LayerGetParamHandleByName("Show", 0, "Position", "x"));
        Assert.Equal(6, client.LayerGetParameterByHandle(x));
        // A one-value list sets only Color's first param.
        client.LayerSetParamsByName("Show.Layer 1.Color", new List<double> { 0.5 });
        Assert.Equal(0.5, (double)host.At(Layer1 + ".nodes[1].params[0].value"));
        // The pixel value is stored converted: 250 pixels reads back as 0.5 on x.
        client.LayerSetPositionInPixelByIndex("Show", 0, "x", 250);
        Assert.Equal(0.5, client.LayerGetParameterByHandle(x));

        long node = client.LayerGetNodeHandleByName("Show", 0, "Position");
        // Node handles come in node order, Position before Color.
        Assert.Equal(new List<long> { node, client.LayerGetNodeHandleByName("Show", 0, "Color") }, client.LayerGetNodeHandles("Show", 0));
        Assert.Equal("Position", client.LayerGetNodeNamebyHandles(node));
        // Setting the node list by handle writes 7 into x, the first param.
        client.LayerSetNodeListByHandle(node, new List<double> { 7, 8 });
        Assert.Equal(7, client.LayerGetParameterByHandle(x));
        Assert.Equal(new List<string> { "x", "y" }, client.LayerGetParameterNamesByHandles(client.LayerGetParameterHandles(node)));
        // Params looked up by path have the same handles as params looked up by node handle.
        Assert.Equal(client.LayerGetParameterHandles(node), client.LayerGetParametersByPath("Show.Layer 1.Position"));

        List<long> layers = client.getLayersHandles("Show");
        Assert.Equal(new List<string> { "Layer 1", "Layer 2" }, client.getLayersNamen("Show"));
        Assert.Contains("\"Layer 2\"", client.getLayerJsonDiscription("Show.Layer 2"));
        client.LayerSetOpacityByName("Show.Layer 2", 0.2);
        Assert.Equal(0.2, client.LayerGetOpacityByName("Show.Layer 2"));
        // LayerHandleOpacityByName gives a layer handle that the by-handle setter accepts.
        client.LayerSetOpacityByHandle(client.LayerHandleOpacityByName("Show.Layer 1"), 0.3);
        Assert.Equal(0.3, client.LayerGetOpacityByName("Show.Layer 1"));
        // Transport can be set by name or by handle and read back either way.
        client.LayerSetTransportByName("Show.Layer 1", 2, true);
        Assert.Equal(2, client.LayerGetTransportMode("Show.Layer 1"));
        Assert.True(client.LayerGetTransportLoop("Show.Layer 1"));
        client.LayerSetTransportByHandle(layers[1], 3, false);
        Assert.Equal(3, client.LayerGetTransportMode(layers[1]));
        Assert.False(client.LayerGetTransportLoop(layers[1]));
    }

    [Fact]
    public void Layers_ResourcesClipsAndMute()
    {
        List<long> layers = client.getLayersHandles("Show");
        long intro = client.getResourceFolderWithNamePath("Media").getResourceAtIndex(1);
        // Resource id 102 resolves to Media's second resource, intro.txt, whose handle both
        // getters return.
        client.LayerSetResource(layers[0], 102);
        Assert.Equal(intro, client.LayerGetAssignedResource("Show.Layer 1"));
        Assert.Equal(intro, client.LayerGetAssignedResource(layers[0]));
        // The text resource's thumbnail is the base64 of the file's own bytes.
        string introFile = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(host.Dir, "media", "intro.txt")));
        Assert.Equal(introFile, client.LayerGetAssignedResourceThumbnail("Show.Layer 1"));
        Assert.Equal(introFile, client.LayerGetAssignedResourceThumbnail(layers[0]));
        Assert.Equal("Media.intro.txt", client.ResourceGetInstancePath("Show.Layer 1"));
        Assert.Equal("Media.intro.txt", client.ResourceGetInstancePath(layers[0]));

        // Clip 0 of the first layer is given resource 102 through its clip handle.
        long clip = client.LayerGetClipAtIndex(layers[0], 0);
        client.LayerSetClipResource(clip, 102);
        Assert.Equal(102, (int)host.At(Layer1 + ".clips[0].resource"));

        // The mute state toggles on the second layer.
        client.muteLayer(layers[1]);
        Assert.True(client.getIsMutedLayer(layers[1]));
        client.unMuteLayer(layers[1]);
        Assert.False(client.getIsMutedLayer(layers[1]));
    }

    [Fact]
    public void Session_SaveAsLoadSaveAndClose()
    {
        // The copy goes in the host's directory so the test can read the saved JSON directly.
        string copy = Path.Combine(host.Dir, "copy.json");
        client.TimelineSetOpacity("Show", 0.5);
        client.saveProjectAs(copy);
        Assert.Equal(0.5, (double)JObject.Parse(File.ReadAllText(copy)).SelectToken(Show + ".opacity"));

        client.TimelineSetOpacity("Show", 0.1);
        // Loading the copy restores 0.5 over the 0.1 set after saving.
        client.loadProject(copy);
        Assert.Equal(0.5, client.TimelineGetOpacity("Show"));
        client.TimelineSetOpacity("Show", 0.3);
        // With no path, saveProject writes to the copy, the path used by the calls above.
        client.saveProject();
        Assert.Equal(0.3, (double)JObject.Parse(File.ReadAllText(copy)).SelectToken(Show + ".opacity"));

        client.TimelineSetOpacity("Show", 0.9);
        // closeApp(true) saves before closing, so the file holds 0.9. Afterwards no new client can
        // connect, which the throwing constructor shows.
        client.closeApp(true);
        Assert.Equal(0.9, (double)JObject.Parse(File.ReadAllText(copy)).SelectToken(Show + ".opacity"));
        Assert.ThrowsAny<Exception>(() => new PixeraClient("127.0.0.1", host.Port));
    }

    [Fact]
    public void Monitoring_PollAndSubscribe()
    {
        client.TimelineSetCurrentFrameByName("Show", 100);
        // Poll results are named groups whose entries pair a timeline handle with a value.
        List<JObject> monitoring = client.poolMonitoring();
        JToken position = monitoring.First(m => (string)m["name"] == "timelinePositions")["entries"][0];
        Assert.Equal(client.getTimelineHandle("Show"), (long)position["handle"]);
        Assert.Equal(100, (double)position["value"]);
        // The countdown entry reads 150 while the position is 100.
        Assert.Equal(150, (double)monitoring.First(m => (string)m["name"] == "timelineCountdowns")["entries"][0]["value"]);
        // This call subscribes to the timelinePositions group on the host.
        client.poolTimelinePosition();
        Assert.Contains("timelinePositions", host.Server.Subscriptions);
    }

    [Fact]
    public void Direct_RegisterAndSetAndConveyor()
    {
        // registerParam returns a handle that the layer param getters also accept.
        long param = client.registerParam("Show.Layer 1.Position.x");
        // The value comes before the handle in DirectSetParam.
        client.DirectSetParam(0.75, param);
        Assert.Equal(0.75, client.LayerGetParameterByHandle(param));
        client.registerScreen("Side", 60, 10);
        // The handles for Conveyor 1 and Conveyor 2 differ by one.
        Assert.Equal(client.getConveyor("Conveyor 1") + 1, client.getConveyor("Conveyor 2"));
    }
}
