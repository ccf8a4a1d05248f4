/*
 * Checks calls whose target object or argument order is easy to mix up. Three client types drive
 * one StandInHost, and host.At reads its project state back by JSON path. DalraNia.PixeraClient
 * takes names and handles directly, DalraNia.client.PIXERA backs the nested wrapper classes, and
 * Pixera.PixeraClient is reached through static members. The wrappers act on a static handle
 * field, so each such test assigns that handle before the call that uses it.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Calls whose target or values are easy to get wrong, each shown reaching the right object with
/// the right values in the stand-in.
/// </summary>
public class CallTargetTests : IDisposable
{
    /// <summary>
    /// A JSONPath filter selecting the timeline named Show; appended paths walk into its layers,
    /// clips and cues.
    /// </summary>
    private const string Show = "timelines[?(@.name=='Show')]";
    private readonly StandInHost host = new StandInHost();
    private readonly DalraNia.PixeraClient client;
    private readonly DalraNia.client.PIXERA pixera;
    private readonly Pixera.PixeraClient staticClient;

    /// <summary>
    /// All three clients connect to the same port, so every call lands in one shared project state.
    /// </summary>
    public CallTargetTests()
    {
        client = new DalraNia.PixeraClient("127.0.0.1", host.Port);
        pixera = new DalraNia.client.PIXERA("127.0.0.1", host.Port);
        staticClient = Pixera.PixeraClient.ConnectTcp("127.0.0.1", host.Port);
    }

    public void Dispose()
    {
        client.Dispose();
        pixera.Disconnect();
        host.Dispose();
    }

    [Fact]
    public void SetResourceAtIndexCreatesTheClipOnTheLayerAtThatIndex()
    {
        client.SetResourceAtIndexAtTimelineByName("Show", 1, 100);
        // Index 1 selects the second layer of Show, and the new clip is the first in that layer's
        // clip list.
        Assert.Equal(100, (double)host.At(Show + ".layers[1].clips[0].time"));
        staticClient.SetResourceAtIndexAtTimelineByName("Intro", 0, 30);
        // The static client names Intro, which is the second timeline, so index 0 lands at
        // timelines[1].layers[0].
        Assert.Equal(30, (double)host.At("timelines[1].layers[0].clips[0].time"));
    }

    [Fact]
    public void RequestCallbackRequestsTheCallback()
    {
        client.requestCallback("emitMidi");
        Assert.Equal(new[] { "emitMidi" }, host.Server.Callbacks);
    }

    [Fact]
    public void ThumbnailByIndexIsTheChosenResources()
    {
        string blank = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(host.Dir, "media", "blank.png")));
        string intro = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(host.Dir, "media", "intro.txt")));
        Assert.Equal(intro, client.getResources().getThumbnailAsBase64(1));
        Assert.Equal(blank, staticClient.getResources().getThumbnailAsBase64(0));
    }

    [Fact]
    public void LayerTransportWithoutHandleSendsTheMode()
    {
        // The static handle is set before the Layer wrapper is built, because setTransport takes
        // only the mode and loop and acts on that handle, here Layer 2.
        DalraNia.Pixera.Timelines.handle = client.LayerHandleOpacityByName("Show.Layer 2");
        new DalraNia.Pixera.Timelines.Layer(pixera).setTransport(2, false);
        Assert.Equal(2, (int)host.At(Show + ".layers[1].transportMode"));
        Assert.False((bool)host.At(Show + ".layers[1].transportLoop"));
    }

    [Fact]
    public void NodeFromIdFindsTheNodeWithThatId()
    {
        long color = client.LayerGetNodeHandleByName("Show", 0, "Color");
        Assert.Equal(color, new DalraNia.Pixera.Timelines(pixera).getNodeFromId(502));
        // The same id must give the Color node handle from both the wrapper and the static class.
        Assert.Equal(color, Pixera.Timelines.getNodeFromId(502));
    }

    [Fact]
    public void ClipEventsAndResourcesCarryTheirValues()
    {
        DalraNia.Pixera.Timelines.handle = client.LayerGetClipAtIndex(client.getLayersHandles("Show")[0], 0);
        new DalraNia.Pixera.Timelines.Clip(pixera).createEvent("Color.Opacity", 10, 0.5);
        Assert.Equal(("Color.Opacity", 10.0, 0.5), ((string)host.At(Show + ".layers[0].clips[0].createEvent.namePath"),
            (double)host.At(Show + ".layers[0].clips[0].createEvent.time"), (double)host.At(Show + ".layers[0].clips[0].createEvent.value")));

        // Pixera.Timelines.handle is a separate static field, so the clip handle is copied across
        // before the static Clip calls.
        Pixera.Timelines.handle = DalraNia.Pixera.Timelines.handle;
        Pixera.Timelines.Clip.createEvent("Position.x", 20, 0.25);
        Assert.Equal(20, (double)host.At(Show + ".layers[0].clips[0].createEvent.time"));
        Pixera.Timelines.Clip.assignResource(102);
        Assert.Equal(102, (double)host.At(Show + ".layers[0].clips[0].resource"));
    }

    [Fact]
    public void DirectSettersReachTheRegisteredParamAndScreen()
    {
        new DalraNia.Pixera.Direct(pixera).registerParam("Show.Layer 1.Position.y");
        // setValue takes no handle and reaches the param registered just above, Position.y, at
        // params[1].
        new DalraNia.Pixera.Direct.Param(pixera).setValue(0.3);
        Assert.Equal(0.3, (double)host.At(Show + ".layers[0].nodes[0].params[1].value"));

        client.registerScreen("Side", 60, 10);
        // After registerScreen on Side, the Direct screen call writes to screens[1].
        new DalraNia.Pixera.Direct.Screen(pixera).setPosition(1, 2, 3);
        Assert.Equal(3, (double)host.At("screens[1].position.zPos"));
    }

    [Fact]
    public void StaticScreenPositionByIndexMovesThatScreen()
    {
        Pixera.Screen.getScreenWithName("Main");
        Pixera.Screen.getScreens();
        Assert.True(Pixera.Screen.Screens.setPosition(1, 7, 8, 9));
        Assert.Equal(7, (double)host.At("screens[1].position.xPos"));
        // Screen 0 staying at 0 shows that index 1 moved only the second screen.
        Assert.Equal(0, (double)host.At("screens[0].position.xPos"));
    }

    [Fact]
    public void CuesAreCreatedAndObjectsFoundByTheirInstancePath()
    {
        long show = new DalraNia.Pixera.Timelines.Timeline(pixera).getHandleFromInstancePath("Show");
        Assert.Equal(new DalraNia.Pixera.Timelines(pixera).getTimelineFromName("Show"), show);
        DalraNia.Pixera.Timelines.handle = show;
        long late = new DalraNia.Pixera.Timelines.Timeline(pixera).createCue("Late", 600, 1);
        // The cue created at time 600 is found again by its dotted instance path Show.Late.
        Assert.Equal(late, new DalraNia.Pixera.Timelines.Cue(pixera).getHandleFromInstancePath("Show.Late"));
        Pixera.Timelines.handle = show;
        Pixera.Timelines.Timeline.createCue("Later", 700, 3);
        // The third createCue argument is stored as the cue's operation.
        Assert.Equal(3, (int)host.At(Show + ".cues[?(@.name=='Later')].operation"));

        // Projectors and resource folders resolve by instance path to the same handles as their
        // name lookups.
        Assert.Equal(new DalraNia.Pixera.Projectors(pixera).getProjectorWithName("Projector 2"),
            new DalraNia.Pixera.Projectors.Projector(pixera).getHandleFromInstancePath("Projector 2"));
        Assert.Equal(new DalraNia.Pixera.Resources(pixera).getResourceFolderWithNamePath("Texts"),
            new DalraNia.Pixera.Resources.ResourceFolder(pixera).getHandleFromInstancePath("Texts"));
    }
}
