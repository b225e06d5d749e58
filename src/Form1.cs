using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;


namespace DalteNex
{
    public partial class Form1 : Form
    {

        #region constructor and open video and initilize datatable

        //inilialiase table  
        DataTable table = new DataTable();
        //constructor do initilise form and then open video
        public Form1()
        {
            // The table is bound to the grid here, before the video dialog opens. Every handler
            // reads columns by position: 0 Num, 1 Start, 2 End, 3 Text.
            InitializeComponent();
            initializeDataTable();
            openvideo();
            lblSubtitle.Text = "";
        }
        /// <summary>
        /// initilize table witha all column and then sets the datasource to gridview
        /// </summary>
        private void initializeDataTable()
        {
            // Start and End are strings shaped hh:mm:ss,fff, e.g. 00:01:05,120. They are compared
            // as strings elsewhere, which matches time order only while every value keeps this
            // zero-padded 12-character form.
            DataColumn column = new DataColumn();
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = "Num";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Start";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "End";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Text";
            table.Columns.Add(column);
            
            dataGridView1.DataSource = table;
            dataGridView1.Columns[0].Width = 50;
            dataGridView1.Columns[1].Width = 100;
            dataGridView1.Columns[2].Width = 100;
            dataGridView1.Columns[3].Width = 410;
        }
        //open video and play from beginning
       private void openvideo()
        {
           
            if (openVideoDialog.ShowDialog() == DialogResult.OK)
            {
                axWindowsMediaPlayer1.URL = openVideoDialog.FileName;
                // Setting URL starts playback by default. Stopping leaves the new video at its
                // beginning until the user plays it.
                axWindowsMediaPlayer1.Ctlcontrols.stop();
            }
            else
            {
                // On cancel the player keeps whatever it had loaded before.
                MessageBox.Show("Can not open File");
            }

        }

        #endregion

        #region tableschanges and add row and edit row
        
