/*
 * Pins the numeric and path rules that the client calls share, running the checks through a
 * DalraNia.PixeraClient and a Pixera.PixeraClient on one StandInHost so the two libraries' results
 * can be compared. Timecodes convert at each timeline's own rate, 25 frames per second for Show
 * and 30 for Intro. Cue operations 4 and 5 both become a jump, with different jump modes. Text and
 * layer calls take one path string, and for a path that names nothing, getters give a fixed
 * not-found answer while setters leave the host unchanged.
 */
using System;
using Xunit;

/// <summary>
/// The rules the jobs rest on: timecode conversions, the cue operation mapping, the path splits
/// of the text calls and the name-path walks of the layer calls, with their not-found answers.
/// </summary>
public class RuleTests : IDisposable
{
    /// <summary>
    /// JSONPath filter for the Show timeline, read with host.At.
    /// </summary>
    private const string Show = "timelines[?(@.name=='Show')]";
    private readonly StandInHost host = new StandInHost();
    private readonly DalraNia.PixeraClient client;
    private readonly Pixera.PixeraClient staticClient;

    public RuleTests()
    {
        client = new DalraNia.PixeraClient("127.0.0.1", host.Port);
        staticClient = Pixera.PixeraClient.ConnectTcp("127.0.0.1", host.Port);
    }

    public void Dispose()
    {
        client.Dispose();
        host.Dispose();
    }

    [Fact]
    public void TimecodesConvertToFramesAtTheTimelinesRateAndBack()
    {
        // 1 h 2 m 3 s 4 f at 25 fps is 3600·25 + 120·25 + 3·25 + 4 = 93079 frames; Intro's 0:1:2:5
        // at 30 fps is 62·30 + 5 = 1865.
        client.TimelineSetTimeByName("Show", 1, 2, 3, 4);
        Assert.Equal(93079, (double)host.At(Show + ".currentTime"));
        staticClient.TimelineSetTimeByName("Intro", 0, 1, 2, 5);
        Assert.Equal(1865, (double)host.At("timelines[1].currentTime"));

        // Reading back splits the frame count into its parts again and formats them as a timecode.
        var now = client.TimelineGetCurrentTimeByName("Show");
        Assert.Equal((93079.0, 1, 2, 3, 4, "01:02:03:04"), (now.total_frames, now.hours, now.minutes, now.seconds, now.frames, now.totalTime));
        Assert.Equal("00:01:02:05", staticClient.TimelineGetCurrentTimeByName("Intro").totalTime);

        // Cue times come as a timecode list and a frame list in cue order; 250 and 500 frames are
        // 10 s and 20 s.
        var cues = client.CueGetCuesTimeList("Show");
        Assert.Equal(new[] { "00:00:00:00", "00:00:10:00", "00:00:20:00", "01:02:03:04" }, cues.timecode);
        Assert.Equal(new[] { 0.0, 250, 500, 93079 }, cues.frame);
        Assert.Equal("01:02:03:04", staticClient.CueGetCuesTimeList("Show").timecode[3]);

        // BlendToTime takes a timecode: 10 s 15 f at Intro's 30 fps is 315. With the last argument
        // false, transport stays at 0; with true it becomes 1, and the position is then checked
        // only within 25–35 frames, not at exactly 25.
        client.BlendToTime("Intro", "00:00:10:15", 0, false);
        Assert.Equal(315, (double)host.At("timelines[1].currentTime"));
        Assert.Equal(0, (int)host.At("timelines[1].transportMode"));
        staticClient.BlendToTime("Show", "00:00:01:00", 0, true);
        Assert.InRange((double)host.At(Show + ".currentTime"), 25, 35);
        Assert.Equal(1, (int)host.At(Show + ".transportMode"));
    }

    [Fact]
    public void TimecodesKeepTheWholeSecondThatFloatingPointWouldDrop()
    {
        // 3075 frames at 25 fps is exactly 123 s, so every timecode must read 2 min 3 s and 0
        // frames. Cue 3's time is set straight in the host's JSON, so the cue list conversion is
        // checked on the same number.
        client.TimelineSetCurrentFrameByName("Show", 3075);
        host.At(Show + ".cues[3]")["time"] = 3075;
        Assert.Equal("00:02:03:00", client.TimelineGetCurrentTimeByName("Show").totalTime);
        Assert.Equal("00:02:03:00", client.CueGetCuesTimeList("Show").timecode[3]);
        Assert.Equal("00:02:03:00", staticClient.TimelineGetCurrentTimeByName("Show").totalTime);
        Assert.Equal("00:02:03:00", staticClient.CueGetCuesTimeList("Show").timecode[3]);
    }

