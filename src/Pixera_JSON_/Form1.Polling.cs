/*
 * Polls the server's monitoring feed on a timer and pushes what it reports into the form. Playhead
 * and countdown times go into labels, the next cue is highlighted in the three cue grids,
 * transport state becomes a label colour, cue and timeline changes go into the cached
 * timeline_list and the grids, and timeline opacity goes into sliders. Cue lists are refetched
 * through client and written back into timeline_list before set_cues copies them into a grid row
 * by row, so grid rows must exist for the cached cues or set_cues takes its recovery path.
 * getTimeAsString turns frame counts into hh:mm:ss:ff text for every one of these displays. The
 * rest handles scrolling of the timeline rows, track bar and numeric box pairing, always-on-top,
 * and hover and press images of the transport buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.Drawing.Printing;

namespace Pixera_JSON_
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on each tick of timer4. It fetches one batch of monitoring records and dispatches
        /// each record by its "name": timelineCountdowns, timelinePositions, timelineTransport,
        /// cueChanged, cueAdded, cueRemoved, timelineAdded and timelineRemoved. Records with other
        /// names are ignored. Opacity sliders are refreshed afterwards. Any exception anywhere in
        /// the tick, including a missing JSON key or a bad grid index, lands in the catch at the
        /// end and is counted as a connection failure.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            try
            {
                // Without a client, for example after the catch below has given up and cleared it,
                // the tick does nothing.
                if (client == null) { return; }
                // A failing poll throws, and the outer catch counts it as a connection error.
                List<JObject> monitoring = client.poolMonitoring();

                // A null batch ends the tick early and also skips the opacity refresh at the end.
                if (monitoring == null) { return; }
                for (int i = 0; i < monitoring.Count; i++)
                {
                    // Countdown entries carry a timeline handle and a frame value. Each entry is
                    // matched against the timeline chosen in each of the three selectors and
                    // against every row of the scrolling list, so one entry can update up to four
                    // labels.
                    if (monitoring[i]["name"].ToString() == "timelineCountdowns")
                    {
                        List<JToken> entries = monitoring[i]["entries"].ToList();
                        for (int j = 0; j < entries.Count; j++)
                        {
                            // SelectedIndex is -1 when nothing is chosen. The same index picks the
                            // handle in timeline_handle_list and, as a string key, the fps in
                            // timelines_total, so both collections must follow the selector's item
                            // order.
                            if (timeline1.SelectedIndex > -1)
                            {
                                if (entries[j]["handle"].ToString() == timeline_handle_list[timeline1.SelectedIndex].ToString())
                                {  
                                    label5.Text = getTimeAsString((double)entries[j]["value"], (int)timelines_total[timeline1.SelectedIndex.ToString()]["fps"]);
                                }
                            }
                            if (timeline2.SelectedIndex > -1)
                            {
                                if (entries[j]["handle"].ToString() == timeline_handle_list[timeline2.SelectedIndex].ToString())
                                {
                                    label10.Text = getTimeAsString((double)entries[j]["value"], (int)timelines_total[timeline2.SelectedIndex.ToString()]["fps"]);
                                }
                            }
                            if (timeline3.SelectedIndex > -1)
                            {
                                if (entries[j]["handle"].ToString() == timeline_handle_list[timeline3.SelectedIndex].ToString())
                                {
                                    label11.Text = getTimeAsString((double)entries[j]["value"], (int)timelines_total[timeline3.SelectedIndex.ToString()]["fps"]);
                                }
                            }

                            // timelines_total is keyed "0", "1", ... while the row panels inside
                            // panel5 are numbered from 1, hence k + 1: key "0" feeds timelines_1.
                            for (int k = 0; k < timelines_total.Count; k++)
                            {
                                if (entries[j]["handle"].ToString() == timelines_total[k.ToString()]["handle"].ToString())
                                {
                                    Label label = (Label)panel5.Controls["timelines_" + (k + 1)].Controls["label_time_prev"];
                                    label.Text = getTimeAsString((double)entries[j]["value"], (int)timelines_total[k.ToString()]["fps"]);
                                }
                            }
                        }
                    }

                    // Position entries update the elapsed-time label of each matching selector and
                    // also move the green highlight in that selector's cue grid.
                    if (monitoring[i]["name"].ToString() == "timelinePositions")
                    {
                        List<JToken> entries = monitoring[i]["entries"].ToList();
                        for (int j = 0; j < entries.Count; j++)
                        {
                            if (timeline1.SelectedIndex > -1)
                            {
                                if (entries[j]["handle"].ToString() == timeline_handle_list[timeline1.SelectedIndex].ToString())
                                {
                                    
                                    label1.Text = getTimeAsString((double)entries[j]["value"], (int)timelines_total[timeline1.SelectedIndex.ToString()]["fps"]);
                                    // Every row is reset to the dark background first, so only one
                                    // row stays green after the playhead moves.
                                    for (int m = 0; m < timelineGrid1.RowCount; m++)
                                    {
                                        timelineGrid1.Rows[m].DefaultCellStyle.BackColor = Color.FromArgb(31, 31, 31);
                                    }
                                    // The first cue whose time is at or after the playhead turns
                                    // green. With cues at 0, 100 and 250 frames and the playhead
                                    // at 120, the row for 250 is marked; at exactly 100, the row
                                    // for 100 is marked. If every cue lies behind the playhead, no
                                    // row is green. Grid row m is read from cue m of the cached
                                    // list, so the grid must be in the same order and no longer
                                    // than that list.
                                    for (int m = 0; m < timelineGrid1.RowCount; m++)
                                    {
                                        if ((double)timeline_list[timeline_handle_list[timeline1.SelectedIndex].ToString()]["cue"][m]["time"] >= (double)entries[j]["value"])
                                        {
                                            timelineGrid1.Rows[m].DefaultCellStyle.BackColor = Color.Green;
                                            break;
                                        }
                                    }
                                    // A row's style change alone does not repaint the grid on
                                    // every runtime.
                                    timelineGrid1.Invalidate();
                                }
                            }

                            if (timeline2.SelectedIndex > -1)
                            {
                                if (entries[j]["handle"].ToString() == timeline_handle_list[timeline2.SelectedIndex].ToString())
                                {
                                    label7.Text = getTimeAsString((double)entries[j]["value"], (int)timelines_total[timeline2.SelectedIndex.ToString()]["fps"]);
                                    for (int m = 0; m < timelineGrid2.RowCount; m++)
                                    {
                                        timelineGrid2.Rows[m].DefaultCellStyle.BackColor = Color.FromArgb(31, 31, 31);
                                    }
                                    for (int m = 0; m < timelineGrid2.RowCount; m++)
                                    {
                                        if ((double)timeline_list[timeline_handle_list[timeline2.SelectedIndex].ToString()]["cue"][m]["time"] >= (double)entries[j]["value"])
                                        {
                                            timelineGrid2.Rows[m].DefaultCellStyle.BackColor = Color.Green;
                                            break;
                                        }
                                    }
                                    timelineGrid2.Invalidate();
                                }
                            }
                            if (timeline3.SelectedIndex > -1)
                            {
                                if (entries[j]["handle"].ToString() == timeline_handle_list[timeline3.SelectedIndex].ToString())
                                {
                                    label9.Text = getTimeAsString((double)entries[j]["value"], (int)timelines_total[timeline3.SelectedIndex.ToString()]["fps"]);
                                    for (int m = 0; m < timelineGrid3.RowCount; m++)
                                    {
                                        timelineGrid3.Rows[m].DefaultCellStyle.BackColor = Color.FromArgb(31, 31, 31);
                                    }
                                    for (int m = 0; m < timelineGrid3.RowCount; m++)
                                    {
                                        if ((double)timeline_list[timeline_handle_list[timeline3.SelectedIndex].ToString()]["cue"][m]["time"] >= (double)entries[j]["value"])
                                        {
                                            timelineGrid3.Rows[m].DefaultCellStyle.BackColor = Color.Green;
                                            break;
                                        }
                                    }
                                    timelineGrid3.Invalidate();
                                }
                            }
                            // Same row lookup as for countdowns, but writing to label_time instead
                            // of label_time_prev.
                            for (int k = 0; k < timelines_total.Count; k++)
                            {
                                if (entries[j]["handle"].ToString() == timelines_total[k.ToString()]["handle"].ToString())
                                {
                                    Label label = (Label)panel5.Controls["timelines_" + (k + 1)].Controls["label_time"];
                                    label.Text = getTimeAsString((double)entries[j]["value"], (int)timelines_total[k.ToString()]["fps"]);
                                }

                            }
                        }
                    }
                    // Transport entries only recolour the name label in the matching list row. A
                    // value of "1" gives green and any other value gives yellow.
                    if (monitoring[i]["name"].ToString() == "timelineTransport")
                    {
                        List<JToken> entries = monitoring[i]["entries"].ToList();
                        for (int j = 0; j < entries.Count; j++)
                        {
                            for (int k = 0; k < timelines_total.Count; k++)
                            {
                                if (entries[j]["handle"].ToString() == timelines_total[k.ToString()]["handle"].ToString())
                                {
                                    Label label = (Label)panel5.Controls["timelines_" + (k + 1)].Controls["label_name"];
                                    if (entries[j]["value"].ToString() == "1")
                                    {
                                        label.ForeColor = Color.FromArgb(0, 255, 0);
                                    }
                                    else
                                    {
                                        label.ForeColor = Color.FromArgb(255, 220, 0);
                                    }
                                    
                                }
                            }
                        }
                    }

                    // Each changed cue handle is resolved to its timeline through the client. That
                    // timeline's whole cue list is then refetched instead of patching the one cue.
                    if (monitoring[i]["name"].ToString() == "cueChanged")
                    {
                        List<JToken> entries = monitoring[i]["entries"].ToList();
                        for (int j = 0; j < entries.Count; j++)
                        {
                            // Several handles in one entry that belong to the same timeline
                            // refetch that list once per handle.
                            for (int l = 0; l < entries[j]["handles"].Count(); l++)
                            {
                                string timelineHandle = client.CueGetTimelineHandle((long)entries[j]["handles"][l]).ToString();
                                // The cue list is requested by timeline name, taken from the
                                // cached entry, so the timeline must already be in timeline_list
                                // under the handle string the client returned.
                                List<long> cueHandles = client.CueGetCuesHandleList(timeline_list[timelineHandle]["name"].ToString());

                                JArray cues = new JArray();
                                // Each cached cue is its attribute object plus "time" and
                                // "handle". set_cues reads "time", and the cueRemoved branch
                                // matches on "handle".
                                for (int k = 0; k < cueHandles.Count; k++)
                                {
                                    JObject cue = client.getCueAttributes(cueHandles[k]);
                                    cue.Add("time", client.getCueTime(cueHandles[k]));
                                    cue.Add("handle", cueHandles[k]);
                                    cues.Add(cue);
                                }
                                // Replace swaps the cached "cue" array inside timeline_list, so
                                // every later lookup through timeline_list sees the new list.
                                timeline_list[timelineHandle]["cue"].Replace(cues);

                                // A timeline can be shown in more than one selector at once. Every
                                // selector whose text equals the timeline's name gets its grid
                                // refilled.
                                if (timeline1.Text == (string)timeline_list[timelineHandle]["name"])
                                {
                                    set_cues(timelineGrid1, timelineHandle);
                                }

                                if (timeline2.Text == (string)timeline_list[timelineHandle]["name"])
                                {
                                    set_cues(timelineGrid2, timelineHandle);
                                }

                                if (timeline3.Text == (string)timeline_list[timelineHandle]["name"])
                                {
                                    set_cues(timelineGrid3, timelineHandle);
                                }

                            }
                        }
                    }

                    // Same refetch as for cueChanged, but the grid showing the timeline gets one
                    // extra row before it is filled.
                    if (monitoring[i]["name"].ToString() == "cueAdded")
                    {
                        List<JToken> entries = monitoring[i]["entries"].ToList();
                        for (int j = 0; j < entries.Count; j++)
                        {
                            for (int l = 0; l < entries[j]["handles"].Count(); l++)
                            {
                                string timelineHandle = client.CueGetTimelineHandle((long)entries[j]["handles"][l]).ToString();
                                List<long> cueHandles = client.CueGetCuesHandleList(timeline_list[timelineHandle]["name"].ToString());

                                JArray cues = new JArray();
                                for (int k = 0; k < cueHandles.Count; k++)
                                {
                                    JObject cue = client.getCueAttributes(cueHandles[k]);
                                    cue.Add("time", client.getCueTime(cueHandles[k]));
                                    cue.Add("handle", cueHandles[k]);
                                    cues.Add(cue);
                                }
                                timeline_list[timelineHandle]["cue"].Replace(cues);

                                if (timeline1.Text == (string)timeline_list[timelineHandle]["name"])
                                {
                                    // set_cues writes only into existing rows, so the row for the
                                    // new cue is added first. After filling, reload is clicked.
                                    timelineGrid1.Rows.Add();

                                    set_cues(timelineGrid1, timelineHandle);
                                    reload.PerformClick();
                                }

                                if (timeline2.Text == (string)timeline_list[timelineHandle]["name"])
                                {
                                    timelineGrid2.Rows.Add();

                                    set_cues(timelineGrid2, timelineHandle);
                                    reload.PerformClick();
                                }

                                if (timeline3.Text == (string)timeline_list[timelineHandle]["name"])
                                {
                                    timelineGrid3.Rows.Add();

                                    set_cues(timelineGrid3, timelineHandle);
                                    reload.PerformClick();
                                }
                            }
                        }
                    }

                    // The timeline that owned a removed cue is found by searching the cached cue
                    // lists for its handle, without asking the client.
                    if (monitoring[i]["name"].ToString() == "cueRemoved")
                    {
                        List<JToken> entries = monitoring[i]["entries"].ToList();
                        for (int j = 0; j < entries.Count; j++)
                        {
                            for (int l = 0; l < entries[j]["handles"].Count(); l++)
                            {
                                string timelineHandle = "";
                                // The break leaves only the inner loop. If the handle were cached
                                // under more than one timeline, the last one searched would win.
                                for (int k = 0; k < timeline_handle_list.Count; k++)
                                {
                                    JArray cachedCues = (JArray)timeline_list[timeline_handle_list[k].ToString()]["cue"];
                                    for (int m = 0; m < cachedCues.Count; m++)
                                    {
                                        if (cachedCues[m]["handle"].ToString() == entries[j]["handles"][l].ToString())
                                        {
                                            timelineHandle = timeline_handle_list[k].ToString();
                                            break;
                                        }
                                    }
                                }
                                // An empty handle means no cached timeline held the cue, so
                                // nothing is refetched.
                                if (timelineHandle != "")
                                {
                                    List<long> cueHandles = client.CueGetCuesHandleList(timeline_list[timelineHandle]["name"].ToString());

                                    JArray cues = new JArray();
                                    for (int k = 0; k < cueHandles.Count; k++)
                                    {
                                        JObject cue = client.getCueAttributes(cueHandles[k]);
                                        cue.Add("time", client.getCueTime(cueHandles[k]));
                                        cue.Add("handle", cueHandles[k]);
                                        cues.Add(cue);
                                    }
                                    // Here only reload is clicked. Unlike the cueAdded branch, no
                                    // grid row is added or removed in this method.
                                    timeline_list[timelineHandle]["cue"].Replace(cues);

                                    if (timeline1.Text == (string)timeline_list[timelineHandle]["name"])
                                    {
                                        reload.PerformClick();
                                    }

                                    if (timeline2.Text == (string)timeline_list[timelineHandle]["name"])
                                    {
                                        reload.PerformClick();
                                    }

                                    if (timeline3.Text == (string)timeline_list[timelineHandle]["name"])
                                    {
                                        reload.PerformClick();
                                    }
                                }
                            }
                        }
                    }

                    // Adding or removing a timeline reloads everything through the reload button.
                    // The selected row of each grid is kept across that reload.
                    if (monitoring[i]["name"].ToString() == "timelineAdded" || monitoring[i]["name"].ToString() == "timelineRemoved")
                    {
                        // A grid with no selected row keeps index 0, so row 0 ends up selected
                        // after the reload.
                        int row1 = 0;
                        int row2 = 0;
                        int row3 = 0;
                        if (timelineGrid1.SelectedRows.Count > 0)
                        {
                            row1 = timelineGrid1.SelectedRows[0].Index;
                        }
                        if (timelineGrid2.SelectedRows.Count > 0)
                        {
                            row2 = timelineGrid2.SelectedRows[0].Index;
                        }
                        if (timelineGrid3.SelectedRows.Count > 0)
                        {
                            row3 = timelineGrid3.SelectedRows[0].Index;
                        }
                        reload.PerformClick();

                        // Grids left empty by the reload get no selection.
                        if (timelineGrid1.RowCount > 0) { 
                            timelineGrid1.ClearSelection();
                            timelineGrid1.Rows[row1].Selected = true;
                        }
                        if (timelineGrid2.RowCount > 0)
                        {
                            timelineGrid2.ClearSelection();
                            timelineGrid2.Rows[row2].Selected = true;
                        }
                        if (timelineGrid3.RowCount > 0)
                        {
                            timelineGrid3.ClearSelection();
                            timelineGrid3.Rows[row3].Selected = true;
                        }

                    }
                }
                // While sliderMouseDown is set, opacity is not read back, so polling does not move
                // a slider the user is dragging.
                if (!sliderMouseDown)
                {
                    if (opacity1.Visible == true)
                    {
                        if (getTimelineOpacity == true)
                        {
                            // The upper-bound check keeps the selector index valid for
                            // timeline_handle_list.
                            if (timeline1.SelectedIndex > -1 && timeline1.SelectedIndex < timeline_handle_list.Count)
                            {
                                // Opacity is scaled to the slider range, so 0.75 becomes 75.
                                // Convert.ToInt16 rounds to the nearest integer, and halves go to
                                // the even value.
                                opacity1.Value = Convert.ToInt16(client.TimelineGetOpacity(timeline_handle_list[timeline1.SelectedIndex]) * 100);
                            }
                        }
                    }
                    if (opacity2.Visible == true)
                    {
                        if (getTimelineOpacity == true)
                        {
                            if (timeline2.SelectedIndex > -1 && timeline2.SelectedIndex < timeline_handle_list.Count)
                            {
                                opacity2.Value = Convert.ToInt16(client.TimelineGetOpacity(timeline_handle_list[timeline2.SelectedIndex]) * 100);
                            }
                        }
                    }
                    if (opacity3.Visible == true)
                    {
                        if (getTimelineOpacity == true)
                        {
                            if (timeline3.SelectedIndex > -1 && timeline3.SelectedIndex < timeline_handle_list.Count)
                            {
                                opacity3.Value = Convert.ToInt16(client.TimelineGetOpacity(timeline_handle_list[timeline3.SelectedIndex]) * 100);
                            }
                        }
                    }
                }
            }
            catch
            (Exception ex)
            {
                // Each failure while connectionError is below 3 increments it and clicks connect
                // twice. Once it has reached 3, the next failure stops timer4 and clears client,
                // so later ticks return at once. It also shows the error control and relabels
                // connect.
                if (connectionError >= 3)
                {
                    Console.WriteLine(ex.ToString());
                    timer4.Enabled = false;
                    client = null;
                    error.Visible = true;
                    connect.Text = "connection fail";
                }
                else
                {
                    connectionError++;
                    connect.PerformClick();
                    connect.PerformClick();
                }

            }
        }
        /// <summary>
        /// Writes a timeline's cached cues into a grid: the name, the hh:mm:ss:ff time, the
        /// operation text and, for operation 4 only, the jump-mode text from getCueJumpMode. Row j
        /// takes cue j, so the grid needs at least as many rows as the cache has cues.
        /// </summary>
        private void set_cues(DataGridView dgw, string timelineHandle) 
        {
            try
            {
                for (int j = 0; j < timeline_list[timelineHandle]["cue"].Count(); j++)
                {
                    JObject cue = (JObject)timeline_list[timelineHandle]["cue"][j];

                    dgw.Rows[j].Cells[0].Value = cue["name"];
                    dgw.Rows[j].Cells[1].Value = getTimeAsString((double)cue["time"], (int)timeline_list[timelineHandle]["fps"]);
                    dgw.Rows[j].Cells[2].Value = getCueOperation((int)cue["operation"]);

                    if ((int)cue["operation"] == 4)
                    {
                        dgw.Rows[j].Cells[3].Value = getCueJumpMode((int)cue["jumpMode"], cue, (int)timeline_list[timelineHandle]["fps"]);
                    }
                    else
                    {
                        dgw.Rows[j].Cells[3].Value = "";
                    }
                    
                }
            }
            catch
            {
                // If any row write fails, for example because the grid has fewer rows than there
                // are cached cues, the grid's Tag picks the matching selector and its selection
                // handler is run as if the choice had changed. "timeline" + Tag means Tag "2"
                // finds timeline2. Errors in this step are swallowed.
                try
                {
                    Control[] found = Controls.Find("timeline" + dgw.Tag.ToString(), true);
                    if (found.Length > 0)
                    {
                        var timelineBox = (ComboBox)found[0];
                        if (timelineBox != null)
                        {
                            comboBox1_SelectedIndexChanged(timelineBox, null);
                        }
                    }

                }
                catch { }
            }
        }

        /// <summary>
        /// Converts a frame count at the given frame rate into hh:mm:ss:ff, with each field padded
        /// to two digits. Example at 25 fps for 93135 frames: hours = floor(93135 / 90000) = 1,
        /// minutes = floor(62.09 - 60) = 2, seconds = floor(3725.4 - 3720) = 5, frames = 93135 -
        /// 93125 = 10, giving "01:02:05:10".
        /// </summary>
        private string getTimeAsString(double time, int Fps)
        {
            string ret = "";
            // Each field subtracts the larger units already taken, so every later field stays
            // below its unit. Fractional frames are floored away.
            int hours = Convert.ToInt16(Math.Floor(time / (60 * 60 * Fps)));
            int minute = Convert.ToInt16(Math.Floor(time / (60 * Fps) - hours * 60));
            int seconds = Convert.ToInt16(Math.Floor((time / Fps) - ((hours * 60 * 60) + (minute * 60))));
            int frames = Convert.ToInt16(Math.Floor(time - ((hours * 60 * 60 * Fps) + (minute * 60 * Fps) + (seconds * Fps))));

            // Padding adds one zero only below 10, so hours of 100 or more print all their digits.
            if (hours < 10)
            {
                ret = "0" + hours.ToString() + ":";
            }
            else
            {
                ret = hours.ToString() + ":";
            }

            if (minute < 10)
            {
                ret = ret + "0" + minute.ToString() + ":";
            }
            else
            {
                ret = ret + minute.ToString() + ":";
            }
            if (seconds < 10)
            {
                ret = ret + "0" + seconds.ToString() + ":";
            }
            else
            {
                ret = ret + seconds.ToString() + ":";
            }
            if (frames < 10)
            {
                ret = ret + "0" + frames.ToString();
            }
            else
            {
                    ret = ret + frames.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Lays the list rows out in fixed 46-pixel steps and shifts them all up by the scroll
        /// value times 46. With a scroll value of 2, timelines_1 sits at y = -92, timelines_2 at
        /// -46 and timelines_3 at 0.
        /// </summary>
        private void timelines_Scroll(object sender, ScrollEventArgs e)
        {
            int next = 0;
            for (int i = 1; i <= timelines_total.Count; i++)
            {
                panel5.Controls["timelines_" + i.ToString()].Location = new Point(0, next - timelines_scrollbar.Value * 46);
                next = next + 46;
            }

        }

        /// <summary>
        /// Each click opens a new help window with Show, so it is not modal and several can be
        /// open.
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            help h = new help();
            h.Show();
        }
        private void ontop_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the checkbox state onto the form's TopMost.
            if (always_top.Checked == true)
            {
                TopMost = true;
            }
            else if (always_top.Checked == false)
            {
                TopMost = false;
            }
        }
        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

            }
        }
        //TrackBar
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // A bar and its box are paired through Tag: a bar tagged "2" writes to numericUpDown21
            // inside panel2. The panel is looked up only among the form's direct children.
            TrackBar trackBar = sender as TrackBar;
            NumericUpDown numericUpDown = (NumericUpDown)this.Controls["panel" + trackBar.Tag].Controls["numericUpDown" + trackBar.Tag + "1"];
            numericUpDown.Value = trackBar.Value;

        }

        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
           
            // The reverse direction: a box tagged "2" sets trackBar2 in panel2. Setting
            // TrackBar.Value raises ValueChanged but not Scroll, so the two handlers do not call
            // each other back. The box's range must fit inside the bar's, or setting Value throws.
            NumericUpDown numericUpDown = sender as NumericUpDown;
            TrackBar trackBar = (TrackBar)this.Controls["panel" + numericUpDown.Tag].Controls["trackBar" + numericUpDown.Tag];
            trackBar.Value = Convert.ToInt16(numericUpDown.Value);
        }
        private void Form_MouseWheel(object sender, MouseEventArgs e)
        {

            // Adds up wheel movement in _totalDelta. One standard wheel notch adds 120, or -120
            // when scrolling the other way.
            this._totalDelta += e.Delta;
        }

        private void panel5_MouseHover(object sender, EventArgs e)
        {
            // panel5_mouseover is 1 while the pointer hovers over panel5 and goes back to 0 when
            // it leaves.
            panel5_mouseover = 1;
        }

        private void panel5_MouseLeave(object sender, EventArgs e)
        {
            panel5_mouseover = 0;
        }

        /// <summary>
        /// Each transport button has three looks. It is grey with ForeColor (90, 90, 90) when the
        /// pointer is away, shows a yellow (255, 220, 0) hover image when the pointer is over it,
        /// and a pressed image while the mouse button is held.
        /// </summary>
        private void Play_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_PlayGelb_final_onKlick_notrim_0025;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Play_MouseEnter(object sender, EventArgs e)
        {

            var clickedButton = sender as Button;

            // Entering a button also writes "/osc/button/" plus the button's Name into oscMessage,
            // so hovering shows the OSC address built from that name.
            oscMessage.Text = "/osc/button/" + clickedButton.Name;
            clickedButton.BackgroundImage = Properties.Resources.ver4_PlayGelb_251x251_0025;
            clickedButton.ForeColor = Color.FromArgb(255, 220, 0);

            
        }

        private void Play_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_Play_newNew;
            (sender as Button).ForeColor = Color.FromArgb(90, 90, 90);
        }

        /// <summary>
        /// Releasing restores the hover image rather than the idle one, because the pointer is
        /// still over the button.
        /// </summary>
        private void Play_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_PlayGelb_251x251_0025;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        /// <summary>
        /// The Previous button follows the same idle, hover and pressed scheme as Play, with its
        /// own images.
        /// </summary>
        private void Prev_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_Previous_ohne_trim_onKlick_0021_Previous;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Prev_MouseEnter(object sender, EventArgs e)
        {
            var clickedButton = sender as Button;

            oscMessage.Text = "/osc/button/" + clickedButton.Name;
            clickedButton.BackgroundImage = Properties.Resources.ver4_Previous_mittrim_0023_Previous;
            clickedButton.ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Prev_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_Previousgrey505050_new;
            (sender as Button).ForeColor = Color.FromArgb(90, 90, 90);
        }

        /// <summary>
        /// As with Play, release returns to the hover image.
        /// </summary>
        private void Prev_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_Previous_mittrim_0023_Previous;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        /// <summary>
        /// The Reload button uses the same three-state scheme. Its MouseEnter writes its OSC
        /// address the same way.
        /// </summary>
        private void Reload_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_ReloadGelbfinal_onKlick_notrim_0002_2;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Reload_MouseEnter(object sender, EventArgs e)
        {
            var clickedButton = sender as Button;

            oscMessage.Text = "/osc/button/" + clickedButton.Name;
            clickedButton.BackgroundImage = Properties.Resources.ver4_ReloadGelb_251x251_0002_2;
            clickedButton.ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Reload_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_reload_final_251x251_reload_grau_new2;
            (sender as Button).ForeColor = Color.FromArgb(90, 90, 90);
        }

        private void Reload_MouseUP(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_ReloadGelb_251x251_0002_2;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        /// <summary>
        /// The Stop button uses the same three-state scheme with its own images.
        /// </summary>
        private void Stop_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources._0003_StopGelb_new;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Stop_MouseEnter(object sender, EventArgs e)
        {

            var clickedButton = sender as Button;

            oscMessage.Text = "/osc/button/" + clickedButton.Name;

            clickedButton.BackgroundImage = Properties.Resources.ver4_StopGelb_final_mit_trim;
            clickedButton.ForeColor = Color.FromArgb(255, 220, 0);

        }

        private void Stop_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_Stopgrey505050;
            (sender as Button).ForeColor = Color.FromArgb(90, 90, 90);
        }

        private void Stop_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_StopGelb_final_mit_trim;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        /// <summary>
        /// The Pause button uses the same three-state scheme. Its release handler again falls back
        /// to the hover image.
        /// </summary>
        private void Pause_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_PauseGelb_final_onKlick_notrim_0017;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Pause_MouseEnter(object sender, EventArgs e)
        {
            var clickedButton = sender as Button;

            oscMessage.Text = "/osc/button/" + clickedButton.Name;

            clickedButton.BackgroundImage = Properties.Resources.ver4_PauseGelb_251x251_0017;
            clickedButton.ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Pause_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_pausegrey505050_251x251_0016;
            (sender as Button).ForeColor = Color.FromArgb(90, 90, 90);
        }

        private void Pause_MouseUP(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_PauseGelb_251x251_0017;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        /// <summary>
        /// The Next button uses the same pressed, hover and idle images pattern.
        /// </summary>
        private void Next_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_Next_ohne_trim_onKlick_0024_Next;
            (sender as Button).ForeColor = Color.FromArgb(255, 220, 0);
        }

        private void Next_MouseEnter(object sender, EventArgs e)
        {
            var clickedButton = sender as Button;

            oscMessage.Text = "/osc/button/" + clickedButton.Name;
            
            clickedButton.BackgroundImage = Properties.Resources.ver4_Next_mittrim_0026_Next;
            clickedButton.ForeColor = Color.FromArgb(255, 220, 0);
        }

        /// <summary>
        /// Leaving Next restores its grey idle image and the grey text colour shared by all
        /// transport buttons.
        /// </summary>
        private void Next_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ver4_NextCuegrey505050;
            (sender as Button).ForeColor = Color.FromArgb(90, 90, 90);
        }

    }
}
