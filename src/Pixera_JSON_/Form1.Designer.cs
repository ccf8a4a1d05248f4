namespace Pixera_JSON_
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyOSCAdressToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox timeline1;
        private System.Windows.Forms.PictureBox pictureBox111;
        private System.Windows.Forms.DataGridView timelineGrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button play1;
        private System.Windows.Forms.Button pause1;
        private System.Windows.Forms.Button stop1;
        private System.Windows.Forms.Button prev1;
        private System.Windows.Forms.Button next1;
        private System.Windows.Forms.Button jump1;
        private System.Windows.Forms.Button store1;
        private System.Windows.Forms.TrackBar opacity1;
        private System.Windows.Forms.Button opacity1full;
        private System.Windows.Forms.Button opacity1black;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.CheckBox OverWriteCueState1;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox timeline2;
        private System.Windows.Forms.PictureBox pictureBox112;
        private System.Windows.Forms.DataGridView timelineGrid2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button play2;
        private System.Windows.Forms.Button pause2;
        private System.Windows.Forms.Button stop2;
        private System.Windows.Forms.Button prev2;
        private System.Windows.Forms.Button next2;
        private System.Windows.Forms.Button jump2;
        private System.Windows.Forms.Button store2;
        private System.Windows.Forms.TrackBar opacity2;
        private System.Windows.Forms.Button opacity2full;
        private System.Windows.Forms.Button opacity2black;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.NumericUpDown numericUpDown21;
        private System.Windows.Forms.CheckBox OverWriteCueState2;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox timeline3;
        private System.Windows.Forms.PictureBox pictureBox113;
        private System.Windows.Forms.DataGridView timelineGrid3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button play3;
        private System.Windows.Forms.Button pause3;
        private System.Windows.Forms.Button stop3;
        private System.Windows.Forms.Button prev3;
        private System.Windows.Forms.Button next3;
        private System.Windows.Forms.Button jump3;
        private System.Windows.Forms.Button store3;
        private System.Windows.Forms.TrackBar opacity3;
        private System.Windows.Forms.Button opacity3full;
        private System.Windows.Forms.Button opacity3black;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.NumericUpDown numericUpDown31;
        private System.Windows.Forms.CheckBox OverWriteCueState3;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.TextBox ipAdress;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button connect;
        private System.Windows.Forms.Button reload;
        private System.Windows.Forms.Label error;
        private System.Windows.Forms.CheckBox backupCheckbox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox ipAdressBackup;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label errorBackup;
        private System.Windows.Forms.CheckBox shortkeys;
        private System.Windows.Forms.CheckBox always_top;
        private System.Windows.Forms.Label oscMessage;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox closeTime;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.VScrollBar timelines_scrollbar;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer fadeTimer;

        /// <summary>
        /// Creates the controls the code uses and wires their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyOSCAdressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timeline1 = new System.Windows.Forms.ComboBox();
            this.pictureBox111 = new System.Windows.Forms.PictureBox();
            this.timelineGrid1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.play1 = new System.Windows.Forms.Button();
            this.pause1 = new System.Windows.Forms.Button();
            this.stop1 = new System.Windows.Forms.Button();
            this.prev1 = new System.Windows.Forms.Button();
            this.next1 = new System.Windows.Forms.Button();
            this.jump1 = new System.Windows.Forms.Button();
            this.store1 = new System.Windows.Forms.Button();
            this.opacity1 = new System.Windows.Forms.TrackBar();
            this.opacity1full = new System.Windows.Forms.Button();
            this.opacity1black = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.OverWriteCueState1 = new System.Windows.Forms.CheckBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timeline2 = new System.Windows.Forms.ComboBox();
            this.pictureBox112 = new System.Windows.Forms.PictureBox();
            this.timelineGrid2 = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.play2 = new System.Windows.Forms.Button();
            this.pause2 = new System.Windows.Forms.Button();
            this.stop2 = new System.Windows.Forms.Button();
            this.prev2 = new System.Windows.Forms.Button();
            this.next2 = new System.Windows.Forms.Button();
            this.jump2 = new System.Windows.Forms.Button();
            this.store2 = new System.Windows.Forms.Button();
            this.opacity2 = new System.Windows.Forms.TrackBar();
            this.opacity2full = new System.Windows.Forms.Button();
            this.opacity2black = new System.Windows.Forms.Button();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.OverWriteCueState2 = new System.Windows.Forms.CheckBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.timeline3 = new System.Windows.Forms.ComboBox();
            this.pictureBox113 = new System.Windows.Forms.PictureBox();
            this.timelineGrid3 = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.play3 = new System.Windows.Forms.Button();
            this.pause3 = new System.Windows.Forms.Button();
            this.stop3 = new System.Windows.Forms.Button();
            this.prev3 = new System.Windows.Forms.Button();
            this.next3 = new System.Windows.Forms.Button();
            this.jump3 = new System.Windows.Forms.Button();
            this.store3 = new System.Windows.Forms.Button();
            this.opacity3 = new System.Windows.Forms.TrackBar();
            this.opacity3full = new System.Windows.Forms.Button();
            this.opacity3black = new System.Windows.Forms.Button();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.numericUpDown31 = new System.Windows.Forms.NumericUpDown();
            this.OverWriteCueState3 = new System.Windows.Forms.CheckBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.ipAdress = new System.Windows.Forms.TextBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.connect = new System.Windows.Forms.Button();
            this.reload = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.Label();
            this.backupCheckbox = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ipAdressBackup = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.errorBackup = new System.Windows.Forms.Label();
            this.shortkeys = new System.Windows.Forms.CheckBox();
            this.always_top = new System.Windows.Forms.CheckBox();
            this.oscMessage = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.closeTime = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.timelines_scrollbar = new System.Windows.Forms.VScrollBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.fadeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.copyOSCAdressToolStripMenuItem });
            //
            // copyOSCAdressToolStripMenuItem
            //
            this.copyOSCAdressToolStripMenuItem.Name = "copyOSCAdressToolStripMenuItem";
            this.copyOSCAdressToolStripMenuItem.Text = "copy remote-control address";
            this.copyOSCAdressToolStripMenuItem.Click += new System.EventHandler(this.copyOSCAdressToolStripMenuItem_Click);
            //
            // panel1
            //
            this.panel1.Name = "panel1";
            this.panel1.Tag = "1";
            this.panel1.Location = new System.Drawing.Point(10, 80);
            this.panel1.Size = new System.Drawing.Size(320, 600);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // timeline1
            //
            this.timeline1.Name = "timeline1";
            this.timeline1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeline1.Location = new System.Drawing.Point(5, 5);
            this.timeline1.Size = new System.Drawing.Size(280, 21);
            this.timeline1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.timeline1.MouseEnter += new System.EventHandler(this.timelineEnter);
            //
            // pictureBox111
            //
            this.pictureBox111.Name = "pictureBox111";
            this.pictureBox111.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox111.Location = new System.Drawing.Point(293, 7);
            this.pictureBox111.Size = new System.Drawing.Size(16, 16);
            this.pictureBox111.Visible = false;
            //
            // timelineGrid1
            //
            this.timelineGrid1.Name = "timelineGrid1";
            this.timelineGrid1.Tag = "1";
            this.timelineGrid1.Location = new System.Drawing.Point(5, 32);
            this.timelineGrid1.Size = new System.Drawing.Size(308, 330);
            this.timelineGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.timelineGrid1.MultiSelect = false;
            this.timelineGrid1.AllowUserToAddRows = false;
            this.timelineGrid1.AllowUserToDeleteRows = false;
            this.timelineGrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.timelineGrid1.BackgroundColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.timelineGrid1.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.timelineGrid1.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.timelineGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.timelineGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgw_MouseDoubleClick);
            this.timelineGrid1.Click += new System.EventHandler(this.dgw_click);
            this.timelineGrid1.MouseEnter += new System.EventHandler(this.datagridview_MouseEnter);
            this.timelineGrid1.Columns.Add("name", "name");
            this.timelineGrid1.Columns.Add("time", "time");
            this.timelineGrid1.Columns.Add(new System.Windows.Forms.DataGridViewComboBoxColumn { Name = "operation", HeaderText = "operation", Items = { "Play", "Pause", "Stop", "Jump" } });
            this.timelineGrid1.Columns.Add("jump", "jump target");
            this.timelineGrid1.Columns["name"].ReadOnly = this.timelineGrid1.Columns["time"].ReadOnly = this.timelineGrid1.Columns["jump"].ReadOnly = true;
            //
            // label1
            //
            this.label1.Name = "label1";
            this.label1.Text = "00:00:00:00";
            this.label1.Location = new System.Drawing.Point(5, 368);
            this.label1.AutoSize = true;
            //
            // label5
            //
            this.label5.Name = "label5";
            this.label5.Text = "00:00:00:00";
            this.label5.Location = new System.Drawing.Point(160, 368);
            this.label5.AutoSize = true;
            //
            // play1
            //
            this.play1.Name = "play1";
            this.play1.Tag = "1";
            this.play1.Text = "play";
            this.play1.Location = new System.Drawing.Point(5, 392);
            this.play1.Size = new System.Drawing.Size(42, 42);
            this.play1.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Play_newNew;
            this.play1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.play1.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.play1.Click += new System.EventHandler(this.play_Click);
            this.play1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Play_MouseDown);
            this.play1.MouseEnter += new System.EventHandler(this.Play_MouseEnter);
            this.play1.MouseLeave += new System.EventHandler(this.Play_MouseLeave);
            this.play1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Play_MouseUp);
            //
            // pause1
            //
            this.pause1.Name = "pause1";
            this.pause1.Tag = "1";
            this.pause1.Text = "pause";
            this.pause1.Location = new System.Drawing.Point(49, 392);
            this.pause1.Size = new System.Drawing.Size(42, 42);
            this.pause1.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_pausegrey505050_251x251_0016;
            this.pause1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pause1.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.pause1.Click += new System.EventHandler(this.pause_Click);
            this.pause1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pause_MouseDown);
            this.pause1.MouseEnter += new System.EventHandler(this.Pause_MouseEnter);
            this.pause1.MouseLeave += new System.EventHandler(this.Pause_MouseLeave);
            this.pause1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pause_MouseUP);
            //
            // stop1
            //
            this.stop1.Name = "stop1";
            this.stop1.Tag = "1";
            this.stop1.Text = "stop";
            this.stop1.Location = new System.Drawing.Point(93, 392);
            this.stop1.Size = new System.Drawing.Size(42, 42);
            this.stop1.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Stopgrey505050;
            this.stop1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stop1.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.stop1.Click += new System.EventHandler(this.stop_Click);
            this.stop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Stop_MouseDown);
            this.stop1.MouseEnter += new System.EventHandler(this.Stop_MouseEnter);
            this.stop1.MouseLeave += new System.EventHandler(this.Stop_MouseLeave);
            this.stop1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Stop_MouseUp);
            //
            // prev1
            //
            this.prev1.Name = "prev1";
            this.prev1.Tag = "1";
            this.prev1.Text = "prev";
            this.prev1.Location = new System.Drawing.Point(137, 392);
            this.prev1.Size = new System.Drawing.Size(42, 42);
            this.prev1.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Previousgrey505050_new;
            this.prev1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prev1.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.prev1.Click += new System.EventHandler(this.prev_Click);
            this.prev1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Prev_MouseDown);
            this.prev1.MouseEnter += new System.EventHandler(this.Prev_MouseEnter);
            this.prev1.MouseLeave += new System.EventHandler(this.Prev_MouseLeave);
            this.prev1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Prev_MouseUp);
            //
            // next1
            //
            this.next1.Name = "next1";
            this.next1.Tag = "1";
            this.next1.Text = "next";
            this.next1.Location = new System.Drawing.Point(181, 392);
            this.next1.Size = new System.Drawing.Size(42, 42);
            this.next1.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_NextCuegrey505050;
            this.next1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.next1.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.next1.Click += new System.EventHandler(this.next_Click);
            this.next1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Next_MouseDown);
            this.next1.MouseEnter += new System.EventHandler(this.Next_MouseEnter);
            this.next1.MouseLeave += new System.EventHandler(this.Next_MouseLeave);
            this.next1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Next_MouseUP);
            //
            // jump1
            //
            this.jump1.Name = "jump1";
            this.jump1.Tag = "1";
            this.jump1.Text = "jump";
            this.jump1.Location = new System.Drawing.Point(225, 392);
            this.jump1.Size = new System.Drawing.Size(42, 42);
            this.jump1.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_jumptocue_505050;
            this.jump1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jump1.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.jump1.Click += new System.EventHandler(this.jump_Click);
            this.jump1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Jump_MouseDown);
            this.jump1.MouseEnter += new System.EventHandler(this.Jump_MouseEnter);
            this.jump1.MouseLeave += new System.EventHandler(this.Jump_MouseLeave);
            this.jump1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Jump_MouseUP);
            //
            // store1
            //
            this.store1.Name = "store1";
            this.store1.Tag = "1";
            this.store1.Text = "store";
            this.store1.Location = new System.Drawing.Point(269, 392);
            this.store1.Size = new System.Drawing.Size(42, 42);
            this.store1.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_speichern_neu;
            this.store1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.store1.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.store1.Click += new System.EventHandler(this.store_Click);
            this.store1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Store_MouseDown);
            this.store1.MouseEnter += new System.EventHandler(this.Store_MouseEnter);
            this.store1.MouseLeave += new System.EventHandler(this.Store_MouseLeave);
            this.store1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Store_MouseUP);
            //
            // opacity1
            //
            this.opacity1.Name = "opacity1";
            this.opacity1.Tag = "1";
            this.opacity1.Maximum = 100;
            this.opacity1.TickFrequency = 10;
            this.opacity1.Location = new System.Drawing.Point(5, 445);
            this.opacity1.Size = new System.Drawing.Size(200, 45);
            this.opacity1.ValueChanged += new System.EventHandler(this.trackBar11_ValueChanged);
            this.opacity1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Slider_mouse_Down);
            this.opacity1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Slider_mouse_Up);
            this.opacity1.MouseEnter += new System.EventHandler(this.opacity1_MouseEnter);
            //
            // opacity1full
            //
            this.opacity1full.Name = "opacity1full";
            this.opacity1full.Tag = "1";
            this.opacity1full.Text = "full";
            this.opacity1full.Location = new System.Drawing.Point(210, 445);
            this.opacity1full.Size = new System.Drawing.Size(50, 25);
            this.opacity1full.Click += new System.EventHandler(this.opacity1full_Click);
            this.opacity1full.MouseEnter += new System.EventHandler(this.opacity1full_MouseEnter);
            //
            // opacity1black
            //
            this.opacity1black.Name = "opacity1black";
            this.opacity1black.Tag = "1";
            this.opacity1black.Text = "black";
            this.opacity1black.Location = new System.Drawing.Point(262, 445);
            this.opacity1black.Size = new System.Drawing.Size(50, 25);
            this.opacity1black.Click += new System.EventHandler(this.opacity1black_Click);
            this.opacity1black.MouseEnter += new System.EventHandler(this.opacity1full_MouseEnter);
            //
            // trackBar1
            //
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Tag = "1";
            this.trackBar1.Maximum = 10000;
            this.trackBar1.TickFrequency = 1000;
            this.trackBar1.Value = 1000;
            this.trackBar1.Location = new System.Drawing.Point(5, 495);
            this.trackBar1.Size = new System.Drawing.Size(200, 45);
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            //
            // numericUpDown11
            //
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Tag = "1";
            this.numericUpDown11.Maximum = 10000;
            this.numericUpDown11.Value = 1000;
            this.numericUpDown11.Location = new System.Drawing.Point(210, 495);
            this.numericUpDown11.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            //
            // OverWriteCueState1
            //
            this.OverWriteCueState1.Name = "OverWriteCueState1";
            this.OverWriteCueState1.Text = "overwrite cue state";
            this.OverWriteCueState1.Location = new System.Drawing.Point(5, 550);
            this.OverWriteCueState1.AutoSize = true;
            this.OverWriteCueState1.CheckedChanged += new System.EventHandler(this.OverWriteCueState1_CheckedChanged);
            //
            // pictureBox11
            //
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox11.Location = new System.Drawing.Point(190, 552);
            this.pictureBox11.Size = new System.Drawing.Size(14, 14);
            this.pictureBox11.Visible = false;
            //
            // pictureBox12
            //
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox12.Location = new System.Drawing.Point(210, 552);
            this.pictureBox12.Size = new System.Drawing.Size(14, 14);
            this.pictureBox12.Visible = false;
            //
            // panel2
            //
            this.panel2.Name = "panel2";
            this.panel2.Tag = "2";
            this.panel2.Location = new System.Drawing.Point(340, 80);
            this.panel2.Size = new System.Drawing.Size(320, 600);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // timeline2
            //
            this.timeline2.Name = "timeline2";
            this.timeline2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeline2.Location = new System.Drawing.Point(5, 5);
            this.timeline2.Size = new System.Drawing.Size(280, 21);
            this.timeline2.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.timeline2.MouseEnter += new System.EventHandler(this.timelineEnter);
            //
            // pictureBox112
            //
            this.pictureBox112.Name = "pictureBox112";
            this.pictureBox112.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox112.Location = new System.Drawing.Point(293, 7);
            this.pictureBox112.Size = new System.Drawing.Size(16, 16);
            this.pictureBox112.Visible = false;
            //
            // timelineGrid2
            //
            this.timelineGrid2.Name = "timelineGrid2";
            this.timelineGrid2.Tag = "2";
            this.timelineGrid2.Location = new System.Drawing.Point(5, 32);
            this.timelineGrid2.Size = new System.Drawing.Size(308, 330);
            this.timelineGrid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.timelineGrid2.MultiSelect = false;
            this.timelineGrid2.AllowUserToAddRows = false;
            this.timelineGrid2.AllowUserToDeleteRows = false;
            this.timelineGrid2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.timelineGrid2.BackgroundColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.timelineGrid2.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.timelineGrid2.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.timelineGrid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.timelineGrid2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgw_MouseDoubleClick);
            this.timelineGrid2.Click += new System.EventHandler(this.dgw_click);
            this.timelineGrid2.MouseEnter += new System.EventHandler(this.datagridview_MouseEnter);
            this.timelineGrid2.Columns.Add("name", "name");
            this.timelineGrid2.Columns.Add("time", "time");
            this.timelineGrid2.Columns.Add(new System.Windows.Forms.DataGridViewComboBoxColumn { Name = "operation", HeaderText = "operation", Items = { "Play", "Pause", "Stop", "Jump" } });
            this.timelineGrid2.Columns.Add("jump", "jump target");
            this.timelineGrid2.Columns["name"].ReadOnly = this.timelineGrid2.Columns["time"].ReadOnly = this.timelineGrid2.Columns["jump"].ReadOnly = true;
            //
            // label7
            //
            this.label7.Name = "label7";
            this.label7.Text = "00:00:00:00";
            this.label7.Location = new System.Drawing.Point(5, 368);
            this.label7.AutoSize = true;
            //
            // label10
            //
            this.label10.Name = "label10";
            this.label10.Text = "00:00:00:00";
            this.label10.Location = new System.Drawing.Point(160, 368);
            this.label10.AutoSize = true;
            //
            // play2
            //
            this.play2.Name = "play2";
            this.play2.Tag = "2";
            this.play2.Text = "play";
            this.play2.Location = new System.Drawing.Point(5, 392);
            this.play2.Size = new System.Drawing.Size(42, 42);
            this.play2.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Play_newNew;
            this.play2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.play2.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.play2.Click += new System.EventHandler(this.play_Click);
            this.play2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Play_MouseDown);
            this.play2.MouseEnter += new System.EventHandler(this.Play_MouseEnter);
            this.play2.MouseLeave += new System.EventHandler(this.Play_MouseLeave);
            this.play2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Play_MouseUp);
            //
            // pause2
            //
            this.pause2.Name = "pause2";
            this.pause2.Tag = "2";
            this.pause2.Text = "pause";
            this.pause2.Location = new System.Drawing.Point(49, 392);
            this.pause2.Size = new System.Drawing.Size(42, 42);
            this.pause2.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_pausegrey505050_251x251_0016;
            this.pause2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pause2.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.pause2.Click += new System.EventHandler(this.pause_Click);
            this.pause2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pause_MouseDown);
            this.pause2.MouseEnter += new System.EventHandler(this.Pause_MouseEnter);
            this.pause2.MouseLeave += new System.EventHandler(this.Pause_MouseLeave);
            this.pause2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pause_MouseUP);
            //
            // stop2
            //
            this.stop2.Name = "stop2";
            this.stop2.Tag = "2";
            this.stop2.Text = "stop";
            this.stop2.Location = new System.Drawing.Point(93, 392);
            this.stop2.Size = new System.Drawing.Size(42, 42);
            this.stop2.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Stopgrey505050;
            this.stop2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stop2.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.stop2.Click += new System.EventHandler(this.stop_Click);
            this.stop2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Stop_MouseDown);
            this.stop2.MouseEnter += new System.EventHandler(this.Stop_MouseEnter);
            this.stop2.MouseLeave += new System.EventHandler(this.Stop_MouseLeave);
            this.stop2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Stop_MouseUp);
            //
            // prev2
            //
            this.prev2.Name = "prev2";
            this.prev2.Tag = "2";
            this.prev2.Text = "prev";
            this.prev2.Location = new System.Drawing.Point(137, 392);
            this.prev2.Size = new System.Drawing.Size(42, 42);
            this.prev2.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Previousgrey505050_new;
            this.prev2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prev2.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.prev2.Click += new System.EventHandler(this.prev_Click);
            this.prev2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Prev_MouseDown);
            this.prev2.MouseEnter += new System.EventHandler(this.Prev_MouseEnter);
            this.prev2.MouseLeave += new System.EventHandler(this.Prev_MouseLeave);
            this.prev2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Prev_MouseUp);
            //
            // next2
            //
            this.next2.Name = "next2";
            this.next2.Tag = "2";
            this.next2.Text = "next";
            this.next2.Location = new System.Drawing.Point(181, 392);
            this.next2.Size = new System.Drawing.Size(42, 42);
            this.next2.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_NextCuegrey505050;
            this.next2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.next2.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.next2.Click += new System.EventHandler(this.next_Click);
            this.next2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Next_MouseDown);
            this.next2.MouseEnter += new System.EventHandler(this.Next_MouseEnter);
            this.next2.MouseLeave += new System.EventHandler(this.Next_MouseLeave);
            this.next2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Next_MouseUP);
            //
            // jump2
            //
            this.jump2.Name = "jump2";
            this.jump2.Tag = "2";
            this.jump2.Text = "jump";
            this.jump2.Location = new System.Drawing.Point(225, 392);
            this.jump2.Size = new System.Drawing.Size(42, 42);
            this.jump2.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_jumptocue_505050;
            this.jump2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jump2.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.jump2.Click += new System.EventHandler(this.jump_Click);
            this.jump2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Jump_MouseDown);
            this.jump2.MouseEnter += new System.EventHandler(this.Jump_MouseEnter);
            this.jump2.MouseLeave += new System.EventHandler(this.Jump_MouseLeave);
            this.jump2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Jump_MouseUP);
            //
            // store2
            //
            this.store2.Name = "store2";
            this.store2.Tag = "2";
            this.store2.Text = "store";
            this.store2.Location = new System.Drawing.Point(269, 392);
            this.store2.Size = new System.Drawing.Size(42, 42);
            this.store2.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_speichern_neu;
            this.store2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.store2.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.store2.Click += new System.EventHandler(this.store_Click);
            this.store2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Store_MouseDown);
            this.store2.MouseEnter += new System.EventHandler(this.Store_MouseEnter);
            this.store2.MouseLeave += new System.EventHandler(this.Store_MouseLeave);
            this.store2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Store_MouseUP);
            //
            // opacity2
            //
            this.opacity2.Name = "opacity2";
            this.opacity2.Tag = "2";
            this.opacity2.Maximum = 100;
            this.opacity2.TickFrequency = 10;
            this.opacity2.Location = new System.Drawing.Point(5, 445);
            this.opacity2.Size = new System.Drawing.Size(200, 45);
            this.opacity2.ValueChanged += new System.EventHandler(this.trackBar11_ValueChanged);
            this.opacity2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Slider_mouse_Down);
            this.opacity2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Slider_mouse_Up);
            this.opacity2.MouseEnter += new System.EventHandler(this.opacity1_MouseEnter);
            //
            // opacity2full
            //
            this.opacity2full.Name = "opacity2full";
            this.opacity2full.Tag = "2";
            this.opacity2full.Text = "full";
            this.opacity2full.Location = new System.Drawing.Point(210, 445);
            this.opacity2full.Size = new System.Drawing.Size(50, 25);
            this.opacity2full.Click += new System.EventHandler(this.opacity1full_Click);
            this.opacity2full.MouseEnter += new System.EventHandler(this.opacity1full_MouseEnter);
            //
            // opacity2black
            //
            this.opacity2black.Name = "opacity2black";
            this.opacity2black.Tag = "2";
            this.opacity2black.Text = "black";
            this.opacity2black.Location = new System.Drawing.Point(262, 445);
            this.opacity2black.Size = new System.Drawing.Size(50, 25);
            this.opacity2black.Click += new System.EventHandler(this.opacity1black_Click);
            this.opacity2black.MouseEnter += new System.EventHandler(this.opacity1full_MouseEnter);
            //
            // trackBar2
            //
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Tag = "2";
            this.trackBar2.Maximum = 10000;
            this.trackBar2.TickFrequency = 1000;
            this.trackBar2.Value = 1000;
            this.trackBar2.Location = new System.Drawing.Point(5, 495);
            this.trackBar2.Size = new System.Drawing.Size(200, 45);
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            //
            // numericUpDown21
            //
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Tag = "2";
            this.numericUpDown21.Maximum = 10000;
            this.numericUpDown21.Value = 1000;
            this.numericUpDown21.Location = new System.Drawing.Point(210, 495);
            this.numericUpDown21.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown21.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            //
            // OverWriteCueState2
            //
            this.OverWriteCueState2.Name = "OverWriteCueState2";
            this.OverWriteCueState2.Text = "overwrite cue state";
            this.OverWriteCueState2.Location = new System.Drawing.Point(5, 550);
            this.OverWriteCueState2.AutoSize = true;
            this.OverWriteCueState2.CheckedChanged += new System.EventHandler(this.OverWriteCueState2_CheckedChanged);
            //
            // pictureBox21
            //
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox21.Location = new System.Drawing.Point(190, 552);
            this.pictureBox21.Size = new System.Drawing.Size(14, 14);
            this.pictureBox21.Visible = false;
            //
            // pictureBox22
            //
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox22.Location = new System.Drawing.Point(210, 552);
            this.pictureBox22.Size = new System.Drawing.Size(14, 14);
            this.pictureBox22.Visible = false;
            //
            // panel3
            //
            this.panel3.Name = "panel3";
            this.panel3.Tag = "3";
            this.panel3.Location = new System.Drawing.Point(670, 80);
            this.panel3.Size = new System.Drawing.Size(320, 600);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // timeline3
            //
            this.timeline3.Name = "timeline3";
            this.timeline3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeline3.Location = new System.Drawing.Point(5, 5);
            this.timeline3.Size = new System.Drawing.Size(280, 21);
            this.timeline3.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.timeline3.MouseEnter += new System.EventHandler(this.timelineEnter);
            //
            // pictureBox113
            //
            this.pictureBox113.Name = "pictureBox113";
            this.pictureBox113.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox113.Location = new System.Drawing.Point(293, 7);
            this.pictureBox113.Size = new System.Drawing.Size(16, 16);
            this.pictureBox113.Visible = false;
            //
            // timelineGrid3
            //
            this.timelineGrid3.Name = "timelineGrid3";
            this.timelineGrid3.Tag = "3";
            this.timelineGrid3.Location = new System.Drawing.Point(5, 32);
            this.timelineGrid3.Size = new System.Drawing.Size(308, 330);
            this.timelineGrid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.timelineGrid3.MultiSelect = false;
            this.timelineGrid3.AllowUserToAddRows = false;
            this.timelineGrid3.AllowUserToDeleteRows = false;
            this.timelineGrid3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.timelineGrid3.BackgroundColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.timelineGrid3.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.timelineGrid3.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.timelineGrid3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.timelineGrid3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgw_MouseDoubleClick);
            this.timelineGrid3.Click += new System.EventHandler(this.dgw_click);
            this.timelineGrid3.MouseEnter += new System.EventHandler(this.datagridview_MouseEnter);
            this.timelineGrid3.Columns.Add("name", "name");
            this.timelineGrid3.Columns.Add("time", "time");
            this.timelineGrid3.Columns.Add(new System.Windows.Forms.DataGridViewComboBoxColumn { Name = "operation", HeaderText = "operation", Items = { "Play", "Pause", "Stop", "Jump" } });
            this.timelineGrid3.Columns.Add("jump", "jump target");
            this.timelineGrid3.Columns["name"].ReadOnly = this.timelineGrid3.Columns["time"].ReadOnly = this.timelineGrid3.Columns["jump"].ReadOnly = true;
            //
            // label9
            //
            this.label9.Name = "label9";
            this.label9.Text = "00:00:00:00";
            this.label9.Location = new System.Drawing.Point(5, 368);
            this.label9.AutoSize = true;
            //
            // label11
            //
            this.label11.Name = "label11";
            this.label11.Text = "00:00:00:00";
            this.label11.Location = new System.Drawing.Point(160, 368);
            this.label11.AutoSize = true;
            //
            // play3
            //
            this.play3.Name = "play3";
            this.play3.Tag = "3";
            this.play3.Text = "play";
            this.play3.Location = new System.Drawing.Point(5, 392);
            this.play3.Size = new System.Drawing.Size(42, 42);
            this.play3.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Play_newNew;
            this.play3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.play3.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.play3.Click += new System.EventHandler(this.play_Click);
            this.play3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Play_MouseDown);
            this.play3.MouseEnter += new System.EventHandler(this.Play_MouseEnter);
            this.play3.MouseLeave += new System.EventHandler(this.Play_MouseLeave);
            this.play3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Play_MouseUp);
            //
            // pause3
            //
            this.pause3.Name = "pause3";
            this.pause3.Tag = "3";
            this.pause3.Text = "pause";
            this.pause3.Location = new System.Drawing.Point(49, 392);
            this.pause3.Size = new System.Drawing.Size(42, 42);
            this.pause3.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_pausegrey505050_251x251_0016;
            this.pause3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pause3.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.pause3.Click += new System.EventHandler(this.pause_Click);
            this.pause3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pause_MouseDown);
            this.pause3.MouseEnter += new System.EventHandler(this.Pause_MouseEnter);
            this.pause3.MouseLeave += new System.EventHandler(this.Pause_MouseLeave);
            this.pause3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pause_MouseUP);
            //
            // stop3
            //
            this.stop3.Name = "stop3";
            this.stop3.Tag = "3";
            this.stop3.Text = "stop";
            this.stop3.Location = new System.Drawing.Point(93, 392);
            this.stop3.Size = new System.Drawing.Size(42, 42);
            this.stop3.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Stopgrey505050;
            this.stop3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stop3.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.stop3.Click += new System.EventHandler(this.stop_Click);
            this.stop3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Stop_MouseDown);
            this.stop3.MouseEnter += new System.EventHandler(this.Stop_MouseEnter);
            this.stop3.MouseLeave += new System.EventHandler(this.Stop_MouseLeave);
            this.stop3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Stop_MouseUp);
            //
            // prev3
            //
            this.prev3.Name = "prev3";
            this.prev3.Tag = "3";
            this.prev3.Text = "prev";
            this.prev3.Location = new System.Drawing.Point(137, 392);
            this.prev3.Size = new System.Drawing.Size(42, 42);
            this.prev3.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_Previousgrey505050_new;
            this.prev3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prev3.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.prev3.Click += new System.EventHandler(this.prev_Click);
            this.prev3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Prev_MouseDown);
            this.prev3.MouseEnter += new System.EventHandler(this.Prev_MouseEnter);
            this.prev3.MouseLeave += new System.EventHandler(this.Prev_MouseLeave);
            this.prev3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Prev_MouseUp);
            //
            // next3
            //
            this.next3.Name = "next3";
            this.next3.Tag = "3";
            this.next3.Text = "next";
            this.next3.Location = new System.Drawing.Point(181, 392);
            this.next3.Size = new System.Drawing.Size(42, 42);
            this.next3.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_NextCuegrey505050;
            this.next3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.next3.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.next3.Click += new System.EventHandler(this.next_Click);
            this.next3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Next_MouseDown);
            this.next3.MouseEnter += new System.EventHandler(this.Next_MouseEnter);
            this.next3.MouseLeave += new System.EventHandler(this.Next_MouseLeave);
            this.next3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Next_MouseUP);
            //
            // jump3
            //
            this.jump3.Name = "jump3";
            this.jump3.Tag = "3";
            this.jump3.Text = "jump";
            this.jump3.Location = new System.Drawing.Point(225, 392);
            this.jump3.Size = new System.Drawing.Size(42, 42);
            this.jump3.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_jumptocue_505050;
            this.jump3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jump3.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.jump3.Click += new System.EventHandler(this.jump_Click);
            this.jump3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Jump_MouseDown);
            this.jump3.MouseEnter += new System.EventHandler(this.Jump_MouseEnter);
            this.jump3.MouseLeave += new System.EventHandler(this.Jump_MouseLeave);
            this.jump3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Jump_MouseUP);
            //
            // store3
            //
            this.store3.Name = "store3";
            this.store3.Tag = "3";
            this.store3.Text = "store";
            this.store3.Location = new System.Drawing.Point(269, 392);
            this.store3.Size = new System.Drawing.Size(42, 42);
            this.store3.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_speichern_neu;
            this.store3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.store3.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.store3.Click += new System.EventHandler(this.store_Click);
            this.store3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Store_MouseDown);
            this.store3.MouseEnter += new System.EventHandler(this.Store_MouseEnter);
            this.store3.MouseLeave += new System.EventHandler(this.Store_MouseLeave);
            this.store3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Store_MouseUP);
            //
            // opacity3
            //
            this.opacity3.Name = "opacity3";
            this.opacity3.Tag = "3";
            this.opacity3.Maximum = 100;
            this.opacity3.TickFrequency = 10;
            this.opacity3.Location = new System.Drawing.Point(5, 445);
            this.opacity3.Size = new System.Drawing.Size(200, 45);
            this.opacity3.ValueChanged += new System.EventHandler(this.trackBar11_ValueChanged);
            this.opacity3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Slider_mouse_Down);
            this.opacity3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Slider_mouse_Up);
            this.opacity3.MouseEnter += new System.EventHandler(this.opacity1_MouseEnter);
            //
            // opacity3full
            //
            this.opacity3full.Name = "opacity3full";
            this.opacity3full.Tag = "3";
            this.opacity3full.Text = "full";
            this.opacity3full.Location = new System.Drawing.Point(210, 445);
            this.opacity3full.Size = new System.Drawing.Size(50, 25);
            this.opacity3full.Click += new System.EventHandler(this.opacity1full_Click);
            this.opacity3full.MouseEnter += new System.EventHandler(this.opacity1full_MouseEnter);
            //
            // opacity3black
            //
            this.opacity3black.Name = "opacity3black";
            this.opacity3black.Tag = "3";
            this.opacity3black.Text = "black";
            this.opacity3black.Location = new System.Drawing.Point(262, 445);
            this.opacity3black.Size = new System.Drawing.Size(50, 25);
            this.opacity3black.Click += new System.EventHandler(this.opacity1black_Click);
            this.opacity3black.MouseEnter += new System.EventHandler(this.opacity1full_MouseEnter);
            //
            // trackBar3
            //
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Tag = "3";
            this.trackBar3.Maximum = 10000;
            this.trackBar3.TickFrequency = 1000;
            this.trackBar3.Value = 1000;
            this.trackBar3.Location = new System.Drawing.Point(5, 495);
            this.trackBar3.Size = new System.Drawing.Size(200, 45);
            this.trackBar3.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            //
            // numericUpDown31
            //
            this.numericUpDown31.Name = "numericUpDown31";
            this.numericUpDown31.Tag = "3";
            this.numericUpDown31.Maximum = 10000;
            this.numericUpDown31.Value = 1000;
            this.numericUpDown31.Location = new System.Drawing.Point(210, 495);
            this.numericUpDown31.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown31.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            //
            // OverWriteCueState3
            //
            this.OverWriteCueState3.Name = "OverWriteCueState3";
            this.OverWriteCueState3.Text = "overwrite cue state";
            this.OverWriteCueState3.Location = new System.Drawing.Point(5, 550);
            this.OverWriteCueState3.AutoSize = true;
            this.OverWriteCueState3.CheckedChanged += new System.EventHandler(this.OverWriteCueState3_CheckedChanged);
            //
            // pictureBox31
            //
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox31.Location = new System.Drawing.Point(190, 552);
            this.pictureBox31.Size = new System.Drawing.Size(14, 14);
            this.pictureBox31.Visible = false;
            //
            // pictureBox32
            //
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.BackColor = System.Drawing.Color.FromArgb(255, 220, 0);
            this.pictureBox32.Location = new System.Drawing.Point(210, 552);
            this.pictureBox32.Size = new System.Drawing.Size(14, 14);
            this.pictureBox32.Visible = false;
            //
            // ipAdress
            //
            this.ipAdress.Name = "ipAdress";
            this.ipAdress.Text = "127.0.0.1";
            this.ipAdress.Location = new System.Drawing.Point(10, 10);
            this.ipAdress.Size = new System.Drawing.Size(110, 20);
            this.ipAdress.MouseEnter += new System.EventHandler(this.ipEnter);
            //
            // numericUpDown1
            //
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Maximum = 65535;
            this.numericUpDown1.Value = 5005;
            this.numericUpDown1.Location = new System.Drawing.Point(125, 10);
            this.numericUpDown1.Size = new System.Drawing.Size(65, 20);
            //
            // connect
            //
            this.connect.Name = "connect";
            this.connect.Text = "connect";
            this.connect.Location = new System.Drawing.Point(195, 8);
            this.connect.Size = new System.Drawing.Size(110, 25);
            this.connect.Click += new System.EventHandler(this.connect_Click);
            this.connect.MouseEnter += new System.EventHandler(this.connectEnter);
            //
            // reload
            //
            this.reload.Name = "reload";
            this.reload.Text = "reload";
            this.reload.Location = new System.Drawing.Point(310, 8);
            this.reload.Size = new System.Drawing.Size(60, 25);
            this.reload.BackgroundImage = global::Pixera_JSON_.Properties.Resources.ver4_reload_final_251x251_reload_grau_new2;
            this.reload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.reload.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.reload.Click += new System.EventHandler(this.reload_Click);
            this.reload.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Reload_MouseDown);
            this.reload.MouseEnter += new System.EventHandler(this.Reload_MouseEnter);
            this.reload.MouseLeave += new System.EventHandler(this.Reload_MouseLeave);
            this.reload.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Reload_MouseUP);
            //
            // error
            //
            this.error.Name = "error";
            this.error.Text = "connection error";
            this.error.ForeColor = System.Drawing.Color.Red;
            this.error.Location = new System.Drawing.Point(375, 12);
            this.error.AutoSize = true;
            this.error.Visible = false;
            //
            // backupCheckbox
            //
            this.backupCheckbox.Name = "backupCheckbox";
            this.backupCheckbox.Text = "backup";
            this.backupCheckbox.Location = new System.Drawing.Point(480, 10);
            this.backupCheckbox.AutoSize = true;
            this.backupCheckbox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            //
            // label16
            //
            this.label16.Name = "label16";
            this.label16.Text = "backup ip";
            this.label16.Location = new System.Drawing.Point(560, 12);
            this.label16.AutoSize = true;
            this.label16.Visible = false;
            //
            // ipAdressBackup
            //
            this.ipAdressBackup.Name = "ipAdressBackup";
            this.ipAdressBackup.Text = "127.0.0.1";
            this.ipAdressBackup.Location = new System.Drawing.Point(625, 10);
            this.ipAdressBackup.Size = new System.Drawing.Size(110, 20);
            this.ipAdressBackup.Visible = false;
            this.ipAdressBackup.MouseEnter += new System.EventHandler(this.ipEnter);
            //
            // label17
            //
            this.label17.Name = "label17";
            this.label17.Text = "port";
            this.label17.Location = new System.Drawing.Point(740, 12);
            this.label17.AutoSize = true;
            this.label17.Visible = false;
            //
            // numericUpDown2
            //
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Maximum = 65535;
            this.numericUpDown2.Value = 5006;
            this.numericUpDown2.Location = new System.Drawing.Point(775, 10);
            this.numericUpDown2.Size = new System.Drawing.Size(65, 20);
            this.numericUpDown2.Visible = false;
            //
            // errorBackup
            //
            this.errorBackup.Name = "errorBackup";
            this.errorBackup.Text = "backup connection error";
            this.errorBackup.ForeColor = System.Drawing.Color.Red;
            this.errorBackup.Location = new System.Drawing.Point(845, 12);
            this.errorBackup.AutoSize = true;
            this.errorBackup.Visible = false;
            //
            // shortkeys
            //
            this.shortkeys.Name = "shortkeys";
            this.shortkeys.Text = "short keys";
            this.shortkeys.Location = new System.Drawing.Point(10, 45);
            this.shortkeys.AutoSize = true;
            this.shortkeys.CheckedChanged += new System.EventHandler(this.shortkeys_CheckedChanged);
            //
            // always_top
            //
            this.always_top.Name = "always_top";
            this.always_top.Text = "always on top";
            this.always_top.Location = new System.Drawing.Point(110, 45);
            this.always_top.AutoSize = true;
            this.always_top.CheckedChanged += new System.EventHandler(this.ontop_CheckedChanged);
            //
            // oscMessage
            //
            this.oscMessage.Name = "oscMessage";
            this.oscMessage.Text = "/osc/";
            this.oscMessage.ContextMenuStrip = this.contextMenuStrip1;
            this.oscMessage.Location = new System.Drawing.Point(230, 47);
            this.oscMessage.Size = new System.Drawing.Size(560, 20);
            //
            // button3
            //
            this.button3.Name = "button3";
            this.button3.Text = "help";
            this.button3.Location = new System.Drawing.Point(800, 42);
            this.button3.Size = new System.Drawing.Size(60, 25);
            this.button3.Click += new System.EventHandler(this.button3_Click_2);
            //
            // closeTime
            //
            this.closeTime.Name = "closeTime";
            this.closeTime.Text = "3600";
            this.closeTime.Location = new System.Drawing.Point(870, 44);
            this.closeTime.Size = new System.Drawing.Size(60, 20);
            //
            // panel5
            //
            this.panel5.Name = "panel5";
            this.panel5.Location = new System.Drawing.Point(1000, 80);
            this.panel5.Size = new System.Drawing.Size(260, 600);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.MouseHover += new System.EventHandler(this.panel5_MouseHover);
            this.panel5.MouseLeave += new System.EventHandler(this.panel5_MouseLeave);
            //
            // timelines_scrollbar
            //
            this.timelines_scrollbar.Name = "timelines_scrollbar";
            this.timelines_scrollbar.Dock = System.Windows.Forms.DockStyle.Right;
            this.timelines_scrollbar.Maximum = 0;
            this.timelines_scrollbar.LargeChange = 1;
            this.timelines_scrollbar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.timelines_Scroll);
            this.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.timeline1);
            this.panel1.Controls.Add(this.pictureBox111);
            this.panel1.Controls.Add(this.timelineGrid1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.play1);
            this.panel1.Controls.Add(this.pause1);
            this.panel1.Controls.Add(this.stop1);
            this.panel1.Controls.Add(this.prev1);
            this.panel1.Controls.Add(this.next1);
            this.panel1.Controls.Add(this.jump1);
            this.panel1.Controls.Add(this.store1);
            this.panel1.Controls.Add(this.opacity1);
            this.panel1.Controls.Add(this.opacity1full);
            this.panel1.Controls.Add(this.opacity1black);
            this.panel1.Controls.Add(this.trackBar1);
            this.panel1.Controls.Add(this.numericUpDown11);
            this.panel1.Controls.Add(this.OverWriteCueState1);
            this.panel1.Controls.Add(this.pictureBox11);
            this.panel1.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.panel2);
            this.panel2.Controls.Add(this.timeline2);
            this.panel2.Controls.Add(this.pictureBox112);
            this.panel2.Controls.Add(this.timelineGrid2);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.play2);
            this.panel2.Controls.Add(this.pause2);
            this.panel2.Controls.Add(this.stop2);
            this.panel2.Controls.Add(this.prev2);
            this.panel2.Controls.Add(this.next2);
            this.panel2.Controls.Add(this.jump2);
            this.panel2.Controls.Add(this.store2);
            this.panel2.Controls.Add(this.opacity2);
            this.panel2.Controls.Add(this.opacity2full);
            this.panel2.Controls.Add(this.opacity2black);
            this.panel2.Controls.Add(this.trackBar2);
            this.panel2.Controls.Add(this.numericUpDown21);
            this.panel2.Controls.Add(this.OverWriteCueState2);
            this.panel2.Controls.Add(this.pictureBox21);
            this.panel2.Controls.Add(this.pictureBox22);
            this.Controls.Add(this.panel3);
            this.panel3.Controls.Add(this.timeline3);
            this.panel3.Controls.Add(this.pictureBox113);
            this.panel3.Controls.Add(this.timelineGrid3);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.play3);
            this.panel3.Controls.Add(this.pause3);
            this.panel3.Controls.Add(this.stop3);
            this.panel3.Controls.Add(this.prev3);
            this.panel3.Controls.Add(this.next3);
            this.panel3.Controls.Add(this.jump3);
            this.panel3.Controls.Add(this.store3);
            this.panel3.Controls.Add(this.opacity3);
            this.panel3.Controls.Add(this.opacity3full);
            this.panel3.Controls.Add(this.opacity3black);
            this.panel3.Controls.Add(this.trackBar3);
            this.panel3.Controls.Add(this.numericUpDown31);
            this.panel3.Controls.Add(this.OverWriteCueState3);
            this.panel3.Controls.Add(this.pictureBox31);
            this.panel3.Controls.Add(this.pictureBox32);
            this.Controls.Add(this.ipAdress);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.connect);
            this.Controls.Add(this.reload);
            this.Controls.Add(this.error);
            this.Controls.Add(this.backupCheckbox);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.ipAdressBackup);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.numericUpDown2);
            this.Controls.Add(this.errorBackup);
            this.Controls.Add(this.shortkeys);
            this.Controls.Add(this.always_top);
            this.Controls.Add(this.oscMessage);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.closeTime);
            this.Controls.Add(this.panel5);
            this.panel5.Controls.Add(this.timelines_scrollbar);
            //
            // timer1
            //
            this.timer1.Interval = 1000;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // timer4
            //
            this.timer4.Interval = 200;
            this.timer4.Enabled = false;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            //
            // fadeTimer
            //
            this.fadeTimer.Interval = 16;
            this.fadeTimer.Enabled = true;
            this.fadeTimer.Tick += new System.EventHandler(this.fadeTimer_Tick);
            //
            // Form1
            //
            this.Text = "Control panel";
            this.ClientSize = new System.Drawing.Size(1270, 690);
            this.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownHandler);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form_MouseWheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