    [Fact]
    public void SetOperationMapsFourAndFiveToJumpWithTheirJumpModes()
    {
        // Operations 4 and 5 both store operation 4 with jump modes 1 and 2, and 7 also stores 4
        // with mode 1. Operation 2 keeps mode 1 from the call before, and in the static client
        // operation 3 keeps mode 2.
        long hold = client.CueGetCuesHandleList("Show")[1];
        client.setOperation(hold, 5);
        Assert.Equal((4, 2), ((int)host.At(Show + ".cues[1].operation"), (int)host.At(Show + ".cues[1].jumpMode")));
        client.setOperation(hold, 4);
        Assert.Equal((4, 1), ((int)host.At(Show + ".cues[1].operation"), (int)host.At(Show + ".cues[1].jumpMode")));
        client.setOperation(hold, 2);
        Assert.Equal((2, 1), ((int)host.At(Show + ".cues[1].operation"), (int)host.At(Show + ".cues[1].jumpMode")));
        client.setOperation(hold, 7);
        Assert.Equal((4, 1), ((int)host.At(Show + ".cues[1].operation"), (int)host.At(Show + ".cues[1].jumpMode")));

        long start = staticClient.CueGetCuesHandleList("Show")[0];
        staticClient.setOperation(start, 5);
        Assert.Equal((4, 2), ((int)host.At(Show + ".cues[0].operation"), (int)host.At(Show + ".cues[0].jumpMode")));
        staticClient.setOperation(start, 3);
        Assert.Equal((3, 2), ((int)host.At(Show + ".cues[0].operation"), (int)host.At(Show + ".cues[0].jumpMode")));
    }

    [Fact]
    public void TextPathsSplitIntoFolderAndNameAndAnswerNotFound()
    {
        // The part after the last slash names the resource and the rest names the folders, so
        // Texts/Credits/Names is resource Names in folder Credits inside Texts.
        client.setTextByPath("Texts/Credits/Names", "Crew");
        Assert.Equal("Crew", (string)host.At("resourceFolders[1].folders[0].resources[0].text"));
        Assert.Equal("Welcome", client.getTextByPath("Texts/Title"));

        // A path with no text resource answers "no textinput or wrong path", an empty font, 0 for
        // both alignments and 0 line height. Setters on that path change nothing, as Title's text
        // and its 1.2 line height show afterwards.
        Assert.Equal("no textinput or wrong path", client.getTextByPath("Texts/Nope"));
        Assert.Equal("", client.getTextFont("Texts/Nope"));
        Assert.Equal(0, client.getTextHorizontalTextAlignment("Texts/Nope"));
        Assert.Equal(0, client.getTextVerticalTextAlignment("Texts/Nope"));
        Assert.Equal(0, client.getTextLineHeight("Texts/Nope"));
        client.setTextByPath("Texts/Nope", "x");
        client.setTextLineHeight("Texts/Nope", 9);
        Assert.Equal("Welcome", client.getTextByPath("Texts/Title"));
        Assert.Equal(1.2, client.getTextLineHeight("Texts/Title"));
    }

    [Fact]
    public void LayerNamePathsWalkToTheNamedLayerOrAnswerMinValue()
    {
        // Dots separate timeline, layer, node and parameter, so Show.Layer 2.Position.y sets y on
        // layers[1] only.
        Assert.Equal(0.5, client.LayerGetOpacityByName("Show.Layer 2"));
        client.LayerSetParamByName("Show.Layer 2.Position.y", 3);
        Assert.Equal(3, (double)host.At(Show + ".layers[1].nodes[0].params[1].value"));
        Assert.Equal(0, (double)host.At(Show + ".layers[0].nodes[0].params[1].value"));

        // A missing layer answers double.MinValue or long.MinValue, and setters on it leave layer
        // 0's x at 0 and its opacity at 1.
        Assert.Equal(double.MinValue, client.LayerGetOpacityByName("Show.Nope"));
        Assert.Equal(double.MinValue, client.LayerGetParameterByName("Show.Nope.Position.x"));
        Assert.Equal(long.MinValue, client.LayerHandleOpacityByName("Show.Nope"));
        Assert.Equal(long.MinValue, client.LayerHandleParameterByName("Show.Nope.Position.x"));
        client.LayerSetParamByName("Show.Nope.Position.x", 9);
        client.LayerSetOpacityByName("Show.Nope", 0.1);
        Assert.Equal(0, (double)host.At(Show + ".layers[0].nodes[0].params[0].value"));
        Assert.Equal(1.0, (double)host.At(Show + ".layers[0].opacity"));
    }
}
