/*
 * Drives a media server's timelines from a Windows Forms window through a PixeraClient, plus an
 * optional backup client that gets the same commands whenever the backup box is checked.
 * Connecting loads every timeline and its cues into JSON, indexed both by handle and by list
 * position. That data fills three panels, each with a timeline combo box, a cue grid and transport
 * buttons, found through names built from the panel's Tag, such as "panel1", "timeline1" and
 * "timelineGrid1". Cue edits start from double-clicks on the grid and are sent by Enter in
 * ProcessCmdKey or by the operation drop-down closing. Opacity fades are queued as JSON records
 * and stepped by a timer, and hovering a control shows an OSC-style address that can be copied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using DalraNia;

namespace Pixera_JSON_
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The main connection; null means disconnected, which connect_Click uses to decide between
        /// connecting and disconnecting, and which reload_Click and the opacity slider check before
        /// calling it.
        /// </summary>
        private PixeraClient client;
        /// <summary>
        /// Created only in connect_Click, and only when the backup box is checked then and the
        /// constructor does not throw; otherwise it stays null. Calls made while the box is checked
        /// go to it as well as to client.
        /// </summary>
        private PixeraClient clientBackup;
        /// <summary>
        /// Timelines by handle, each with its cues; timelines_total holds the same timelines by
        /// position "0", "1", ... in the order of timeline_handle_list.
        /// </summary>
        private JObject timeline_list = new JObject();
        private JObject timelines_total = new JObject();
        /// <summary>
        /// Timeline handles in the order the server lists them. Each timeline combo box gets its
        /// items in this order, so a combo's SelectedIndex is also an index into this list.
        /// </summary>
        private List<long> timeline_handle_list = new List<long>();
        /// <summary>
        /// Pending fades, each a JObject with the keys opacity, timeline, parameter, old_value,
        /// new_value, times, handle, add_value and count. The opacity buttons add them, and
        /// fadeTimer_Tick steps them and removes them when they are done.
        /// </summary>
        private List<JObject> fadeList = new List<JObject>();
        /// <summary>
        /// The grid clicked last, set by dgw_click; the Enter shortkey fires the jump of this
        /// grid's panel and moves its selection.
        /// </summary>
        private DataGridView dgw_selected;
        /// <summary>
        /// The cell hit by the last double-click. ProcessCmdKey writes the overlay's text back into
        /// this cell, so it must still point at the edited cell when Enter is pressed.
        /// </summary>
        private DataGridView.HitTestInfo myHitTest;
        /// <summary>
        /// Overlay text box for editing a cue name. The field is not cleared when the box is
        /// disposed, but a disposed control is removed from its parent, so ProcessCmdKey's parent
        /// check skips a box that was already committed or left.
        /// </summary>
        private TextBox box_change_name;
        /// <summary>
        /// Overlay text box for editing a cue's jump target, handled the same way as
        /// box_change_name.
        /// </summary>
        private TextBox box_change_jump;
        private int connectionError;
        /// <summary>
        /// True while the mouse button is held on a slider, set by Slider_mouse_Down and
        /// Slider_mouse_Up.
        /// </summary>
        private bool sliderMouseDown;
        private bool getTimelineOpacity = true;
        private int _totalDelta;
        private int panel5_mouseover;

        public Form1()
        {
            InitializeComponent();
        }

        #region connection

        /// <summary>
        /// Connects to the entered server, and to the backup server when its box is checked, then
        /// reloads and starts polling; clicked again it disconnects.
        /// </summary>
        private void connect_Click(object sender, EventArgs e)
        {
            // A non-null client means the button currently reads "disconnect". Polling stops
            // before both clients are disposed and cleared, and the button text goes back to
            // "connect".
            if (client != null)
            {
                timer4.Enabled = false;
                client.Dispose();
                client = null;
                clientBackup?.Dispose();
                clientBackup = null;
                connect.Text = "connect";
                return;
            }
            try
            {
                // If the constructor throws, the assignment never happens, so client stays null,
                // the error label shows and the button keeps offering to connect.
                client = new PixeraClient(ipAdress.Text, (int)numericUpDown1.Value);
                error.Visible = false;
            }
            catch
            {
                error.Visible = true;
                return;
            }
            // A failing backup does not stop the main connection: only errorBackup shows, and
            // clientBackup stays null.
            if (backupCheckbox.Checked)
            {
                try
                {
                    clientBackup = new PixeraClient(ipAdressBackup.Text, (int)numericUpDown2.Value);
                    errorBackup.Visible = false;
                }
                catch
                {
                    errorBackup.Visible = true;
                }
            }
            connect.Text = "disconnect";
            // The reload handler runs here, after client is set, because it returns at once while
            // client is null.
            reload.PerformClick();
            timer4.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the timeline lists, keeping each panel's chosen timeline, and one overview row
        /// per timeline in panel5.
        /// </summary>
        private void reload_Click(object sender, EventArgs e)
        {
            if (client == null) { return; }
            // create_timeline_list rebuilds timeline_list by handle; the handle list is then
            // fetched again to give the position order.
            create_timeline_list();
            timeline_handle_list = client.getTimelines();
            timelines_total.RemoveAll();
            for (int k = 0; k < timeline_handle_list.Count; k++)
            {
                // For handles [17, 42] this gives timelines_total {"0": timeline_list["17"], "1":
                // timeline_list["42"]}.
                timelines_total.Add(k.ToString(), timeline_list[timeline_handle_list[k].ToString()]);
            }

            // Each combo box keeps its chosen timeline by name. After the refill, IndexOf finds
            // that name again, or returns -1, which leaves the box with no selection when the
            // timeline is gone.
            foreach (ComboBox cb in new[] { timeline1, timeline2, timeline3 })
            {
                string chosen = cb.Text;
                cb.Items.Clear();
                foreach (JToken timeline in timelines_total.PropertyValues())
                {
                    cb.Items.Add((string)timeline["name"]);
                }
                cb.SelectedIndex = cb.Items.IndexOf(chosen);
            }

            // The rows are copied to a list first, because disposing a row removes it from
            // panel5.Controls while the loop runs.
            foreach (Panel row in panel5.Controls.OfType<Panel>().ToList())
            {
                row.Dispose();
            }
            for (int k = 0; k < timelines_total.Count; k++)
            {
                // Rows are 46 pixels high and stacked by index, and their width leaves room for
                // the scrollbar. Row names count from 1, so the first timeline's row is
                // "timelines_1".
                Panel row = new Panel { Name = "timelines_" + (k + 1).ToString(), Location = new Point(0, k * 46), Size = new Size(panel5.Width - timelines_scrollbar.Width - 2, 46) };
                row.Controls.Add(new Label { Name = "label_name", Text = (string)timelines_total[k.ToString()]["name"], Location = new Point(4, 4), AutoSize = true });
                row.Controls.Add(new Label { Name = "label_time", Text = "00:00:00:00", Location = new Point(4, 24), AutoSize = true });
                row.Controls.Add(new Label { Name = "label_time_prev", Text = "00:00:00:00", Location = new Point(120, 24), AutoSize = true });
                panel5.Controls.Add(row);
            }
            timelines_scrollbar.Value = 0;
            // A maximum of count - 1 lets the scrollbar address each row, and Math.Max keeps it at
            // 0 when there are no timelines.
            timelines_scrollbar.Maximum = Math.Max(0, timelines_total.Count - 1);
        }

        /// <summary>
        /// Fills the grid of the combo box's panel with one row per cue of the chosen timeline.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by the three timeline combo boxes. The grid is found next to the combo, by
            // its panel's Tag; for example, Tag "2" gives "timelineGrid2".
            ComboBox cb = (ComboBox)sender;
            DataGridView dgw = (DataGridView)cb.Parent.Controls["timelineGrid" + cb.Parent.Tag];
            dgw.Rows.Clear();
            if (cb.SelectedIndex < 0) { return; }
            // The combo items were added in timeline_handle_list order, so the selected index
            // gives the timeline's handle.
            string handle = timeline_handle_list[cb.SelectedIndex].ToString();
            if (timeline_list[handle]["cue"].Count() > 0)
            {
                // Rows.Add with a count throws when the count is below 1, so an empty cue list
                // adds no rows. set_cues then gets a grid with one row per cue.
                dgw.Rows.Add(timeline_list[handle]["cue"].Count());
            }
            set_cues(dgw, handle);
            // Operation cells start read-only, so a click opens no editor until the double-click
            // handler unlocks the cell.
            foreach (DataGridViewRow row in dgw.Rows) row.Cells[2].ReadOnly = true;
        }

        #endregion

        #region transport

        /// <summary>
        /// Runs a call on the timeline chosen in the button's panel, on the server and, when the
        /// backup box is checked, on the backup server.
        /// </summary>
        private void onTimeline(object button, Action<PixeraClient, string> call)
        {
            string tag = ((Button)button).Tag.ToString();
            // With Tag "1", this reads this.Controls["panel1"].Controls["timeline1"]. The combo's
            // text, which is the timeline name, is what both clients receive.
            string timeline = ((ComboBox)this.Controls["panel" + tag].Controls["timeline" + tag]).Text;
            call(client, timeline);
            if (backupCheckbox.Checked)
                call(clientBackup, timeline);
        }

        private void play_Click(object sender, EventArgs e) { onTimeline(sender, (c, t) => c.TimelineSetTransportModeByName(t, 1)); }
        private void pause_Click(object sender, EventArgs e) { onTimeline(sender, (c, t) => c.TimelineSetTransportModeByName(t, 2)); }
        private void stop_Click(object sender, EventArgs e) { onTimeline(sender, (c, t) => c.TimelineSetTransportModeByName(t, 3)); }
        private void next_Click(object sender, EventArgs e) { onTimeline(sender, (c, t) => c.moveToNextCue(t)); }
        private void prev_Click(object sender, EventArgs e) { onTimeline(sender, (c, t) => c.moveToPreviousCue(t)); }
        private void store_Click(object sender, EventArgs e) { onTimeline(sender, (c, t) => c.TimelineStoreByName(t)); }

        /// <summary>
        /// Goes to the cue selected in the panel's grid; grid rows are in cue order.
        /// </summary>
        private void jump_Click(object sender, EventArgs e)
        {
            string tag = ((Button)sender).Tag.ToString();
            DataGridView dgw = (DataGridView)this.Controls["panel" + tag].Controls["timelineGrid" + tag];
            if (dgw.SelectedRows.Count == 0) { return; }
            // The row index is taken before the lambda runs, so the main and the backup client go
            // to the same cue.
            int cue = dgw.SelectedRows[0].Index;
            onTimeline(sender, (c, t) => c.TimelineGotoCueByIndex(t, cue));
        }

        #endregion

        #region Pictures

        /// <summary>
        /// The mouse handlers below swap the button's background image and text colour to show its
        /// rest, hover and pressed states.
        /// </summary>
        void Next_MouseUP(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_Next_mittrim_0026_Next;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }
        void Jump_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_jumptocue_onKlicknew;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }
        /// <summary>
        /// Besides the hover look, the enter handlers show the button's OSC address in oscMessage.
        /// </summary>
        void Jump_MouseEnter(object sender, EventArgs e)
        {
            Button button = sender as Button;
            oscMessage.Text = "/osc/button/" + button.Name;
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_jumptocue_gelb;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }
        void Jump_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_jumptocue_505050;
            (sender as Button).ForeColor = Color.FromArgb(90, 90, 90);
        }
        void Jump_MouseUP(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_jumptocue_gelb;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }
        void Store_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_speicherngelb_onKlick_notrim_0008_;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }
        void Store_MouseEnter(object sender, EventArgs e)
        {
            Button button = sender as Button;
            oscMessage.Text = "/osc/button/" + button.Name;
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_speicherngelb;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }
        void Store_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_speichern_neu;
            (sender as Button).ForeColor = Color.FromArgb(70, 70, 70);
        }
        void Store_MouseUP(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Pixera_JSON_.Properties.Resources.ver4_speicherngelb;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }
        #endregion

        #region refesh timelinegrid

        /// <summary>
        /// Shows both addresses that move this grid's selection up or down.
        /// </summary>
        private void datagridview_MouseEnter(object sender, EventArgs e)
        {
            DataGridView dgw = sender as DataGridView;

            oscMessage.Text = "/osc/timelineGrid/" + dgw.Name + "/Up    or    /osc/timelineGrid/" + dgw.Name + "/Down";

        }

        #endregion

        #region setup timeline list

        /// <summary>
        /// Rebuilds timeline_list from the server, keyed by handle string. Each timeline's
        /// attributes get its "handle" and a "cue" array, and each cue gets its "time" and
        /// "handle". The list is cleared first, so a reload leaves no timeline the server no longer
        /// lists. There is one attributes call per timeline and two extra calls per cue.
        /// </summary>
        private void create_timeline_list()
        {
            timeline_list.RemoveAll();

            List<long> handle_list = client.getTimelines();

            for (int i = 0; i < handle_list.Count; i++)
            {
                JObject timeline_attribute = client.getAttributes(handle_list[i]);
                JArray cue_attribute_list = new JArray();

                timeline_attribute.Add("handle", handle_list[i]);

                // Cues are requested by timeline name, not by handle.
                List<long> cue_handle_list = client.CueGetCuesHandleList(timeline_attribute["name"].ToString());

                for (int j = 0; j < cue_handle_list.Count; j++)
                {
                    JObject cue_attribute = client.getCueAttributes(cue_handle_list[j]);

                    cue_attribute.Add("time", client.getCueTime(cue_handle_list[j]));
                    cue_attribute.Add("handle", cue_handle_list[j]);
                    cue_attribute_list.Add(cue_attribute);
                }

                timeline_attribute.Add("cue", cue_attribute_list);
                timeline_list.Add((handle_list[i].ToString()), timeline_attribute);
            }
        }

        #endregion

        #region declare selection to readable

        /// <summary>
        /// Turns a cue operation code from 0 to 4 into its label; any other code gives an empty
        /// string.
        /// </summary>
        private string getCueOperation(int operation)
        {
            string name = "";
            switch (operation)
            {
                case 0:
                    name = "None";
                    break;
                case 1:
                    name = "Play";
                    break;
                case 2:
                    name = "Pause";
                    break;
                case 3:
                    name = "Stop";
                    break;
                case 4:
                    name = "Jump";
                    break;
            }
            return name;
        }

        #endregion

        #region declare operation and convert time

        /// <summary>
        /// Shows a cue's jump target: mode 1 gives jumpGoalTime formatted with the timeline's fps,
        /// mode 2 gives the goal label, and mode 0 or any other mode gives an empty string.
        /// ProcessCmdKey writes mode 1 for a four-part timecode and mode 2 for any other text, so
        /// this is the display side of that edit.
        /// </summary>
        private string getCueJumpMode(int jumpMode, JObject attribute, int fps)
        {
            string name = "";
            switch (jumpMode)
            {
                case 0:
                    name = "";
                    break;
                case 1:
                    name = getTimeAsString((double)attribute["jumpGoalTime"], fps);
                    break;
                case 2:
                    name = (string)attribute["jumpGoalLabel"];
                    break;
            }
            return name;
        }

        #endregion

        #region doubleklick datagridview

        /// <summary>
        /// A double-click starts an edit that depends on the column. Column 0, the name, and column
        /// 3, the jump target, get a text box laid over the cell. Column 2, the operation, opens
        /// the grid's own combo editor. Clicks on the header row have RowIndex -1 and are ignored.
        /// </summary>
        private void dgw_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DataGridView dgw = sender as DataGridView;
            myHitTest = dgw.HitTest(e.X, e.Y);

            if (myHitTest.ColumnIndex == 0 && myHitTest.RowIndex >= 0)
            {
                // With cutOverflow set to true, the rectangle covers only the visible part of the
                // cell, so the overlay never sticks out of the grid.
                Rectangle cellDisplayRectangle = dgw.GetCellDisplayRectangle(myHitTest.ColumnIndex, myHitTest.RowIndex, true);
                box_change_name = new TextBox();
                box_change_name.Font = dgw.Font;
                // The overlay carries the grid's Tag, which is the panel number.
                box_change_name.Tag = dgw.Tag;
                box_change_name.SetBounds(cellDisplayRectangle.Left, cellDisplayRectangle.Top, cellDisplayRectangle.Width, cellDisplayRectangle.Height);

                // Leaving the box disposes it without sending anything, so clicking elsewhere
                // drops the edit; only Enter commits it.
                box_change_name.Leave += (s, ex) =>
                {
                    box_change_name.Dispose();
                };

                dgw.Controls.Add(box_change_name);
                box_change_name.Text = dgw.Rows[myHitTest.RowIndex].Cells[myHitTest.ColumnIndex].Value.ToString();
                box_change_name.BringToFront();
                box_change_name.Focus();
            }

            if (myHitTest.RowIndex >= 0 && myHitTest.ColumnIndex == 2)
            {
                // The cell is unlocked only for this edit. BeginEdit creates the combo editor, and
                // dropping its list at once lets one double-click pick an operation.
                dgw.Rows[myHitTest.RowIndex].Cells[myHitTest.ColumnIndex].ReadOnly = false;
                dgw.BeginEdit(true);
                DataGridViewComboBoxEditingControl cb = (DataGridViewComboBoxEditingControl)dgw.EditingControl;
                if (cb != null)
                {
                    cb.DroppedDown = true;
                    // The grid may reuse its editing control, so the handler is taken off before it
                    // is added, and a pick is sent once.
                    cb.DropDownClosed -= new EventHandler(Cb_DropDownClosed);
                    cb.DropDownClosed += new EventHandler(Cb_DropDownClosed);
                }
            }

            // The jump cell uses the same overlay pattern as the name cell; ProcessCmdKey decides
            // on Enter whether the text is a time or a label.
            if (myHitTest.RowIndex >= 0 && myHitTest.ColumnIndex == 3)
            {
                Rectangle cellDisplayRectangle = dgw.GetCellDisplayRectangle(myHitTest.ColumnIndex, myHitTest.RowIndex, true);
                box_change_jump = new TextBox();
                box_change_jump.Font = dgw.Font;
                box_change_jump.Tag = dgw.Tag;
                box_change_jump.SetBounds(cellDisplayRectangle.Left, cellDisplayRectangle.Top, cellDisplayRectangle.Width, cellDisplayRectangle.Height);

                box_change_jump.Leave += (s, ex) =>
                {
                    box_change_jump.Dispose();
                };

                dgw.Controls.Add(box_change_jump);
                box_change_jump.Text = dgw.Rows[myHitTest.RowIndex].Cells[myHitTest.ColumnIndex].Value.ToString();
                box_change_jump.BringToFront();
                box_change_jump.Focus();
            }

        }
        /// <summary>
        /// Sends the operation picked in a grid's combo editor for the grid's selected cue row, to
        /// both clients when the backup box is checked.
        /// </summary>
        private void Cb_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // The combo is the grid's editing control, which knows its grid (its parent is the
            // grid's editing panel on one runtime and the grid itself on another).
            DataGridView dgw = ((DataGridViewComboBoxEditingControl)cb).EditingControlDataGridView;
            // The timeline combo sits in the grid's panel and is named after the grid's Tag, so
            // its selected index gives the timeline handle.
            ComboBox timelineBox = (ComboBox)dgw.Parent.Controls["timeline" + dgw.Tag.ToString()];

            string handle = timeline_handle_list[timelineBox.SelectedIndex].ToString();
            int cueRow = dgw.SelectedRows[0].Index;

            // The operation sent is the picked combo index plus one, so the first item in the list
            // sends 1.
            this.client.setOperation((long)(timeline_list[handle]["cue"][cueRow]["handle"]), (cb.SelectedIndex) + 1);
            if (backupCheckbox.Checked)
                this.clientBackup.setOperation((long)(timeline_list[handle]["cue"][cueRow]["handle"]), (cb.SelectedIndex) + 1);
            // The edit ends and the cell is locked again, so the next click on it reaches the
            // double-click handler instead of an editor that sends nothing.
            dgw.EndEdit();
            dgw.Rows[cueRow].Cells[2].ReadOnly = true;
        }

        #endregion

        #region Textbox_enter

        /// <summary>
        /// A form-level key hook that handles only Return. The name overlay is checked first, then
        /// the jump overlay, then the shortkey. Any exception while Enter is handled shows the
        /// error label, and the key then goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
            if (keyData == Keys.Return)
            {
                if (box_change_name != null)
                {
                    // A box that was already disposed has no parent, so this check skips an
                    // overlay that was committed or left before.
                    DataGridView dgw = (DataGridView)box_change_name.Parent;
                    if (dgw != null)
                    {
                        // The cell shows the new text before anything is sent.
                        dgw.Rows[myHitTest.RowIndex].Cells[myHitTest.ColumnIndex].Value = box_change_name.Text;
                        ComboBox timelineBox = (ComboBox)dgw.Parent.Controls["timeline" + dgw.Tag.ToString()];

                        string handle = timeline_handle_list[timelineBox.SelectedIndex].ToString();
                        int cueRow = dgw.SelectedRows[0].Index;

                        this.client.setCueName((long)(timeline_list[handle]["cue"][cueRow]["handle"]), box_change_name.Text);
                        if (backupCheckbox.Checked)
                                this.clientBackup.setCueName((long)(timeline_list[handle]["cue"][cueRow]["handle"]), box_change_name.Text);

                        box_change_name.Dispose();
                        // Returning true consumes Enter, so the grid does not also move to the
                        // next row.
                        return true;
                    }
                }

                if (box_change_jump != null)
                {
                    DataGridView dgw = (DataGridView)box_change_jump.Parent;
                    if (dgw != null)
                    {
                        dgw.Rows[myHitTest.RowIndex].Cells[myHitTest.ColumnIndex].Value = box_change_jump.Text;
                        ComboBox timelineBox = (ComboBox)dgw.Parent.Controls["timeline" + dgw.Tag.ToString()];

                        string handle = timeline_handle_list[timelineBox.SelectedIndex].ToString();

                        string[] textInput = box_change_jump.Text.Split(':');
                        // Exactly four colon-separated parts count as a timecode and are sent with
                        // jump mode 1. Any other text, for example "Outro" or "1:30", is sent as a
                        // label with jump mode 2.
                        if (textInput.Count() == 4)
                        {
                            int cueRow = dgw.SelectedRows[0].Index;
                            double hour = Convert.ToDouble(textInput[0]);
                            double minutes = Convert.ToDouble(textInput[1]);
                            double seconds = Convert.ToDouble(textInput[2]);
                            double frames = Convert.ToDouble(textInput[3]);
                            // The timeline's frame rate comes from its attributes and turns the
                            // timecode into a frame count.
                            int fps = (int)(timeline_list[handle]["fps"]);

                            // Counts frames from the start, e.g. "00:01:02:05" at 25 fps gives
                            // 60*25 + 2*25 + 5 = 1555. A part that is not a number throws before
                            // anything is sent, and the catch below shows the error label.
                            double time = hour * 60 * 60 * fps;
                            time += minutes * 60 * fps;
                            time += seconds * fps;
                            time += frames;

                            // Each client gets the jump mode before the goal time.
                            this.client.setJumpMode((long)(timeline_list[handle]["cue"][cueRow]["handle"]), 1);
                            if (backupCheckbox.Checked)
                                this.clientBackup.setJumpMode((long)(timeline_list[handle]["cue"][cueRow]["handle"]), 1);

                            this.client.setJumpGoalTime((long)(timeline_list[handle]["cue"][cueRow]["handle"]), time);
                            if (backupCheckbox.Checked)
                                this.clientBackup.setJumpGoalTime((long)(timeline_list[handle]["cue"][cueRow]["handle"]), time);
                        }
                        else
                        {
                            int cueRow = dgw.SelectedRows[0].Index;
                            this.client.setJumpMode((long)(timeline_list[handle]["cue"][cueRow]["handle"]), 2);
                            this.client.setJumpGoalLabel((long)(timeline_list[handle]["cue"][cueRow]["handle"]), box_change_jump.Text);
                            if (backupCheckbox.Checked)
                            {
                                this.clientBackup.setJumpMode((long)(timeline_list[handle]["cue"][cueRow]["handle"]), 2);
                                this.clientBackup.setJumpGoalLabel((long)(timeline_list[handle]["cue"][cueRow]["handle"]), box_change_jump.Text);
                            }

                        }

                        box_change_jump.Dispose();
                        return true;
                    }
                }

                // Enter is swallowed with nothing fired when no grid is selected or the selected
                // grid has no current row.
                if (dgw_selected == null || dgw_selected.CurrentRow == null) return true;

                //Shortkeys
                        if (shortkeys.Checked && dgw_selected != null && dgw_selected.SelectedRows.Count > 0 && dgw_selected.SelectedRows[0].Index <= dgw_selected.RowCount - 1)
                        {
                            switch (dgw_selected.Tag.ToString())
                            {
                                case "1":
                                    jump1.PerformClick();
                                    break;
                                case "2":
                                    jump2.PerformClick();
                                    break;
                                case "3":
                                    jump3.PerformClick();
                                    break;
                            }


                            // With 5 rows, a selection on row 2 moves to row 3, and a selection on
                            // row 4, the last, stays on row 4.
                            int select_index = dgw_selected.SelectedRows[0].Index;

                            dgw_selected.ClearSelection();

                            if (select_index != (dgw_selected.RowCount - 1))
                            {
                                dgw_selected.Rows[select_index + 1].Selected = true;
                            }
                            else
                            {
                                dgw_selected.Rows[select_index].Selected = true;
                            }
                        // Keeps the newly selected row near the middle of the grid.
                        scrollGrid(dgw_selected);
                        return true;
                    }
                        // Enter is consumed even when shortkeys are off.
                        return true;
            }
            }
            catch
            {
                this.error.Visible = true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        /// <summary>
        /// Keeps the selected row near the middle of the grid. offset is half the number of fully
        /// shown rows, and nothing happens while the row lies from first + offset up to, but not
        /// including, first + shown - offset. Otherwise the grid scrolls so the row sits offset
        /// rows below the top, never above row 0. Example: 10 rows shown, first row 0, offset 5,
        /// selected row 7 gives a new first row of 2. With an even number of shown rows that band
        /// is empty, so each call sets the scroll position.
        /// </summary>
        private void scrollGrid(DataGridView dgw)
        {

            int targetRow;
            int offset = dgw.DisplayedRowCount(false)/2;
            if (dgw.FirstDisplayedScrollingRowIndex + offset <= dgw.SelectedRows[0].Index && dgw.FirstDisplayedScrollingRowIndex + dgw.DisplayedRowCount(false) - offset > dgw.SelectedRows[0].Index)
            {
                return;
            }
            else
            {
                targetRow = dgw.SelectedRows[0].Index;
                targetRow = System.Math.Max(targetRow - offset, 0);
                    // A call from another thread sets the scroll position through Invoke on the
                    // grid's thread.
                    if (dgw.InvokeRequired)
                    {
                        dgw.Invoke(new Action(() => dgw.FirstDisplayedScrollingRowIndex = targetRow));
                        return;
                    }
            dgw.FirstDisplayedScrollingRowIndex = targetRow;
            }
        }

        /// <summary>
        /// Remembers the clicked grid for the Enter shortkey and, with shortkeys on, shows only the
        /// marker picture of that grid's panel.
        /// </summary>
        private void dgw_click(object sender, EventArgs e)
        {
            dgw_selected = sender as DataGridView;
            if (this.shortkeys.Checked)
            {
                    switch (this.dgw_selected.Tag.ToString())
                    {
                        case "1":
                            this.pictureBox111.Visible = true;
                            this.pictureBox112.Visible = false;
                            this.pictureBox113.Visible = false;
                            break;
                        case "2":
                            this.pictureBox112.Visible = true;
                            this.pictureBox111.Visible = false;
                            this.pictureBox113.Visible = false;
                            break;
                        case "3":
                            this.pictureBox113.Visible = true;
                            this.pictureBox112.Visible = false;
                            this.pictureBox111.Visible = false;
                            break;
                    }
            }
        }

        #region close with timer

        /// <summary>
        /// Counts the number shown in closeTime down by one per tick and closes the form when it
        /// reaches 0. The label text is the only store of the remaining count.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int time = Convert.ToInt16(this.closeTime.Text);
            time--;

            this.closeTime.Text = time.ToString();
            if (time == 0)
            {
                this.Close();
            }
        }

        #endregion

        #region mouseenter_on_Component_change_Oscadress_Label

        /// <summary>
        /// An empty combo shows the placeholder TIMELINENAME in the address; otherwise the address
        /// ends with the chosen timeline's name.
        /// </summary>
        private void timelineEnter(object sender, EventArgs e)
        {
            ComboBox component = (ComboBox)sender;
            if (component.Text == "")
            {
                oscMessage.Text = "/osc/timeline/" + component.Name + "/TIMELINENAME";
                return;
            }
            oscMessage.Text = "/osc/timeline/" + component.Name + "/" + component.Text;
        }

        private void connectEnter(object sender, EventArgs e)
        {
            Button component = (Button)sender;
            oscMessage.Text = "/osc/button/" + component.Name;
        }

        private void ipEnter(object sender, EventArgs e)
        {
            TextBox component = (TextBox)sender;
            oscMessage.Text = "/osc/ip/" + component.Name + "/IPADRESS";
        }

        /// <summary>
        /// Shows or hides the backup address fields; hiding them also hides a backup error.
        /// Checking the box creates no backup client, since only connect_Click does that.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (backupCheckbox.Checked)
            {
                ipAdressBackup.Visible = true;
                numericUpDown2.Visible = true;
                label16.Visible = true;
                label17.Visible = true;
            }
            else
            {
                ipAdressBackup.Visible = false;
                numericUpDown2.Visible = false;
                label16.Visible = false;
                label17.Visible = false;
                errorBackup.Visible = false;
            }
        }

        /// <summary>
        /// Uses the same marker rule as dgw_click when shortkeys are turned on; turning them off
        /// hides all three markers.
        /// </summary>
        private void shortkeys_CheckedChanged(object sender, EventArgs e)
        {
            if (dgw_selected != null)
            {
                if (shortkeys.Checked)
                {
                    switch (dgw_selected.Tag.ToString())
                    {
                        case "1":
                            this.pictureBox111.Visible = true;
                            this.pictureBox112.Visible = false;
                            this.pictureBox113.Visible = false;
                            break;
                        case "2":
                            this.pictureBox112.Visible = true;
                            this.pictureBox111.Visible = false;
                            this.pictureBox113.Visible = false;
                            break;
                        case "3":
                            this.pictureBox113.Visible = true;
                            this.pictureBox112.Visible = false;
                            this.pictureBox111.Visible = false;
                            break;
                    }
                }
                else
                {
                    this.pictureBox111.Visible = false;
                    this.pictureBox112.Visible = false;
                    this.pictureBox113.Visible = false;
                }
            
            }
        }
        #endregion

        #region opacity

        /// <summary>
        /// Sends the slider's 0 to 100 range as 0.0 to 1.0, so 75 becomes 0.75, addressed by the
        /// name of the panel's timeline. A timeline fade in fadeTimer_Tick only moves the slider,
        /// so its values reach the server through slider value changes such as this one.
        /// </summary>
        private void trackBar11_ValueChanged(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            ComboBox timelineBox = (ComboBox)this.Controls["panel" + tb.Tag].Controls["timeline" + tb.Tag];
            if (client != null) client.TimelineSetOpacity(timelineBox.Text, tb.Value / 100.0);
        }

        /// <summary>
        /// Queues a fade of the panel's opacity slider to 100. The step count is the panel's number
        /// box divided by 16. For example, a box value of 800 gives 50 steps, and from a slider at
        /// 20 each step adds (100 - 20) / 50 = 1.6.
        /// </summary>
        private void opacity1full_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Panel pl = (Panel)this.Controls["panel" + btn.Tag];
            ComboBox cb = (ComboBox)pl.Controls["timeline" + btn.Tag];
            TrackBar tb = (TrackBar)pl.Controls["opacity" + btn.Tag];
            NumericUpDown numericUpDown = (NumericUpDown)pl.Controls["numericUpDown" + btn.Tag + "1"];

            JObject fade = new JObject();
            fade.Add("opacity", true);
            fade.Add("timeline", true);
            fade.Add("parameter", tb.Name);
            double old_value = tb.Value;
            fade.Add("old_value", old_value);
            fade.Add("new_value", 100.0);
            fade.Add("times", numericUpDown.Value / 16);
            var handle = client.getTimelineHandle(cb.Text);
            fade.Add("handle", handle);
            // add_value is the amount added on each tick, so old_value lands on new_value after
            // times steps.
            fade.Add("add_value", (100.0 - old_value) / (double)fade["times"]);
            fade.Add("count", 0);
            fadeList.Add(fade);

        }
        /// <summary>
        /// Same as opacity1full_Click, but the fade goes to 0; from 40 over 50 steps each step adds
        /// -0.8.
        /// </summary>
        private void opacity1black_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Panel pl = (Panel)this.Controls["panel" + btn.Tag];
            ComboBox cb = (ComboBox)pl.Controls["timeline" + btn.Tag];
            TrackBar tb = (TrackBar)pl.Controls["opacity" + btn.Tag];
            NumericUpDown numericUpDown = (NumericUpDown)pl.Controls["numericUpDown" + btn.Tag + "1"];

            JObject fade = new JObject();
            fade.Add("opacity", true);
            fade.Add("timeline", true);
            fade.Add("parameter", tb.Name);
            double old_value = tb.Value;
            fade.Add("old_value", old_value);
            fade.Add("new_value", 0.0);
            fade.Add("times", numericUpDown.Value / 16);
            var handle = client.getTimelineHandle(cb.Text);
            fade.Add("handle", handle);
            fade.Add("add_value", (0.0 - old_value) / (double)fade["times"]);
            fade.Add("count", 0);
            fadeList.Add(fade);
        }

        /// <summary>
        /// Steps every queued fade once per tick. A fade can move a timeline slider, set a layer's
        /// opacity, or set another layer parameter, both of the last two by handle. Each tick
        /// applies the current value and then adds add_value. When count reaches times, the exact
        /// new_value is applied and the fade is marked for removal.
        /// </summary>
        private void fadeTimer_Tick(object sender, EventArgs e)
        {
            List<int> listToRemove = new List<int>();
            for (int i = 0; i < fadeList.Count; i++)
            {
                JObject fade = fadeList[i];
                if ((bool)fade["opacity"])
                {
                    if ((bool)fade["timeline"])
                    {
                        // The slider is found by its name anywhere in the form, searching child
                        // controls as well.
                        TrackBar tb = (TrackBar)this.Controls.Find((string)fade["parameter"], true)[0];
                        tb.Value = (int)fade["old_value"];
                        fade["old_value"] = (double)fade["old_value"] + (double)fade["add_value"];
                        fade["count"] = (int)fade["count"] + 1;
                        if ((int)fade["count"] >= (int)fade["times"])
                        {
                            listToRemove.Add(i);
                            tb.Value = (int)fade["new_value"];
                        }
                    }
                    else
                    {
                        this.client.LayerSetOpacityByHandle((long)fade["handle"], (double)fade["old_value"]);
                        fade["old_value"] = (double)fade["old_value"] + (double)fade["add_value"];
                        fade["count"] = (int)fade["count"] + 1;
                        if ((int)fade["count"] >= (int)fade["times"])
                        {
                            listToRemove.Add(i);
                            this.client.LayerSetOpacityByHandle((long)fade["handle"], (double)fade["new_value"]);
                        }
                    }
                }
                else
                {
                    this.client.LayerSetParamByHandle((long)fade["handle"], (double)fade["old_value"]);
                    fade["old_value"] = (double)fade["old_value"] + (double)fade["add_value"];
                    fade["count"] = (int)fade["count"] + 1;
                    if ((int)fade["count"] >= (int)fade["times"])
                    {
                        listToRemove.Add(i);
                        this.client.LayerSetParamByHandle((long)fade["handle"], (double)fade["new_value"]);
                    }
                }
            }
            // Marked indices are removed from last to first, so removing one does not shift the
            // indices still to be removed.
            for (int i = listToRemove.Count; i > 0; i--)
            {
                fadeList.RemoveAt(listToRemove[i - 1]);
            }
            listToRemove.Clear();
            listToRemove = null;
        }

        private void opacity1full_MouseEnter(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            oscMessage.Text = "/osc/button/" + btn.Name;
        }

        /// <summary>
        /// Shows the slider's address and that it takes an integer from 0 to 100.
        /// </summary>
        private void opacity1_MouseEnter(object sender, EventArgs e)
        {
            TrackBar tb = sender as TrackBar;
            oscMessage.Text = "/osc/fader/" + tb.Name + " Value as Integer 0-100";
        }

        #endregion

        #region copy oscMessage
        /// <summary>
        /// Copies the address shown by the last hover, so it can be pasted elsewhere.
        /// </summary>
        private void copyOSCAdressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(oscMessage.Text);
        }
        #endregion

        #region Slider_mouse_down_up
        private void Slider_mouse_Down(object sender, MouseEventArgs e)
        {
            sliderMouseDown = true;
        }
        private void Slider_mouse_Up(object sender, MouseEventArgs e)
        {
            sliderMouseDown = false;
        }
        #endregion
        #region checkbox_change_layeroverwrite
        /// <summary>
        /// Each of the three boxes shows or hides the two pictures of its own panel.
        /// </summary>
        private void OverWriteCueState1_CheckedChanged(object sender, EventArgs e)
        {
            if (OverWriteCueState1.Checked)
            {
                pictureBox11.Visible = true;
                pictureBox12.Visible = true;
            }
            else
            {
                pictureBox11.Visible = false;
                pictureBox12.Visible = false;
            }
        }

        private void OverWriteCueState2_CheckedChanged(object sender, EventArgs e)
        {
            if (OverWriteCueState2.Checked)
            {
                pictureBox21.Visible = true;
                pictureBox22.Visible = true;
            }
            else
            {
                pictureBox21.Visible = false;
                pictureBox22.Visible = false;
            }
        }

        private void OverWriteCueState3_CheckedChanged(object sender, EventArgs e)
        {
            if (OverWriteCueState3.Checked)
            {
                pictureBox31.Visible = true;
                pictureBox32.Visible = true;
            }
            else
            {
                pictureBox31.Visible = false;
                pictureBox32.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the container of designer-created components before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
