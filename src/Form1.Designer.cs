namespace DalteNex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.btneditStart = new System.Windows.Forms.Button();
            this.btnEditEnd = new System.Windows.Forms.Button();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.btnPreStart = new System.Windows.Forms.Button();
            this.btnNextStart = new System.Windows.Forms.Button();
            this.btnPreEnd = new System.Windows.Forms.Button();
            this.btnNextEnd = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnAddRow = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSubtileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRowHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVideoDialog = new System.Windows.Forms.OpenFileDialog();
            this.openSubtitleDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveSubtitleDialog = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtSubtitle = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(12, 24);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(400, 300);
            this.axWindowsMediaPlayer1.TabIndex = 0;
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSubtitle.Location = new System.Drawing.Point(12, 222);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(400, 40);
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btneditStart
            // 
            this.btneditStart.Location = new System.Drawing.Point(418, 42);
            this.btneditStart.Name = "btneditStart";
            this.btneditStart.Size = new System.Drawing.Size(90, 23);
            this.btneditStart.TabIndex = 2;
            this.btneditStart.Text = "Edit Start";
            this.btneditStart.UseVisualStyleBackColor = true;
            this.btneditStart.Click += new System.EventHandler(this.btneditStart_Click);
            // 
            // btnEditEnd
            // 
            this.btnEditEnd.Location = new System.Drawing.Point(418, 96);
            this.btnEditEnd.Name = "btnEditEnd";
            this.btnEditEnd.Size = new System.Drawing.Size(90, 23);
            this.btnEditEnd.TabIndex = 3;
            this.btnEditEnd.Text = "Edit End";
            this.btnEditEnd.UseVisualStyleBackColor = true;
            this.btnEditEnd.Click += new System.EventHandler(this.btnEditEnd_Click);
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(514, 98);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(100, 20);
            this.txtEnd.TabIndex = 4;
            this.txtEnd.TextChanged += new System.EventHandler(this.txtEnd_TextChanged);
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(514, 44);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(100, 20);
            this.txtStart.TabIndex = 4;
            this.txtStart.TextChanged += new System.EventHandler(this.txtStart_TextChanged);
            // 
            // btnPreStart
            // 
            this.btnPreStart.Location = new System.Drawing.Point(620, 44);
            this.btnPreStart.Name = "btnPreStart";
            this.btnPreStart.Size = new System.Drawing.Size(23, 23);
            this.btnPreStart.TabIndex = 2;
            this.btnPreStart.Text = "<";
            this.btnPreStart.UseVisualStyleBackColor = true;
            this.btnPreStart.Click += new System.EventHandler(this.btnPreStart_Click);
            // 
            // btnNextStart
            // 
            this.btnNextStart.Location = new System.Drawing.Point(649, 44);
            this.btnNextStart.Name = "btnNextStart";
            this.btnNextStart.Size = new System.Drawing.Size(23, 23);
            this.btnNextStart.TabIndex = 2;
            this.btnNextStart.Text = ">";
            this.btnNextStart.UseVisualStyleBackColor = true;
            this.btnNextStart.Click += new System.EventHandler(this.btnNextStart_Click);
            // 
            // btnPreEnd
            // 
            this.btnPreEnd.Location = new System.Drawing.Point(620, 97);
            this.btnPreEnd.Name = "btnPreEnd";
            this.btnPreEnd.Size = new System.Drawing.Size(23, 23);
            this.btnPreEnd.TabIndex = 2;
            this.btnPreEnd.Text = "<";
            this.btnPreEnd.UseVisualStyleBackColor = true;
            this.btnPreEnd.Click += new System.EventHandler(this.btnPreEnd_Click);
            // 
            // btnNextEnd
            // 
            this.btnNextEnd.Location = new System.Drawing.Point(649, 97);
            this.btnNextEnd.Name = "btnNextEnd";
            this.btnNextEnd.Size = new System.Drawing.Size(23, 23);
            this.btnNextEnd.TabIndex = 2;
            this.btnNextEnd.Text = ">";
            this.btnNextEnd.UseVisualStyleBackColor = true;
            this.btnNextEnd.Click += new System.EventHandler(this.btnNextEnd_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown1.Location = new System.Drawing.Point(620, 73);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(52, 20);
            this.numericUpDown1.TabIndex = 5;
            this.numericUpDown1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 332);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(660, 217);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnAdded);
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragDrop);
            this.dataGridView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragEnter);
            // 
            // btnAddRow
            // 
            this.btnAddRow.Location = new System.Drawing.Point(418, 148);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(90, 23);
            this.btnAddRow.TabIndex = 7;
            this.btnAddRow.Text = "Add Row";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.subtitleToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(684, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openVideoToolStripMenuItem,
            this.openSubtitleToolStripMenuItem,
            this.saveSubtileToolStripMenuItem,
            this.newSubtitleToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openVideoToolStripMenuItem
            // 
            this.openVideoToolStripMenuItem.Name = "openVideoToolStripMenuItem";
            this.openVideoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openVideoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.openVideoToolStripMenuItem.Text = "Open Video";
            this.openVideoToolStripMenuItem.Click += new System.EventHandler(this.openVideoToolStripMenuItem_Click);
            // 
            // openSubtitleToolStripMenuItem
            // 
            this.openSubtitleToolStripMenuItem.Name = "openSubtitleToolStripMenuItem";
            this.openSubtitleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.O)));
            this.openSubtitleToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.openSubtitleToolStripMenuItem.Text = "Open Subtitle";
            this.openSubtitleToolStripMenuItem.Click += new System.EventHandler(this.openSubtitleToolStripMenuItem_Click);
            // 
            // saveSubtileToolStripMenuItem
            // 
            this.saveSubtileToolStripMenuItem.Name = "saveSubtileToolStripMenuItem";
            this.saveSubtileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveSubtileToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.saveSubtileToolStripMenuItem.Text = "Save Subtile";
            this.saveSubtileToolStripMenuItem.Click += new System.EventHandler(this.saveSubtileToolStripMenuItem_Click);
            // 
            // newSubtitleToolStripMenuItem
            // 
            this.newSubtitleToolStripMenuItem.Name = "newSubtitleToolStripMenuItem";
            this.newSubtitleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newSubtitleToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.newSubtitleToolStripMenuItem.Text = "New Subtitle";
            this.newSubtitleToolStripMenuItem.Click += new System.EventHandler(this.newSubtitleToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // subtitleToolStripMenuItem
            // 
            this.subtitleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForErrorToolStripMenuItem,
            this.addRowHereToolStripMenuItem,
            this.delayToolStripMenuItem});
            this.subtitleToolStripMenuItem.Name = "subtitleToolStripMenuItem";
            this.subtitleToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.subtitleToolStripMenuItem.Text = "Subtitle";
            // 
            // checkForErrorToolStripMenuItem
            // 
            this.checkForErrorToolStripMenuItem.Name = "checkForErrorToolStripMenuItem";
            this.checkForErrorToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.checkForErrorToolStripMenuItem.Text = "Check for Error";
            this.checkForErrorToolStripMenuItem.Click += new System.EventHandler(this.checkForErrorToolStripMenuItem_Click);
            // 
            // addRowHereToolStripMenuItem
            // 
            this.addRowHereToolStripMenuItem.Name = "addRowHereToolStripMenuItem";
            this.addRowHereToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.addRowHereToolStripMenuItem.Text = "Add row here";
            this.addRowHereToolStripMenuItem.Click += new System.EventHandler(this.addRowHereToolStripMenuItem_Click);
            // 
            // delayToolStripMenuItem
            // 
            this.delayToolStripMenuItem.Name = "delayToolStripMenuItem";
            this.delayToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.delayToolStripMenuItem.Text = "Delay";
            this.delayToolStripMenuItem.Click += new System.EventHandler(this.delayToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tipsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // tipsToolStripMenuItem
            // 
            this.tipsToolStripMenuItem.Name = "tipsToolStripMenuItem";
            this.tipsToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.tipsToolStripMenuItem.Text = "Tips";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // openVideoDialog
            // 
            this.openVideoDialog.Filter = "MP4 Files|*.mp4|AVI Files|*.avi|MPG Files|*.mpg|All Files|*.*||";
            this.openVideoDialog.Title = "Open Video";
            // 
            // openSubtitleDialog
            // 
            this.openSubtitleDialog.FileName = "openSubtitleDialog";
            this.openSubtitleDialog.Filter = "SRT File|*.srt";
            this.openSubtitleDialog.Title = "Open Subtitle file";
            // 
            // saveSubtitleDialog
            // 
            this.saveSubtitleDialog.Filter = "Subtitle File|*.srt";
            this.saveSubtitleDialog.Title = "Save Subtitle";
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtSubtitle
            // 
            this.txtSubtitle.Location = new System.Drawing.Point(418, 178);
            this.txtSubtitle.Multiline = true;
            this.txtSubtitle.Name = "txtSubtitle";
            this.txtSubtitle.Size = new System.Drawing.Size(254, 146);
            this.txtSubtitle.TabIndex = 9;
            this.txtSubtitle.TextChanged += new System.EventHandler(this.txtSubtitle_TextChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.txtSubtitle);
            this.Controls.Add(this.btnAddRow);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.btnEditEnd);
            this.Controls.Add(this.btnNextEnd);
            this.Controls.Add(this.btnNextStart);
            this.Controls.Add(this.btnPreEnd);
            this.Controls.Add(this.btnPreStart);
            this.Controls.Add(this.btneditStart);
            this.Controls.Add(this.lblSubtitle);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Renvato Subtitle Maker";
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Button btneditStart;
        private System.Windows.Forms.Button btnEditEnd;
        private System.Windows.Forms.TextBox txtEnd;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.Button btnPreStart;
        private System.Windows.Forms.Button btnNextStart;
        private System.Windows.Forms.Button btnPreEnd;
        private System.Windows.Forms.Button btnNextEnd;
        /// <summary>
        /// Step in milliseconds for the four nudge buttons. The designer limits it to 10..999 with
        /// 100 as the default, so a nudge never moves a time by less than the 10 ms gap used
        /// elsewhere.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        /// <summary>
        /// Read-only, full-row, single selection: handlers read SelectedCells[0..3] as the Num,
        /// Start, End and Text cells of one row, and edits go through the text boxes. AllowDrop
        /// lets subtitle files be dropped onto it.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnAddRow;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openVideoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSubtitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSubtileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subtitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Its FileName also seeds the default name of the saved subtitle file.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openVideoDialog;
        private System.Windows.Forms.OpenFileDialog openSubtitleDialog;
        private System.Windows.Forms.SaveFileDialog saveSubtitleDialog;
        /// <summary>
        /// Ticks every 10 ms, only while the player reports playing, to refresh the subtitle label.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox txtSubtitle;
        private System.Windows.Forms.ToolStripMenuItem addRowHereToolStripMenuItem;
       


        private System.Windows.Forms.ToolStripMenuItem newSubtitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delayToolStripMenuItem;
        
       
    }
}
