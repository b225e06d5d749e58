/*
 * Tests editing rows through the grid, the time boxes and the timing buttons, with the player's
 * position serving as the clock that the buttons read. Each test starts from
 * Ui.StartWithThreeRows, which loads 1.000–4.000, 4.900–6.500 and 7.000–9.000, and checks rows as
 * "Num Start End Text" strings. While playing, the position keeps advancing. Tests therefore set
 * positions while the player's clock is halted, or they accept a range.
 */
using System.Threading;
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace DalteNex.Tests
{
    public class RowEditTests
    {
        static PlayerControls Player(Form1 form)
        {
            return Ui.Player(form).Ctlcontrols;
        }

        [Fact]
        public void ClickingARowFillsTheBoxes()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                // Column 1 is Start. The click makes row 2 current and fills the boxes from it.
                Ui.ClickCell(form, 2, 1);
                Assert.Equal("00:00:07,000 00:00:09,000 Third line", Ui.Boxes(form));

                // A column header click keeps the table's order and the selection.
                Ui.ClickCell(form, -1, 3);
                // With automatic sorting, the second click would sort Text in descending order and
                // put Third line first. First line still at row 0 shows that the order is kept.
                Ui.ClickCell(form, -1, 3);
                Assert.Equal("First line", Ui.Grid(form).Rows[0].Cells[3].Value);
                Assert.Equal("00:00:07,000 00:00:09,000 Third line", Ui.Boxes(form));
            }
        }

        [Fact]
        public void TypingInTheBoxesEditsTheSelectedRow()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                Ui.ClickCell(form, 1, 1);
                // Each box writes into the selected row only; row 0 stays as loaded.
                Ui.Find<TextBox>(form, "txtStart").Text = "00:00:05,000";
                Ui.Find<TextBox>(form, "txtEnd").Text = "00:00:06,000";
                Ui.Find<TextBox>(form, "txtSubtitle").Text = "Changed";
                Assert.Equal("2 00:00:05,000 00:00:06,000 Changed", Ui.Row(form, 1));
                Assert.Equal("1 00:00:01,000 00:00:04,000 First line", Ui.Row(form, 0));
            }
        }

        [Fact]
        public void TypingInABoxOnAnEmptyTableChangesNothing()
        {
            using (Form1 form = Ui.Start())
            {
                // With no rows, typing in the boxes must not add a row.
                Ui.Find<TextBox>(form, "txtStart").Text = "00:00:05,000";
                Ui.Find<TextBox>(form, "txtSubtitle").Text = "Text";
                Assert.Equal(0, Ui.Table(form).Rows.Count);
            }
        }

        [Fact]
        public void AddRowStartsAtThePlayerTimeAfterTheLastEndAndPlays()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                // The new row's text is the clipboard text with its surrounding spaces trimmed.
                Clipboard.SetText("  From the clipboard ");
                // 9.5 s is after the last end of 9.000, so the new row starts at 9.500. Being
                // open, it also ends there.
                Player(form).currentPosition = 9.5;
                Ui.Click(form, "btnAddRow");
                Assert.Equal("4 00:00:09,500 00:00:09,500 From the clipboard", Ui.Row(form, 3));
                // Adding also starts playback, so the position moves on from 9.5 while the test
                // runs, hence the range.
                Assert.Equal(WMPPlayState.wmppsPlaying, Ui.Player(form).playState);
                Assert.InRange(Player(form).currentPosition, 9.5, 9.9);
                Assert.Equal(3, Ui.Grid(form).CurrentCell.RowIndex);

                // The open row is closed at the next start, which keeps a 10 ms gap; a player time
                // before the last end starts at that end.
                Player(form).stop();
                Player(form).currentPosition = 12.25;
                Ui.Click(form, "btnAddRow");
                // 12.250 closes row 4, and the new start is that end plus 10 ms, 12.260.
                Assert.Equal("4 00:00:09,500 00:00:12,250 From the clipboard", Ui.Row(form, 3));
                Assert.Equal("5 00:00:12,260 00:00:12,260 From the clipboard", Ui.Row(form, 4));
                Player(form).stop();
                Player(form).currentPosition = 3;
                Ui.Click(form, "btnAddRow");
                // 3 s is before row 5's end of 12.260, so the start is that end plus the 10 ms
                // gap, 12.270.
                Assert.Equal("6 00:00:12,270 00:00:12,270 From the clipboard", Ui.Row(form, 5));
                Player(form).stop();
                Player(form).currentPosition = 15;
                Ui.Click(form, "btnAddRow");
                // Row 6 was still open, so the start is the player time plus the 10 ms gap,
                // 15.010. Row 4, added after a closed row, started at the player time itself.
                Assert.Equal("7 00:00:15,010 00:00:15,010 From the clipboard", Ui.Row(form, 6));
            }
        }

        [Fact]
        public void EditStartAndEditEndTakeThePlayerTimeAndTheOtherFollows()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                Ui.ClickCell(form, 1, 1);
                // 5.12 s lies inside the row, so only Start changes.
                Player(form).currentPosition = 5.12;
                Ui.Click(form, "btneditStart");
                Assert.Equal("2 00:00:05,120 00:00:06,500 Second line\r\nsecond part", Ui.Row(form, 1));
                // 7 s is past the row's end of 6.500, so End moves up with Start.
                Player(form).currentPosition = 7;
                Ui.Click(form, "btneditStart");
                Assert.Equal("2 00:00:07,000 00:00:07,000 Second line\r\nsecond part", Ui.Row(form, 1));
                // An End of 4.5 s is before the start of 7.000, so Start comes down with it.
                Player(form).currentPosition = 4.5;
                Ui.Click(form, "btnEditEnd");
                Assert.Equal("2 00:00:04,500 00:00:04,500 Second line\r\nsecond part", Ui.Row(form, 1));
            }
        }

        [Fact]
        public void NudgeButtonsMoveByTheStepAndTheNeighbourOrOtherTimeFollows()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                Ui.ClickCell(form, 1, 1);
                // numericUpDown1 holds the step in ms: 4.900 plus 100 gives 5.000.
                Ui.Find<NumericUpDown>(form, "numericUpDown1").Value = 100;
                Ui.Click(form, "btnNextStart");
                Assert.Equal("2 00:00:05,000 00:00:06,500 Second line\r\nsecond part", Ui.Row(form, 1));
                Ui.Find<NumericUpDown>(form, "numericUpDown1").Value = 999;
                // Two steps back of 999 ms go 5.000, 4.001, 3.002. Row 0's end is kept 10 ms
                // below, so 3.002 gives 2.992.
                Ui.Click(form, "btnPreStart");
                Ui.Click(form, "btnPreStart");
                Assert.Equal("1 00:00:01,000 00:00:02,992 First line", Ui.Row(form, 0));
                Assert.Equal("2 00:00:03,002 00:00:06,500 Second line\r\nsecond part", Ui.Row(form, 1));
                // End moves 6.500, 7.499, 8.498, and row 2's start follows 10 ms after it,
                // reaching 8.508.
                Ui.Click(form, "btnNextEnd");
                Ui.Click(form, "btnNextEnd");
                Assert.Equal("2 00:00:03,002 00:00:08,498 Second line\r\nsecond part", Ui.Row(form, 1));
                Assert.Equal("3 00:00:08,508 00:00:09,000 Third line", Ui.Row(form, 2));
                // Six steps back from 8.498 reach 2.504, which is below the start of 3.002. Start
                // therefore follows End down, and the Start box shows the new value.
                for (int i = 0; i < 6; ++i) Ui.Click(form, "btnPreEnd");
                Assert.Equal("2 00:00:02,504 00:00:02,504 Second line\r\nsecond part", Ui.Row(form, 1));
                Assert.Equal("00:00:02,504", Ui.Find<TextBox>(form, "txtStart").Text);
                // Moving Start forward past End, 2.504 plus 999 gives 3.503, takes End along with
                // it.
                Ui.Click(form, "btnNextStart");
                Assert.Equal("2 00:00:03,503 00:00:03,503 Second line\r\nsecond part", Ui.Row(form, 1));
            }
        }

        [Fact]
        public void NudgingTheStartBackStopsAboveTenMilliseconds()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                // Row 0 is current after loading. 1.000 minus 500 gives 0.500, and a second step
                // to 0.000 is refused, so 0.500 stays.
                Ui.Find<NumericUpDown>(form, "numericUpDown1").Value = 500;
                Ui.Click(form, "btnPreStart");
                Ui.Click(form, "btnPreStart");
                Assert.Equal("1 00:00:00,500 00:00:04,000 First line", Ui.Row(form, 0));
            }
        }

        [Fact]
        public void DoubleClickingARowHeaderPlaysFromItsStart()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                // Column -1 with two clicks is a double-click on the header of row 1, which starts
                // at 4.900. The range allows for the clock running until the assertion.
                Ui.ClickCell(form, 1, -1, 2);
                Assert.Equal(WMPPlayState.wmppsPlaying, Ui.Player(form).playState);
                Assert.InRange(Player(form).currentPosition, 4.9, 5.3);
            }
        }

        [Fact]
        public void DeletingARowRenumbersTheRowsAfterIt()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                Ui.ClickCell(form, 0, 1);
                // The Delete key is raised on the grid as a keyboard press would raise it.
                Ui.Raise(Ui.Grid(form), "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(2, Ui.Table(form).Rows.Count);
                // The remaining rows are renumbered from 1, and the boxes show the new current
                // row.
                Assert.Equal("1 00:00:04,900 00:00:06,500 Second line\r\nsecond part", Ui.Row(form, 0));
                Assert.Equal("2 00:00:07,000 00:00:09,000 Third line", Ui.Row(form, 1));
                Assert.Equal("00:00:04,900", Ui.Find<TextBox>(form, "txtStart").Text);
            }
        }

        [Fact]
        public void WhilePlayingTheLabelShowsTheRowUnderThePosition()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                Label label = Ui.Find<Label>(form, "lblSubtitle");
                Player(form).currentPosition = 5;
                Player(form).play();
                // 5 s lies in row 1, 4.900 to 6.500. Pumping lets timers run while the player
                // plays, so the label, the current row and the boxes can follow.
                Pump(200);
                Assert.Equal("Second line\r\nsecond part", label.Text);
                Assert.Equal(1, Ui.Grid(form).CurrentCell.RowIndex);
                Assert.Equal("00:00:04,900", Ui.Find<TextBox>(form, "txtStart").Text);
                // 6.6 s falls in the gap between 6.500 and 7.000, so no row matches and the label
                // empties.
                Player(form).currentPosition = 6.6;
                Pump(200);
                Assert.Equal("", label.Text);
            }
        }

        /// <summary>
        /// Runs the message loop in 10 ms slices for about the given time, so Windows Forms timers
        /// fire inside a test; 200 gives 20 slices.
        /// </summary>
        static void Pump(int milliseconds)
        {
            for (int i = 0; i < milliseconds / 10; ++i)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
