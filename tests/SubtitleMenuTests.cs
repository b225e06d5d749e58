/*
 * Tests the Subtitle menu's error check, Add Row Here and Delay commands on Form1's table. Rows
 * are either loaded from Ui.ThreeRows or written straight into the grid's DataTable. Each
 * command's dialogs and message boxes are answered through Ui.Answer, and its Messages list holds
 * the texts shown during that one call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class SubtitleMenuTests
    {
        // Answers the Delay dialog: a delay in ms, for all rows or for rows from..to.
        static Action<Form> Delay(int milliseconds, int from = 0, int to = 0)
        {
            // Without a from row, the dialog stays on All rows, which is checked when it opens.
            // From and To are 1-based row numbers.
            return dialog =>
            {
                Ui.Find<NumericUpDown>(dialog, "numDelay").Value = milliseconds;
                if (from > 0)
                {
                    Ui.Find<RadioButton>(dialog, "rbFromTo").Checked = true;
                    Ui.Find<NumericUpDown>(dialog, "numFrom").Value = from;
                    Ui.Find<NumericUpDown>(dialog, "numTo").Value = to;
                }
                Ui.Press("OK")(dialog);
            };
        }

        [Fact]
        public void CheckForErrorReportsTheFirstBadRowOrNone()
        {
            // Row 1 is fixed at 0.500 to 4.000, and row 2 takes each pair. The expected texts
            // match the form's wording exactly. The last two cases place the least allowed length
            // between 90 and 100 ms: 5.000 to 5.090 is refused, while 5.000 to 5.100 passes.
            var cases = new[]
            {
                new[] { "00:00:01,000", "00:00:01,000", "Start time is same as End Time in row2" },
                new[] { "00:00:02,000", "00:00:01,000", "Start time is greater than End Time in row2" },
                new[] { "00:00:03,500", "00:00:05,000", "Start time in row 2is Lesser than End Time in row 1" },
                new[] { "00:00:05,000", "00:00:05,090", "Difference between Start time and End Time is less in row 2" },
                new[] { "00:00:05,000", "00:00:0x,000", "Error in Format in row 2" },
                new[] { "00:00:05,000", "00:00:05,100", "NO Error Found." },
            };
            using (Form1 form = Ui.Start())
            {
                DataTable table = Ui.Table(form);
                foreach (string[] c in cases)
                {
                    // Clear removes the rows but keeps the columns, so each case starts from two
                    // fresh rows.
                    table.Clear();
                    table.Rows.Add(1, "00:00:00,500", "00:00:04,000", "first");
                    table.Rows.Add(2, c[0], c[1], "second");
                    // Only the first bad row is reported, in the one message box the check shows,
                    // which is answered OK.
                    Ui.Answer(() => Ui.Click(form, "checkForErrorToolStripMenuItem"), Ui.Press("OK"));
                    Assert.Equal(new[] { c[2] }, Ui.Messages);
                }
            }
        }

        [Fact]
        public void AddRowHereFillsTheGapAboveTheSelectedRow()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                Clipboard.SetText("Here");
                Ui.ClickCell(form, 1, 1);
                // The new row fills the gap above the selected row, from the previous end, 4.000,
                // to the selected start, 4.900, with the clipboard text. Later rows move down and
                // are renumbered.
                Ui.Click(form, "addRowHereToolStripMenuItem");
                Assert.Equal("2 00:00:04,000 00:00:04,900 Here", Ui.Row(form, 1));
                Assert.Equal(1, Ui.Grid(form).CurrentCell.RowIndex);
                Assert.Equal("3 00:00:04,900 00:00:06,500 Second line\r\nsecond part", Ui.Row(form, 2));
                Assert.Equal("4 00:00:07,000 00:00:09,000 Third line", Ui.Row(form, 3));
                Ui.ClickCell(form, 0, 1);
                // Above the first row there is no previous end, so the new row starts at 0.010 and
                // ends at that row's start, 1.000.
                Ui.Click(form, "addRowHereToolStripMenuItem");
                Assert.Equal("1 00:00:00,010 00:00:01,000 Here", Ui.Row(form, 0));
                Assert.Equal("2 00:00:01,000 00:00:04,000 First line", Ui.Row(form, 1));
            }
        }

        [Fact]
        public void DelayShiftsAllRowsOrRowsFromTo()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                // Adding 1500 ms to all rows turns 1.000 into 2.500 and row 3's 9.000 into 10.500.
                Ui.Answer(() => Ui.Click(form, "delayToolStripMenuItem"), Delay(1500));
                Assert.Equal("1 00:00:02,500 00:00:05,500 First line", Ui.Row(form, 0));
                Assert.Equal("3 00:00:08,500 00:00:10,500 Third line", Ui.Row(form, 2));
                // Subtracting 500 ms from rows 1 to 2 only turns row 2's 6.400 into 5.900, while
                // row 3 keeps 8.500.
                Ui.Answer(() => Ui.Click(form, "delayToolStripMenuItem"), Delay(-500, 1, 2));
                Assert.Equal("1 00:00:02,000 00:00:05,000 First line", Ui.Row(form, 0));
                Assert.Equal("2 00:00:05,900 00:00:07,500 Second line\r\nsecond part", Ui.Row(form, 1));
                Assert.Equal("3 00:00:08,500 00:00:10,500 Third line", Ui.Row(form, 2));
                Assert.Equal(1, Ui.Grid(form).CurrentCell.RowIndex);
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void DelayLeavesRowsThatWouldStartAtOrBelowTenMilliseconds()
        {
            using (Form1 form = Ui.Start())
            {
                // On an empty table, the dialog's OK leads to a message box that is left without
                // an answer and is cancelled; its text is still recorded.
                Ui.Answer(() => Ui.Click(form, "delayToolStripMenuItem"), Ui.Press("OK"));
                Assert.Equal(new[] { "No data has been added" }, Ui.Messages);
            }
            using (Form1 form = Ui.StartWithThreeRows())
            {
                // Subtracting 2000 ms would put row 1 at -1.000, so that row alone stays as it was
                // and is reported in a message box answered OK. Row 2 still moves from 4.900 to
                // 2.900.
                Ui.Answer(() => Ui.Click(form, "delayToolStripMenuItem"), Delay(-2000), Ui.Press("OK"));
                Assert.Equal(new[] { "Negetive time in 1row" }, Ui.Messages);
                Assert.Equal("1 00:00:01,000 00:00:04,000 First line", Ui.Row(form, 0));
                Assert.Equal("2 00:00:02,900 00:00:04,500 Second line\r\nsecond part", Ui.Row(form, 1));
            }
        }
    }
}
