/*
 * Drives the real Form1 through its controls and, where no control reaches a handler, through
 * reflection on its private fields and methods. Each result is checked both on screen and in the
 * StandInHost's JSON state, read with host.At. Every test gets a fresh host and form: the
 * constructor points the connection fields at the host's port and shows the form, and Dispose
 * closes the form before the host. Timers are not left to run; tests call timer4_Tick,
 * fadeTimer_Tick and timer1_Tick by name, so each poll, fade step or countdown step happens
 * exactly when the test wants it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Pixera_JSON_;
using Xunit;

/// <summary>
/// The control panel's jobs, through the real Form1 shown on screen (xvfb-run) and connected to
/// the in-process stand-in.
/// </summary>
public class PanelTests : IDisposable
{
    /// <summary>
    /// JSONPath filter that picks the timeline named Show from the host's state; tests append a
    /// property path such as ".transportMode" and read the value with host.At.
    /// </summary>
    private const string Show = "timelines[?(@.name=='Show')]";
    private readonly StandInHost host = new StandInHost();
    private readonly Form1 form = new Form1();

    public PanelTests()
    {
        // The address and port are filled in before Show, so a later click on connect uses this
        // test's host.
        Ctl<TextBox>("ipAdress").Text = "127.0.0.1";
        Ctl<NumericUpDown>("numericUpDown1").Value = host.Port;
        form.Show();
        // DoEvents lets the form handle the messages queued by Show, so its controls are laid out
        // and visible before any assertion.
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Dispose();
        host.Dispose();
    }

    /// <summary>
    /// Searches the whole control tree by name; Single throws when the name is missing or found
    /// twice, so a renamed or duplicated control fails the test at once.
    /// </summary>
    private T Ctl<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Reads a private instance field of Form1 by name; an unknown name makes GetField return null,
    /// and the GetValue call on it then throws.
    /// </summary>
    private object Field(string name)
    {
        return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Invokes a private Form1 handler by name. Reflection wraps whatever the handler throws in
    /// TargetInvocationException, so the catch rethrows the inner exception with its original stack
    /// and a failing assertion shows the real cause.
    /// </summary>
    private object Call(string method, params object[] args)
    {
        try
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    private void Connect()
    {
        Ctl<Button>("connect").PerformClick();
    }

    /// <summary>
    /// Setting the index raises the combo box's change events as a user pick would; an unknown name
    /// gives IndexOf -1, which clears the selection. The panel number is the suffix of both the
    /// combo box and its grid.
    /// </summary>
    private DataGridView Choose(int panel, string timeline)
    {
        ComboBox box = Ctl<ComboBox>("timeline" + panel);
        box.SelectedIndex = box.Items.IndexOf(timeline);
        return Ctl<DataGridView>("timelineGrid" + panel);
    }

    /// <summary>
    /// Passes Return to ProcessCmdKey with an empty Message, as if Enter were pressed anywhere in
    /// the form; this is how the panel commits cell edits and fires short keys.
    /// </summary>
    private void Return()
    {
        Message msg = new Message();
        typeof(Form1).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { msg, Keys.Return });
    }

    /// <summary>
    /// A double-click as the window system delivers it: down, up, down, double-click, up, each to
    /// the grid or to the grid's child control under the pointer.
    /// </summary>
    private void DoubleClick(DataGridView grid, int row, int column)
    {
        // The pointer goes to the middle of the cell; with cutOverflow true the rectangle covers
        // only the part of the cell that is displayed.
        Rectangle cell = grid.GetCellDisplayRectangle(column, row, true);
        MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
        foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseDown", "OnMouseDoubleClick", "OnMouseUp" })
        {
            // The target is looked up again for each step, so if an earlier step puts an editing
            // control over the cell, the later events go to that control instead of the grid.
            Control target = grid.GetChildAtPoint(at.Location) ?? grid;
            typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { at });
        }
    }

    [Fact]
    public void Start_OpensWithThreePanelsOverviewAndConnectionFields()
    {
        Assert.True(form.Visible);
        foreach (string name in new[] { "panel1", "panel2", "panel3", "panel5", "ipAdress", "numericUpDown1", "connect" })
        {
            Assert.True(Ctl<Control>(name).Visible, name);
        }
        // panel2 sits directly on the form rather than inside another panel, and the error label
        // stays hidden until a connection fails.
        Assert.Equal(form, Ctl<Panel>("panel2").Parent);
        Assert.False(Ctl<Label>("error").Visible);
    }

    [Fact]
    public void Connect_FillsListsAndOverviewAndDisconnects()
    {
        Connect();
        // After connecting, each panel's list holds the host's three timelines in host order, and
        // the overview has one row per timeline, with Outro in the third.
        Assert.Equal(new[] { "Show", "Intro", "Outro" }, Ctl<ComboBox>("timeline3").Items.Cast<object>());
        Assert.Equal("Outro", ((Label)Ctl<Panel>("timelines_3").Controls["label_name"]).Text);
        Assert.Equal(92, Ctl<Panel>("timelines_3").Top);
        Assert.Equal("disconnect", Ctl<Button>("connect").Text);

        // The same button disconnects: a second click sets client to null and the caption returns
        // to "connect".
        Ctl<Button>("connect").PerformClick();
        Assert.Null(Field("client"));
        Assert.Equal("connect", Ctl<Button>("connect").Text);
    }

    [Fact]
    public void Connect_ShowsTheErrorLabelsWhenAServerIsNotThere()
    {
        // The port is kept before Stop so it can serve below as a port where nothing listens.
        int free = host.Port;
        host.Server.Stop();
        Ctl<Button>("connect").PerformClick();
        Assert.True(Ctl<Label>("error").Visible);
        Assert.Null(Field("client"));

        // With a live main server and the dead port as backup, only the backup error label shows.
        // The backup address field appears while the box is checked, and unchecking the box hides
        // the backup label again.
        using (StandInHost other = new StandInHost())
        {
            Ctl<NumericUpDown>("numericUpDown1").Value = other.Port;
            Ctl<CheckBox>("backupCheckbox").Checked = true;
            Assert.True(Ctl<TextBox>("ipAdressBackup").Visible);
            Ctl<NumericUpDown>("numericUpDown2").Value = free;
            Ctl<Button>("connect").PerformClick();
            Assert.False(Ctl<Label>("error").Visible);
            Assert.True(Ctl<Label>("errorBackup").Visible);
            Ctl<CheckBox>("backupCheckbox").Checked = false;
            Assert.False(Ctl<Label>("errorBackup").Visible);
        }
    }

    [Fact]
    public void Poll_ReconnectsAfterAFailureAndGivesUpAfterThree()
    {
        Connect();
        Choose(1, "Show");
        // The connection drops: the failed poll counts and the panel connects again.
        ((DalraNia.PixeraClient)Field("client")).Dispose();
        // Each direct call is one poll. After this first failure the counter is 1, panel 1 still
        // shows Show, and the new client sees all three timelines.
        Call("timer4_Tick", null, EventArgs.Empty);
        Assert.Equal(1, (int)Field("connectionError"));
        Assert.Equal("Show", Ctl<ComboBox>("timeline1").Text);
        Assert.Equal(3, ((DalraNia.PixeraClient)Field("client")).getTimelines().Count);
        // Emptying timelines_total makes the next poll count as a failure, here the second and the
        // third; each such poll still refills the list with the three timelines.
        for (int failure = 2; failure <= 3; failure++)
        {
            ((JObject)Field("timelines_total")).RemoveAll();
            Call("timer4_Tick", null, EventArgs.Empty);
            Assert.Equal(failure, (int)Field("connectionError"));
            Assert.Equal(3, ((JObject)Field("timelines_total")).Count);
        }
        ((JObject)Field("timelines_total")).RemoveAll();
        Call("timer4_Tick", null, EventArgs.Empty);
        Assert.Null(Field("client"));
        Assert.True(Ctl<Label>("error").Visible);
        Assert.Equal("connection fail", Ctl<Button>("connect").Text);
    }

    [Fact]
    public void Reload_RebuildsListsAndOverviewKeepingTheChosenTimeline()
    {
        Connect();
        Choose(2, "Intro");
        // A second, separate connection deletes Show, so reload has to notice a change the panel
        // did not make itself.
        DalraNia.client.PIXERA other = new DalraNia.client.PIXERA("127.0.0.1", host.Port);
        // The handle goes into the static Timelines.handle before removeThis, which takes no
        // argument.
        DalraNia.Pixera.Timelines.handle = new DalraNia.Pixera.Timelines(other).getTimelineFromName("Show");
        new DalraNia.Pixera.Timelines.Timeline(other).removeThis();

        // Panel 2 keeps Intro, which still exists, and its grid shows Intro's two cues; the
        // overview shrinks to two rows.
        Ctl<Button>("reload").PerformClick();
        Assert.Equal(new[] { "Intro", "Outro" }, Ctl<ComboBox>("timeline1").Items.Cast<object>());
        Assert.Equal("Intro", Ctl<ComboBox>("timeline2").Text);
        Assert.Equal(2, Ctl<DataGridView>("timelineGrid2").RowCount);
        Assert.Equal(2, Ctl<Panel>("panel5").Controls.OfType<Panel>().Count());
        other.Disconnect();
    }

    [Fact]
    public void ChoosingATimeline_FillsItsGridWithEachCue()
    {
        Connect();
        DataGridView grid = Choose(1, "Show");
        // The columns are name, time, operation and jump target. The Loop row shows its jump
        // target of 250 frames as 00:00:10:00, at Show's 25 frames per second, while cues that do
        // not jump show an empty target.
        Assert.Equal(4, grid.RowCount);
        Assert.Equal(new[] { "Loop", "00:00:20:00", "Jump", "00:00:10:00" }, grid.Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()));
        Assert.Equal(new[] { "End", "01:02:03:04", "Stop", "" }, grid.Rows[3].Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()));
        grid = Choose(3, "Intro");
        Assert.Equal(new[] { "Begin", "00:00:00:00", "None", "" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()));
        // In Intro, row 1's jump column shows the label Begin instead of a time.
        Assert.Equal("Begin", grid.Rows[1].Cells[3].Value);
    }

    [Fact]
    public void TransportButtons_DriveTheChosenTimelineOnBothServers()
    {
        using (StandInHost backup = new StandInHost())
        {
            // Checking the backup box before Connect makes every transport button send to both the
            // host and the backup.
            Ctl<CheckBox>("backupCheckbox").Checked = true;
            Ctl<NumericUpDown>("numericUpDown2").Value = backup.Port;
            Connect();
            DataGridView grid = Choose(2, "Show");

            // Transport modes as the host stores them: pause is 2, stop is 3 and play is 1.
            Ctl<Button>("pause2").PerformClick();
            Assert.Equal(2, (int)host.At(Show + ".transportMode"));
            Assert.Equal(2, (int)backup.At(Show + ".transportMode"));
            // Jump uses the grid's current row. Row 1 is Hold at 00:00:10:00, so both servers go
            // to frame 250; next then moves to Loop at 500, and prev goes back to 250.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Ctl<Button>("jump2").PerformClick();
            Assert.Equal(250, (double)host.At(Show + ".currentTime"));
            Assert.Equal(250, (double)backup.At(Show + ".currentTime"));
            Ctl<Button>("next2").PerformClick();
            Assert.Equal(500, (double)host.At(Show + ".currentTime"));
            Ctl<Button>("prev2").PerformClick();
            Assert.Equal(250, (double)backup.At(Show + ".currentTime"));
            Ctl<Button>("store2").PerformClick();
            Assert.NotNull(backup.At(Show + ".store"));
            Ctl<Button>("stop2").PerformClick();
            Assert.Equal(3, (int)host.At(Show + ".transportMode"));
            Ctl<Button>("play2").PerformClick();
            Assert.Equal(1, (int)backup.At(Show + ".transportMode"));
        }
    }

    [Fact]
    public void EditingACue_SendsNameOperationAndJumpTarget()
    {
        Connect();
        DataGridView grid = Choose(1, "Show");

        // Double-clicking the name cell opens box_change_name; the text set on it is sent only
        // when Return commits it.
        DoubleClick(grid, 1, 0);
        ((TextBox)Field("box_change_name")).Text = "Wait";
        Return();
        Assert.Equal("Wait", (string)host.At(Show + ".cues[1].name"));

        // The operation column edits through a combo box, and closing its drop-down commits the
        // pick. The stored operation is the picked index plus one, so index 3 stores 4 and index 2
        // stores 3.
        foreach (int pick in new[] { 3, 2 })
        {
            DoubleClick(grid, 1, 2);
            ComboBox operation = (ComboBox)grid.EditingControl;
            operation.SelectedIndex = pick;
            operation.DroppedDown = false;
            Assert.Equal(pick + 1, (int)host.At(Show + ".cues[1].operation"));
        }

        // A timecode target is converted at 25 frames per second, so 4 s and 5 frames give 105,
        // with jump mode 1; a text target is stored as a goal label with jump mode 2.
        DoubleClick(grid, 1, 3);
        ((TextBox)Field("box_change_jump")).Text = "00:00:04:05";
        Return();
        Assert.Equal(105, (double)host.At(Show + ".cues[1].jumpGoalTime"));
        Assert.Equal(1, (int)host.At(Show + ".cues[1].jumpMode"));

        DoubleClick(grid, 1, 3);
        ((TextBox)Field("box_change_jump")).Text = "Start";
        Return();
        Assert.Equal("Start", (string)host.At(Show + ".cues[1].jumpGoalLabel"));
        Assert.Equal(2, (int)host.At(Show + ".cues[1].jumpMode"));
    }

    [Fact]
    public void Opacity_SliderAndFadesWithPairedDuration()
    {
        Connect();
        Choose(1, "Show");
        // The slider's 0–100 value is sent divided by 100, so 40 becomes 0.4.
        Ctl<TrackBar>("opacity1").Value = 40;
        Assert.Equal(0.4, (double)host.At(Show + ".opacity"));

        // The fade duration box and trackBar1 mirror each other. Setting the box moves the bar,
        // and the bar's Scroll handler moves the box; the handler is called here because setting
        // Value does not raise Scroll.
        Ctl<NumericUpDown>("numericUpDown11").Value = 160;
        Assert.Equal(160, Ctl<TrackBar>("trackBar1").Value);
        Ctl<TrackBar>("trackBar1").Value = 320;
        Call("trackBar1_Scroll", Ctl<TrackBar>("trackBar1"), EventArgs.Empty);
        Assert.Equal(320, Ctl<NumericUpDown>("numericUpDown11").Value);

        // The fade buttons only start a fade, and each fadeTimer_Tick moves the opacity one step.
        // Twenty ticks take it from 0.4 to full, two ticks down from full reach 0.95, and twenty
        // more reach 0.
        Ctl<Button>("opacity1full").PerformClick();
        for (int tick = 0; tick < 20; tick++) Call("fadeTimer_Tick", null, EventArgs.Empty);
        Assert.Equal(1.0, (double)host.At(Show + ".opacity"));
        Ctl<Button>("opacity1black").PerformClick();
        Call("fadeTimer_Tick", null, EventArgs.Empty);
        Call("fadeTimer_Tick", null, EventArgs.Empty);
        Assert.Equal(0.95, (double)host.At(Show + ".opacity"));
        for (int tick = 0; tick < 20; tick++) Call("fadeTimer_Tick", null, EventArgs.Empty);
        Assert.Equal(0.0, (double)host.At(Show + ".opacity"));
    }

    [Fact]
    public void Poll_WritesTimesHighlightsTheNextCueAndRefreshesChangedCues()
    {
        Connect();
        DataGridView grid = Choose(1, "Show");
        // A second client moves Show to frame 100, four seconds at 25 fps, and renames the End
        // cue, so the poll must pick up changes the panel did not make.
        DalraNia.PixeraClient other = new DalraNia.PixeraClient("127.0.0.1", host.Port);
        other.TimelineSetCurrentFrameByName("Show", 100);
        other.setCueName(other.CueGetCuesHandleList("Show")[3], "Finale");

        Call("timer4_Tick", null, EventArgs.Empty);
        // label1 shows the playhead time and label5 the time left to the next cue: Hold at 10 s
        // minus 4 s gives 00:00:06:00. That cue's row turns green while row 0 keeps the dark
        // background.
        Assert.Equal("00:00:04:00", Ctl<Label>("label1").Text);
        Assert.Equal("00:00:06:00", Ctl<Label>("label5").Text);
        Assert.Equal(Color.Green, grid.Rows[1].DefaultCellStyle.BackColor);
        Assert.Equal(Color.FromArgb(31, 31, 31), grid.Rows[0].DefaultCellStyle.BackColor);
        Assert.Equal("Finale", grid.Rows[3].Cells[0].Value.ToString());
        // The overview row for Show repeats both times; its name shows yellow before this test
        // sets the transport mode and green once the mode is 1.
        Panel row = Ctl<Panel>("timelines_1");
        Assert.Equal("00:00:04:00", row.Controls["label_time"].Text);
        Assert.Equal("00:00:06:00", row.Controls["label_time_prev"].Text);
        Assert.Equal(Color.FromArgb(255, 220, 0), row.Controls["label_name"].ForeColor);

        other.TimelineSetTransportModeByName("Show", 1);
        Call("timer4_Tick", null, EventArgs.Empty);
        Assert.Equal(Color.FromArgb(0, 255, 0), row.Controls["label_name"].ForeColor);

        // The playhead passes a cue with nothing else changed: the highlight moves on screen.
        Application.DoEvents();
        // Frame 300 is 12 s, past Hold at 10 s, so Loop in row 2 becomes the next cue. The
        // DoEvents calls let the grid repaint, so a screen pixel inside that cell can be checked
        // and not just the row's style.
        other.TimelineSetCurrentFrameByName("Show", 300);
        Call("timer4_Tick", null, EventArgs.Empty);
        Application.DoEvents();
        Rectangle loop = grid.GetCellDisplayRectangle(1, 2, true);
        using (Bitmap seen = new Bitmap(1, 1))
        {
            using (Graphics screen = Graphics.FromImage(seen))
            {
                screen.CopyFromScreen(grid.PointToScreen(new Point(loop.X + 2, loop.Y + 2)), Point.Empty, seen.Size);
            }
            Assert.Equal(Color.Green.ToArgb(), seen.GetPixel(0, 0).ToArgb());
        }
        other.Dispose();
    }

    [Fact]
    public void ShortKeys_EnterFiresTheSelectedGridsJumpAndMovesOn()
    {
        Connect();
        DataGridView grid = Choose(2, "Show");
        // With short keys on, a click on a grid marks it as the target, which pictureBox112 shows.
        Ctl<CheckBox>("shortkeys").Checked = true;
        grid.CurrentCell = grid.Rows[1].Cells[0];
        Call("dgw_click", grid, EventArgs.Empty);
        Assert.True(Ctl<PictureBox>("pictureBox112").Visible);

        // Each Return fires the jump of the selected row and moves the selection down one row.
        // Hold sends frame 250 and selects row 2; the Loop row then leaves currentTime at 250 and
        // selects row 3.
        Return();
        Assert.Equal(250, (double)host.At(Show + ".currentTime"));
        Assert.Equal(2, grid.SelectedRows[0].Index);
        Return();
        Assert.Equal(250, (double)host.At(Show + ".currentTime"));
        Assert.Equal(3, grid.SelectedRows[0].Index);
    }

    [Fact]
    public void AddressHelpOnTopCountdownAndMarkers()
    {
        // Hovering a control puts its OSC address in oscMessage, with the value range for faders.
        // The text follows the sender, opacity2, even though the handler is named for opacity1,
        // and the context menu item copies that text to the clipboard.
        Call("Play_MouseEnter", Ctl<Button>("play3"), EventArgs.Empty);
        Assert.Equal("/osc/button/play3", Ctl<Label>("oscMessage").Text);
        Call("opacity1_MouseEnter", Ctl<TrackBar>("opacity2"), EventArgs.Empty);
        Assert.Equal("/osc/fader/opacity2 Value as Integer 0-100", Ctl<Label>("oscMessage").Text);
        Call("copyOSCAdressToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Equal("/osc/fader/opacity2 Value as Integer 0-100", Clipboard.GetText());

        // button3 opens a help form whose first control lists the OSC button addresses.
        Ctl<Button>("button3").PerformClick();
        help window = Application.OpenForms.OfType<help>().Single();
        Assert.Contains("/osc/button/", window.Controls[0].Text);
        window.Close();

        Ctl<CheckBox>("always_top").Checked = true;
        Assert.True(form.TopMost);
        // Overwriting cue state for panel 2 shows its two markers.
        Ctl<CheckBox>("OverWriteCueState2").Checked = true;
        Assert.True(Ctl<PictureBox>("pictureBox21").Visible && Ctl<PictureBox>("pictureBox22").Visible);

        // closeTime starts at 3600. Set to 2, the form is still visible after one timer1_Tick and
        // hidden after the second.
        Assert.Equal("3600", Ctl<TextBox>("closeTime").Text);
        Ctl<TextBox>("closeTime").Text = "2";
        Call("timer1_Tick", null, EventArgs.Empty);
        Assert.True(form.Visible);
        Call("timer1_Tick", null, EventArgs.Empty);
        Assert.False(form.Visible);
    }
}
