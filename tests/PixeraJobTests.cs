/*
 * Exercises the Pixera static library through one TCP client, made in the constructor and
 * disconnected in Dispose, against a StandInHost. Each call is checked both by its return value
 * and by the host's stored JSON. Several calls act on a current object chosen by an earlier call
 * or by a static field, so the order of calls within a test matters: a projector is chosen by name
 * before getName and setPosition, and Timelines.handle is set before the Cue call reads it. The
 * last test checks the big-endian byte readers directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Pixera;
using Xunit;

/// <summary>
/// The jobs of the static library in src/Pixera, through Pixera.PixeraClient.ConnectTcp
/// against the stand-in.
/// </summary>
public class PixeraJobTests : IDisposable
{
    /// <summary>
    /// JSONPath filter for the Show timeline, read with host.At.
    /// </summary>
    private const string Show = "timelines[?(@.name=='Show')]";
    private readonly StandInHost host = new StandInHost();
    private readonly PixeraClient client;

    public PixeraJobTests()
    {
        client = PixeraClient.ConnectTcp("127.0.0.1", host.Port);
    }

    public void Dispose()
    {
        client.disconnect();
        host.Dispose();
    }

    [Fact]
    public void GeneralSettingsScreensAndProjectors()
    {
        Assert.Equal(7, client.getApiRevision());
        // outputDebug answers with an empty string; requestCallback registers the name, which the
        // host records in Server.Callbacks.
        Assert.Equal("", client.outputDebug("hello"));
        client.requestCallback("emitMidi");
        Assert.Contains("emitMidi", host.Server.Callbacks);
        Assert.True(client.getShowDimsInPixels());
        Assert.False(client.getShowScaleAsSize());

        Assert.Equal(2, client.getScreens().Count);
        Assert.Equal(new List<string> { "Main", "Side" }, client.getScreenNames());
        client.ScreenSetPositionByName("Side", 1, 2, 3);
        Assert.Equal(3, (double)host.At("screens[1].position.zPos"));
        // Screen.setNamedScreenPosition is given no client, yet it reaches the same host, as the
        // change on screens[0], Main, shows.
        Screen.setNamedScreenPosition("Main", 4, 5, 6);
        Assert.Equal(6, (double)host.At("screens[0].position.zPos"));
        client.ScreenGetScreenHandleByName("Main");
        client.setIsVisible(false);
        Assert.False(client.getIsVisible());
        client.setIsProjectable(false);
        Assert.False(client.getIsProjectable());
        // After ScreenGetScreenHandleByName("Main"), the calibration and warp calls land on
        // screens[0], and each call's arguments are stored under that call's name.
        client.runCalibration("auto", "d1");
        client.editCalibration("d2");
        client.resetWarpFile("d3");
        client.loadWarpFile("warp.xml");
        Assert.Equal("auto", (string)host.At("screens[0].runCalibration.mode"));
        Assert.Equal("d2", (string)host.At("screens[0].editCalibration.diff"));
        Assert.Equal("d3", (string)host.At("screens[0].resetWarpFile.diff"));
        Assert.Equal("warp.xml", (string)host.At("screens[0].loadWarpFile.filePath"));
        PixeraClient.getScreensResult screens = client.ScreenGetScreens();
        Assert.Equal("Side", screens.getName(1));
        screens.setIsVisible(1, true);
        Assert.True(screens.getIsVisible(1));

        // getProjectorWithName makes Projector 2 the current projector; getName, setPosition and
        // activateScreenMapping then act on projectors[1].
        client.getProjectorWithName("Projector 2");
        Assert.Equal("Projector 2", client.getName());
        Assert.True(client.setPosition(4, 5, 6));
        Assert.Equal(6, (double)host.At("projectors[1].position.zPos"));
        client.activateScreenMapping(1, true);
        Assert.True((bool)host.At("projectors[1].activateScreenMapping.isActive"));
        Assert.Equal("Projector 1", client.getProjectors().getName(0));
    }

    [Fact]
    public void ResourcesTimelinesCuesLayersAndMonitoring()
    {
        PixeraClient.getResourcesResult resources = client.getResources();
        Assert.Equal("blank.png", resources.getName(0));
        Assert.Equal(101, resources.getId(0));
        Assert.Equal("Credits", client.getResourceFolderWithNamePath("Texts/Credits").getName(0));
        Assert.Equal(new List<string> { "blank.png", "intro.txt" }, client.getFileNamesWithFolderNamePath("Media"));

        Assert.Equal(3, client.getTimelines().Count);
        Assert.Equal(new List<string> { "Show", "Intro", "Outro" }, client.TimelineGetTimelineNamen());
        Assert.Equal(30, (int)client.getAttributes("Intro")["fps"]);
        // The time is given as hours, minutes, seconds and frames, and reading it back formats
        // these as HH:MM:SS:FF.
        client.TimelineSetTimeByName("Show", 0, 0, 2, 5);
        Assert.Equal("00:00:02:05", client.TimelineGetCurrentTimeByName("Show").totalTime);
        client.TimelineSetTransportModeByName("Show", 2);
        Assert.Equal(2, (int)host.At(Show + ".transportMode"));
        // From 00:00:02:05 the next cue is Hold at 10 s, which is 250 frames at 25 fps.
        client.moveToNextCue("Show");
        Assert.Equal(250, (double)host.At(Show + ".currentTime"));
        client.TimelineStoreByName("Show");
        Assert.NotNull(host.At(Show + ".store"));
        client.TimelineCreatLayerByTimelineName("Show");
        Assert.Equal(3, host.At(Show + ".layers").Count());

        // Cue numbers count from 1: cue 4 is End, whose operation Stop sets transport mode 3.
        client.TimelineGotoCueByNumber("Show", 4);
        Assert.Equal(3, (int)host.At(Show + ".transportMode"));
        Assert.Equal(new List<string> { "Start", "Hold", "Loop", "End" }, client.CueGetCuesNameList("Show"));
        Assert.Equal("00:00:20:00", client.CueGetCuesTimeList("Show").timecode[2]);
        Assert.Equal(new List<string> { "Play", "Pause", "Jump", "Stop" }, client.CueGetCuesOperationList("Show"));
        // Only the jumping cue, Loop, has a target, given in frames as text.
        Assert.Equal(new List<string> { "", "", "250", "" }, client.CueGetCuesJumpTargetList("Show"));
        long start = client.CueGetCuesHandleList("Show")[0];
        long hold = client.CueGetCuesHandleList("Show")[1];
        client.setCueName(hold, "Wait");
        client.setJumpGoalLabel(hold, "Start");
        // getJumpGoalCue takes no argument and finds Hold through Timelines.handle, set just
        // before; with Hold's goal label set to Start, it answers Start's handle.
        Timelines.handle = hold;
        Assert.Equal(start, Timelines.Cue.getJumpGoalCue());
        Assert.Equal("Wait", (string)client.getCueAttributes(hold)["name"]);
        Assert.Equal("Start", (string)host.At(Show + ".cues[1].jumpGoalLabel"));

        // Layer calls name a node and reach a parameter by name or by position: Position's x is
        // params[0] and y is params[1], and a list fills params in order.
        client.LayerSetParamByIndex("Show", 0, "Position", "x", 3);
        Assert.Equal(3, (double)host.At(Show + ".layers[0].nodes[0].params[0].value"));
        client.LayerSetNodeListByIndex("Show", 1, "Position", new List<double> { 4, 5 });
        Assert.Equal(5, (double)host.At(Show + ".layers[1].nodes[0].params[1].value"));
        // 250 pixels on y arrive as 0.5 in the stored parameter.
        client.LayerSetPositionInPixelByIndex("Show", 0, "y", 250);
        Assert.Equal(0.5, (double)host.At(Show + ".layers[0].nodes[0].params[1].value"));
        // The handle calls reach the same parameters as the index and name calls.
        long node = client.LayerGetNodeHandleByName("Show", 0, "Position");
        client.LayerSetNodeListByHandle(node, new List<double> { 6, 7 });
        Assert.Equal(7, (double)host.At(Show + ".layers[0].nodes[0].params[1].value"));
        client.LayerSetParamByHandle(client.LayerGetParamHandleByName("Show", 0, "Position", "x"), 8);
        Assert.Equal(8, (double)host.At(Show + ".layers[0].nodes[0].params[0].value"));

        // poolMonitoring lists the monitoring channels, checked here by its first three names;
        // poolTimelinePosition subscribes to timelinePositions.
        List<JObject> monitoring = client.poolMonitoring();
        Assert.Equal(new[] { "timelinePositions", "timelineCountdowns", "timelineTransport" }, monitoring.Take(3).Select(m => (string)m["name"]));
        client.poolTimelinePosition();
        Assert.Contains("timelinePositions", host.Server.Subscriptions);
    }

    [Fact]
    public void PixeraUtilReadsBigEndian()
    {
        // Bytes are read big-endian: the last two bytes, 1 and 2, give 1×256+2 = 258. GetInt32(1)
        // starts at offset 1, two 0xFF bytes read as a signed Int16 give -1, and three bytes are
        // too few for an Int32, so it throws an ArgumentException or a subclass of it.
        Assert.Equal(258L, new byte[] { 0, 0, 0, 0, 0, 0, 1, 2 }.GetInt64());
        Assert.Equal(258, new byte[] { 9, 0, 0, 1, 2 }.GetInt32(1));
        Assert.Equal(-1, new byte[] { 0xFF, 0xFF }.GetInt16());
        Assert.ThrowsAny<ArgumentException>(() => new byte[] { 1, 2, 3 }.GetInt32());
    }
}