        /// <summary>
        /// addrow with number 10 ms gap start and end
        /// </summary> 
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            //set values
            DataRow newrow = table.NewRow();
            // New rows are always appended, so the number is the count plus one.
            newrow[0] = table.Rows.Count + 1;//set No.
            TimeSpan t = getcurrenttime();
            //for first
            if (t.Ticks == 0)
            {
                // The first line starts at 10 ms at the earliest, never at zero.
                t = new TimeSpan(0,0,0,0,10);
            }
            if (table.Rows.Count > 0)
            {
                //if lesser that last end 
                if (t.ToString().Replace('.', ',').CompareTo(table.Rows[table.Rows.Count - 1][2].ToString()) < 0)
                {
                    // A new line never starts before the previous line's end. Both texts begin
                    // with zero-padded hh:mm:ss, so the string comparison follows time order.
                    t = converttotimespan(table.Rows[table.Rows.Count - 1][2].ToString());
                }
                //change last end if on equal
                if (table.Rows[table.Rows.Count - 1][1].ToString() == table.Rows[table.Rows.Count - 1][2].ToString() || alsoChangeEnd && alsoChangeStart)
                {
                    // The previous line is closed at the new start only if its end still equals
                    // its start, or if no end has been set by hand since the last add.
                    table.Rows[table.Rows.Count - 1][2]=t.ToString(@"hh\:mm\:ss\,fff");
                }
                //add 10 milisecond is start and end is same
                if (t.ToString(@"hh\:mm\:ss\,fff") == table.Rows[table.Rows.Count - 1][2].ToString())
                {
                    // Keep a 10 ms gap so the two lines never share a boundary. Example: previous
                    // end 00:00:05,000 and player at 4.2 s gives a start of 00:00:05,010.
                    TimeSpan plus = new TimeSpan(0, 0, 0, 0, 10);
                    t = t.Add(plus);
                }
            }
            // TimeSpan 00:00:05.0100000 is written "00:00:05,010". The line starts with zero
            // length; its end is set later.
            newrow[1] = t.ToString(@"hh\:mm\:ss\,fff");//start
            newrow[2] = t.ToString(@"hh\:mm\:ss\,fff");//end
            try
            {
                // Clipboard access throws ExternalException when another process holds the
                // clipboard, and ThreadStateException off an STA thread. A marker text is stored
                // instead.
                newrow[3] = Clipboard.GetText().Trim();
            }
            catch (ExternalException efe)
            {
                newrow[3] = "RunTime Exception";
            }
            catch (System.Threading.ThreadStateException e1)
            {
                newrow[3] = "Threading Exception";
            }
            //addrow ui
            table.Rows.Add(newrow);
            //focus new rwo
            dataGridView1.Rows[table.Rows.Count - 1].Selected = true;
            // Selecting the new row fires SelectionChanged. That rewrites txtEnd and clears
            // alsoChangeEnd through txtEnd_TextChanged, so the flags are reset at the end.
            dataGridView1.CurrentCell = dataGridView1.Rows[table.Rows.Count - 1].Cells[0];
            //seek to current time
            TimeSpan ts = converttotimespan(dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[1].Value.ToString());
            // The player position is in seconds. Example: 00:01:05,120 gives 65.12.
            double d = ts.Hours * 3600 + ts.Minutes * 60 + ts.Seconds + ts.Milliseconds / 1000.0;
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = d;
            axWindowsMediaPlayer1.Ctlcontrols.play();
            //restore to default
            alsoChangeEnd = true;
            alsoChangeStart = true;

        }
        //get current time of the player
        private TimeSpan getcurrenttime()
        {
            return convertdoubletotime(axWindowsMediaPlayer1.Ctlcontrols.currentPosition);
        }
        //convert double to timespan
        private TimeSpan convertdoubletotime(double d)
        {
            // Example: 3725.25 gives 1 h, 2 min, 5 s.
            int hours = (int)d / 3600;
            int minutes = (int)(d - hours * 3600) / 60;
            int seconds = (int)(d - hours * 3600) - minutes * 60;
            int mili;
            try
            {
                // Milliseconds are the first three digits of the fraction: 9.5 gives 500.
                mili = (int)((decimal)d * 1000 % 1000);
            }
            catch (ArgumentOutOfRangeException oor)
            {
                mili = 0;
            }
            string s = hours.ToString("D2") + ":" + minutes.ToString("D2") + ":" + seconds.ToString("D2") + "." + mili.ToString("D3");
            // The date is only a carrier and is discarded. Only the time of day is returned, so
            // the result stays under 24 hours.
            DateTime dt = Convert.ToDateTime("1/2/0001 " + s + " AM");
            return dt.TimeOfDay;
        }
        //show values of the selected row on selection change
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Filling the three text boxes fires their TextChanged handlers. They write the same
            // values back into the row and clear alsoChangeEnd. Under Mono the event also comes
            // with no row selected, and for a row whose data is already removed; both are skipped.
            if (dataGridView1.SelectedRows.Count == 1 && dataGridView1.SelectedRows[0].DataBoundItem != null)
            {
                //show value
                txtStart.Text = dataGridView1.SelectedCells[1].Value.ToString();
                txtEnd.Text = dataGridView1.SelectedCells[2].Value.ToString();
                txtSubtitle.Text = dataGridView1.SelectedCells[3].Value.ToString();
                
            }
        }
       
        //if we want end and start and text should change
        //start change not 
        //end not change
        private bool alsoChangeEnd = true;
        /// <summary>
        /// alsoChangeEnd goes false on any change to txtEnd. Adding a row or pressing the
        /// start-back button sets it true again.
        /// </summary>
        private bool alsoChangeStart = true;
        /// <summary>
        /// The grid is read-only; all edits reach the row through these text boxes, without
        /// validation. Format problems surface in the error check.
        /// </summary>
        private void txtStart_TextChanged(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedCells.Count > 0)
                dataGridView1.SelectedCells[1].Value = txtStart.Text;
        }
        private void txtEnd_TextChanged(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedCells.Count > 0)
                dataGridView1.SelectedCells[2].Value = txtEnd.Text;
            alsoChangeEnd = false;
        }
        private void txtSubtitle_TextChanged(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedCells.Count > 0)
                dataGridView1.SelectedCells[3].Value = txtSubtitle.Text;
        }

        //timespan converter
        private TimeSpan converttotimespan(String s)
        {
            // Takes the stored hh:mm:ss,fff form. The comma is turned back into a dot for parsing.
            DateTime dt= Convert.ToDateTime("1/2/0001 " +s.Replace(',','.')  + " AM");
            return dt.TimeOfDay;
        }

        /// <summary>
        /// Button Pre Start decrease start of current subtitile by milisecond given and keep end of above before it
        /// </summary> 
        private void btnPreStart_Click(object sender, EventArgs e)
        {
            // The start moves back by the step value, but only while the result stays above 10 ms;
            // else nothing changes.
            TimeSpan ts = converttotimespan(dataGridView1.SelectedCells[1].Value.ToString());
            TimeSpan minimum = new TimeSpan(0, 0, 0, 0, 10);
            TimeSpan change = new TimeSpan(0, 0, 0, 0, (int)(numericUpDown1.Value));
            alsoChangeEnd = true;
            //change particular start value
            ts = ts.Subtract(change);
            if (ts > minimum)
            {
                txtStart.Text = ts.ToString(@"hh\:mm\:ss\,fff");
                dataGridView1.SelectedCells[1].Value = ts.ToString(@"hh\:mm\:ss\,fff");
            }
            //chage above end start
            if (dataGridView1.SelectedCells[0].RowIndex > 0 && ts > minimum)
            {
                // If the row above now ends after this start, its end is pulled back to 10 ms
                // before it. Example: start 5,000 with step 100 gives 4,900, and an above end of
                // 4,950 becomes 4,890.
                TimeSpan above = converttotimespan(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex - 1].Cells[2].Value.ToString());
                if (above > ts)
                {
                    above = ts;
                    TimeSpan minus = new TimeSpan(0, 0, 0, 0, 10);
                    above = above.Subtract(minus);
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex - 1].Cells[2].Value = above.ToString(@"hh\:mm\:ss\,fff");

                }
            }
        }
        /// <summary>
        /// Button Next Start increase value of start and end of current subtitile by milisecond given
        /// </summary> 
        private void btnNextStart_Click(object sender, EventArgs e)
        {
            // Moving the start later also drags the end along when the end would fall at or before
            // the start, so end >= start holds.
            TimeSpan ts = converttotimespan(dataGridView1.SelectedCells[1].Value.ToString());
            TimeSpan change = new TimeSpan(0, 0, 0, 0, (int)(numericUpDown1.Value));
            ts = ts.Add(change);
            txtStart.Text = ts.ToString(@"hh\:mm\:ss\,fff");
            dataGridView1.SelectedCells[1].Value = ts.ToString(@"hh\:mm\:ss\,fff");
            TimeSpan endtime = converttotimespan(dataGridView1.SelectedCells[2].Value.ToString());
            if (endtime <= ts)
            {
                dataGridView1.SelectedCells[2].Value = ts.ToString(@"hh\:mm\:ss\,fff");
                txtEnd.Text = ts.ToString(@"hh\:mm\:ss\,fff");
            }
        }
        /// <summary>
        /// Button Pre End decrease value of effect
        /// </summary> 
        private void btnPreEnd_Click(object sender, EventArgs e)
        {
            // The end moves back by the step value but not to 10 ms or below. If the start is then
            // after the moved end, the start is pulled to the end.
            TimeSpan ts = converttotimespan(dataGridView1.SelectedCells[2].Value.ToString());
            TimeSpan minimum = new TimeSpan(0, 0, 0, 0, 10);
            TimeSpan change = new TimeSpan(0, 0, 0, 0, (int)(numericUpDown1.Value));
            ts = ts.Subtract(change);
            if (ts > minimum)
            {
                txtEnd.Text = ts.ToString(@"hh\:mm\:ss\,fff");
                dataGridView1.SelectedCells[2].Value = ts.ToString(@"hh\:mm\:ss\,fff");
            }
            TimeSpan start = converttotimespan(dataGridView1.SelectedCells[1].Value.ToString());
            if (start > ts && ts > minimum)
            {
                dataGridView1.SelectedCells[1].Value = ts.ToString(@"hh\:mm\:ss\,fff");
                txtStart.Text = ts.ToString(@"hh\:mm\:ss\,fff");
            }
        }
        /// <summary>
        /// Button Next End increse value of effect
        /// </summary> 
        private void btnNextEnd_Click(object sender, EventArgs e)
        {
            // Moving the end later pushes the next row's start to 10 ms after it whenever they
            // would overlap.
            TimeSpan ts = converttotimespan(dataGridView1.SelectedCells[2].Value.ToString());
            TimeSpan change = new TimeSpan(0, 0, 0, 0, (int)(numericUpDown1.Value));
            ts = ts.Add(change);
            txtEnd.Text = ts.ToString(@"hh\:mm\:ss\,fff");
            dataGridView1.SelectedCells[2].Value = ts.ToString(@"hh\:mm\:ss\,fff");
            if (dataGridView1.SelectedCells[0].RowIndex < table.Rows.Count - 1)
            {
                TimeSpan nextstart = converttotimespan(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex + 1].Cells[1].Value.ToString());
                if (nextstart < ts)
                {
                    TimeSpan plus = new TimeSpan(0, 0, 0, 0, 10);
                    nextstart = ts.Add(plus);
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex + 1].Cells[1].Value = nextstart.ToString(@"hh\:mm\:ss\,fff");

                }
            }
        }

        #endregion

        #region menu option and video and timer
        //Exit
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        //Edit Start
        private void btneditStart_Click(object sender, EventArgs e)
        {
            // Writing txtStart updates the row first, so the comparison below already sees the new
            // start. An end earlier than it is raised to match.
            txtStart.Text = getcurrenttime().ToString(@"hh\:mm\:ss\,fff");
            if (table.Rows[dataGridView1.SelectedCells[0].RowIndex][1].ToString().CompareTo(table.Rows[dataGridView1.SelectedCells[0].RowIndex][2]) > 0)
                txtEnd.Text = table.Rows[dataGridView1.SelectedCells[0].RowIndex][1].ToString();
        }

        //open video
        private void openVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openvideo();
        }

        //saving subtile
        private void saveSubtileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check only shows a message; saving goes on whatever it finds.
            checkForErrorToolStripMenuItem_Click(sender, e);
            // dot > 0 skips names without an extension. The default save name is the video path
            // without its extension.
            int dot = openVideoDialog.FileName.LastIndexOf('.');
            if (dot > 0)
                saveSubtitleDialog.FileName = openVideoDialog.FileName.Substring(0, dot);
            if (saveSubtitleDialog.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(saveSubtitleDialog.FileName))
                {
                    for (int rowCount = 0; rowCount < table.Rows.Count; ++rowCount)
                    {
                        // Numbers are written from row order, not from the Num column. Each block
                        // is number, "start --> end", text, and then a blank line.
                        sw.WriteLine(rowCount + 1);
                        sw.WriteLine(table.Rows[rowCount][1] + " --> " + table.Rows[rowCount][2]);
                        sw.WriteLine(table.Rows[rowCount][3].ToString().Trim());
                        sw.WriteLine("");


                    }
                    sw.Close();
                }
            }
            
        }
        //show subtitle of current time
        private void timer1_Tick(object sender, EventArgs e)
        {
            String currenttime;
            try
            {
                // The position is written in the rows' hh:mm:ss,fff form, so it compares with them.
                currenttime = getcurrenttime().ToString(@"hh\:mm\:ss\,fff");
            }
            catch (ArgumentOutOfRangeException tor)
            {
                return;
            }
            int rowCount;
            for (rowCount = 0; rowCount < table.Rows.Count; ++rowCount)
            {
                // The first row with start <= now < end wins, using string comparison on the
                // fixed-width form.
                if (!(table.Rows[rowCount][1].ToString().CompareTo(currenttime) > 0) && table.Rows[rowCount][2].ToString().CompareTo(currenttime) > 0)
                {
                    lblSubtitle.Text = table.Rows[rowCount][3].ToString();
                    // Selecting the row fires SelectionChanged, so the text boxes follow playback.
                    dataGridView1.Rows[rowCount].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.Rows[rowCount].Cells[0];
                    break;
                }
            }
            if (rowCount == table.Rows.Count)
            {
                lblSubtitle.Text = "";
            }
        }
       private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            //if video play start the timer to put subtitle
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                // The label updates only while playing, so on pause it keeps its last text.
                timer1.Start();
            }
            else timer1.Stop();
        }
        //open subtitle
        private void openSubtitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openSubtitleDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            opensubtitle(openSubtitleDialog.FileName);   

        }
        //open subtitle opening table
       private void opensubtitle(String filepath)
       {
        StreamReader srr = null;
        lblSubtitle.Text = "";
        try
        {
            // The file is opened before the table is cleared. A file that cannot be opened leaves
            // the current lines intact.
            srr = new StreamReader(filepath);
        }
        catch (Exception r)
        {
            MessageBox.Show("The file could not be read:");
            return;
        }
        String line;
        DataRow newrow;
        int type=0;
        using (StreamReader sr = srr)
        {
            int rowcount = -1;
            
            table.Clear();            
            try
            {
                // At end of file ReadLine returns null and Trim throws NullReferenceException. The
                // catch below treats that as the end of input, so the loop never ends by its own
                // test.
                while ((line = sr.ReadLine().Trim()) != null)
                {
                    #region read one line of the srt file
                    //srt file format
                    //4 lines stucture
                    /*0: Number(It doesnot Matter)
                      1: DateTime
                      2: Text
                      3: Blank Line
                     */
                    //only integer,datetime,text are processed rest are ignored

                    // if empty lines 

                    if (line == String.Empty)
                    {
                        //if number discard
                        if (type == 0)
                        { continue; }
                        //if datetime discard
                        if (type == 1)
                        { continue; }
                        //if text end type
                        if (type == 2)
                        {
                            // A blank line after text ends the line block only if the next line
                            // parses as an integer. Otherwise that line is kept as more text of
                            // the same subtitle.
                            line = sr.ReadLine().Trim();

                            //if Integer
                            try
                            { Convert.ToInt32(line); type = 0; }

                            //if text
                            catch (FormatException fr)
                            { type = 2; }
                        }
                    }
                    //if text read text not blank
                    if (type == 2)
                    {
                        // Multi-line text is joined with CRLF.
                        if (table.Rows[rowcount][3].ToString() == "")
                            table.Rows[rowcount][3] = line;
                        else
                            table.Rows[rowcount][3]  += "\r\n" + line;
                    }
                    //id dateime filter and read
                    if (type == 1)
                    {
                        // Fixed positions: in "00:00:01,000 --> 00:00:04,000" the start is chars
                        // 0–11 and the end chars 17–28, since the arrow with its spaces takes 5
                        // chars.
                        table.Rows[rowcount][1] = line.Substring(0, 12);
                        table.Rows[rowcount][2] = line.Substring(17, 12);
                        type = 2;
                    }
                    //if Integer
                    if (type == 0)
                    {
                        // Any non-blank line in this state counts as the number. The file's own
                        // number is dropped, and rows are renumbered from 1.
                        rowcount++;
                        newrow = table.NewRow();
                        table.Rows.Add(newrow);
                        table.Rows[rowcount][0] = rowcount + 1;
                        type = 1;
                    }
                    #endregion
                }
            }
            catch (NullReferenceException e1)
            {
                //if nonempty load value else do nothing all blank
                if (table.Rows.Count > 0)
                {
                    // The first row is selected only here, after the whole file has been read.
                    txtStart.Text = table.Rows[0][1].ToString();
                    txtEnd.Text = table.Rows[0][2].ToString();
                    txtSubtitle.Text = table.Rows[0][3].ToString();
                    dataGridView1.Rows[0].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                }
            }
        }
       }

       #endregion

        #region about subtitle tip and more
        //clicking change table focus
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header comes with row index -1 and selects nothing.
            if (e.RowIndex < 0)
                return;
            dataGridView1.Rows[e.RowIndex].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.Rows[e.RowIndex].Cells[0];
        }
        //no sorting: the grid keeps the table's order, since handlers use one row index for both
        private void dataGridView1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        //play on double click
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            TimeSpan ts = converttotimespan(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString());
            double d = ts.Hours * 3600 + ts.Minutes * 60 + ts.Seconds + ts.Milliseconds / 1000.0;
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = d;
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        //Mono raises no RowHeaderMouseDoubleClick; a double click on a row header comes here
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dataGridView1.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                dataGridView1_RowHeaderMouseDoubleClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
        }
        //renumber in order
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Rows from the removed index on shift up one and are renumbered from there.
            int i = e.RowIndex;
            if (table.Rows.Count > 0)
            {
                for (; i < dataGridView1.Rows.Count; ++i)
                {
                    dataGridView1.Rows[i].Cells[0].Value = i + 1;
                }
            }
            // Under Mono the selection moves before the row is gone; the boxes follow it here.
            dataGridView1_SelectionChanged(sender, e);
        }
            //checkinhgg simple error’ST-TIME’ IS GREATER THAN OR EQUAL TO ’END- TIME
        private void checkForErrorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;
            for (; i < table.Rows.Count; ++i)
            {
                // Renumbers as it goes. It stops at the first problem found and reports that row,
                // 1-based.
                if (Convert.ToInt32(table.Rows[i][0]) != i + 1)
                {
                    table.Rows[i][0] = i + 1;
                }
                if (table.Rows[i][1].ToString().CompareTo(table.Rows[i][2].ToString()) == 0)
                {
                    MessageBox.Show("Start time is same as End Time in row"+ (i+1));
                    return;
                }
                if (table.Rows[i][1].ToString().CompareTo(table.Rows[i][2].ToString()) > 0)
                {
                    MessageBox.Show("Start time is greater than End Time in row" +(i+1));
                    return;
                }
                if (i > 0)
                {
                    // Each line must start at or after the previous line's end.
                    if (table.Rows[i][1].ToString().CompareTo(table.Rows[i - 1][2].ToString()) < 0)
                    {
                        MessageBox.Show("Start time in row "+(i+1)+"is Lesser than End Time in row "+i);
                        return;
                    }
                }
                try
                {
                    TimeSpan t1, t2;
                    t1 = converttotimespan(table.Rows[i][1].ToString());
                    t2 = converttotimespan(table.Rows[i][2].ToString());
                    // Shorter than 99 ms is flagged. Example: 01,000 to 01,090 fails, and 01,000
                    // to 01,100 passes.
                    if (t2.Subtract(t1).TotalMilliseconds < 99)
                    {
                        MessageBox.Show("Difference between Start time and End Time is less in row "+(i+1));
                        return; 
                    }
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Error in Format in row " + (i + 1));
                    return;
                }
            }
            if (i == table.Rows.Count) MessageBox.Show("NO Error Found.");
        }
        //Add Row here
        private void addRowHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow newrow = table.NewRow();
            int current = dataGridView1.SelectedCells[0].RowIndex;
            // The new row is inserted above the selected one and fills the gap. It starts at the
            // end of the row above, or at 10 ms for the first row, and ends at the selected row's
            // start.
            if (current > 0)
            {
                newrow[0] = Convert.ToInt32(table.Rows[current - 1][0]) + 1; //No
                newrow[1] = table.Rows[current - 1][2]; //start
            }
            else
            {
                newrow[0] = 1; //No
                newrow[1] = "00:00:00,010"; //start
            }
            newrow[2] = table.Rows[current][1]; //end
            try
            {
                newrow[3] = Clipboard.GetText().Trim();
            }
            catch (ExternalException efe)
            {
                newrow[3] = "RunTime Exception";
            }
            catch (System.Threading.ThreadStateException e1)
            {
                newrow[3] = "Threading Exception";
            }
            //addrow ui
            table.Rows.InsertAt(newrow, current);

            // Rows from the insert point on are renumbered, overwriting the number set above.
            for (int i = current; i < table.Rows.Count; ++i)
            {
                table.Rows[i][0] = i + 1;

            }
            dataGridView1.Rows[current].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
            
        }
        //check for subtile drag drop file
        private void dataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is used. The extension test ignores case.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            string file = files[0];
            if (Path.GetExtension(file).Equals(".srt", StringComparison.InvariantCultureIgnoreCase))
            {
                opensubtitle(file);
            }
            else
            {
                MessageBox.Show("Not a srt file");
            }
        }
        //for drop to gridview
        private void dataGridView1_DragEnter(object sender, DragEventArgs e)
        {
            // Any file drop is accepted here; the extension is checked on drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else e.Effect = DragDropEffects.None;
        }
        //new subtili clearing tabel
        private void newSubtitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Go for new Subtile","New Subtitle",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.Yes)
                table.Clear();
            
        }

        //edit end
        private void btnEditEnd_Click(object sender, EventArgs e)
        {
            txtEnd.Text = getcurrenttime().ToString(@"hh\:mm\:ss\,fff");
            // If the new end falls before the start, the start is lowered to match.
            if (table.Rows[dataGridView1.SelectedCells[0].RowIndex][1].ToString().CompareTo(table.Rows[dataGridView1.SelectedCells[0].RowIndex][2]) > 0)
                table.Rows[dataGridView1.SelectedCells[0].RowIndex][1] = table.Rows[dataGridView1.SelectedCells[0].RowIndex][2];
        }
        //change whole table with delay code
        private void delayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tempFrom=0, tempTo;
            tempTo = table.Rows.Count;
            using (delay d=new delay())
            {
                if (table.Rows.Count>0)
                {
                    d.ShowDialog();
                if (!d.All)
                {
                    // From and To are 1-based and inclusive. From becomes a 0-based start, and To
                    // serves as the exclusive upper bound.
                    tempFrom = d.From - 1;
                    if (d.To < table.Rows.Count)
                        tempTo = d.To;
                }
                else
                {
                    tempFrom = 0;
                    tempTo = table.Rows.Count;
                }
                
                // The delay is added in milliseconds, so a negative value shifts lines earlier.
                TimeSpan offset = new TimeSpan(0, 0, 0, 0, d.DelayValue);
                
                //go through frompoit to toposition
                int i;
                for (i = tempFrom; i < tempTo; ++i)
                {
                    TimeSpan start, end;

                    start = converttotimespan(table.Rows[i][1].ToString()).Add(offset);
                    end = converttotimespan(table.Rows[i][2].ToString()).Add(offset);
                    // Rows that would start at or before 10 ms, or below zero, are left unchanged
                    // and reported.
                    if (start > new TimeSpan(0, 0, 0, 0, 10))
                    {
                        table.Rows[i][1] = start.ToString(@"hh\:mm\:ss\,fff");
                        table.Rows[i][2] = end.ToString(@"hh\:mm\:ss\,fff");
                    }
                    else
                        MessageBox.Show("Negetive time in "+(i+1)+"row");
                }
                //update ui
                dataGridView1.Refresh();
                // Selects the last row the loop reached.
                dataGridView1.Rows[i-1].Selected = true;
                dataGridView1.CurrentCell = dataGridView1.Rows[i-1].Cells[0];
                }
                else
                    MessageBox.Show("No data has been added");
            }
        }

        
 
        #endregion

    }
}
