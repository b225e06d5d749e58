/*
 * Tests opening, dropping, saving, clearing and exiting through Form1's menus and grid, with each
 * modal dialog answered through Ui.Answer. Each test writes its files into a fresh temporary
 * folder. It compares the whole table as "Num Start End Text" strings. Opened is the table
 * expected from Ui.ThreeRows: its file numbers 5 to 7 become 1 to 3, and its two-line text keeps
 * its CRLF.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace DalteNex.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Joins the rows with "\n" so that a whole table compares as one string; an empty table
        /// gives "".
        /// </summary>
        static string Rows(Form1 form)
        {
            return string.Join("\n", Enumerable.Range(0, Ui.Table(form).Rows.Count).Select(i => Ui.Row(form, i)));
        }

        const string Opened = "1 00:00:01,000 00:00:04,000 First line\n2 00:00:04,900 00:00:06,500 Second line\r\nsecond part\n3 00:00:07,000 00:00:09,000 Third line";

        /// <summary>
        /// Drops one path on the grid by calling OnDragDrop directly, then presses OK on the first
        /// dialog that opens.
        /// </summary>
        static void Drop(Form1 form, string file)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { file });
            Ui.Answer(() => Ui.Raise(Ui.Grid(form), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All)), Ui.Press("OK"));
        }

        [Fact]
        public void OpenVideoLoadsTheFileStoppedAtItsStart()
        {
            string video = Ui.File("clip.mp4", "not really a video");
            using (Form1 form = Ui.Start(video))
            {
                Assert.Empty(Ui.Messages);
                Assert.Equal(video, Ui.Player(form).URL);
                // Setting URL makes the player start, so Stopped at position 0 shows that opening
                // the video also stops it.
                Assert.Equal(WMPPlayState.wmppsStopped, Ui.Player(form).playState);
                Assert.Equal(0, Ui.Player(form).Ctlcontrols.currentPosition);
            }
        }

        [Fact]
        public void OpenSubtitleFillsTheTableRenumberedAndSelectsTheFirstRow()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                Assert.Equal(Opened, Rows(form));
                Assert.Equal(0, Ui.Grid(form).CurrentCell.RowIndex);
                Assert.Equal("00:00:01,000 00:00:04,000 First line", Ui.Boxes(form));
            }
        }

        [Fact]
        public void DroppingAFileOpensAnSrtAndRefusesTheRest()
        {
            using (Form1 form = Ui.Start())
            {
                // The extension check ignores case, so A.SRT loads.
                Drop(form, Ui.File("A.SRT", Ui.ThreeRows));
                Assert.Empty(Ui.Messages);
                Assert.Equal(Opened, Rows(form));
                // This text differs from the loaded file, so the unchanged table asserted below
                // shows that nothing was loaded.
                Drop(form, Ui.File("a.txt", Ui.ThreeRows.Replace("First", "Other")));
                Assert.Equal(new[] { "Not a srt file" }, Ui.Messages);
                // A path in a folder that does not exist is reported with the read-error message,
                // and the table is left as it was.
                Drop(form, Path.Combine(Path.GetTempPath(), "missing", "gone.srt"));
                Assert.Equal(new[] { "The file could not be read:" }, Ui.Messages);
                Assert.Equal(Opened, Rows(form));
            }
        }

        [Fact]
        public void SaveChecksSuggestsTheVideoNameAndWritesNumberedBlocks()
        {
            string video = Ui.File("movie.mp4", "");
            using (Form1 form = Ui.Start(video))
            {
                Ui.Answer(() => Ui.Click(form, "openSubtitleToolStripMenuItem"), Ui.Choose(Ui.File("a.srt", Ui.ThreeRows)));
                string suggested = null;
                // Saving first shows the error check's message box, answered OK, and then the save
                // dialog. The name it suggests is read before Save is pressed.
                Ui.Answer(() => Ui.Click(form, "saveSubtileToolStripMenuItem"), Ui.Press("OK"), dialog =>
                {
                    suggested = Ui.FileNameBox(dialog).Text;
                    Ui.Press("Save")(dialog);
                });
                Assert.Equal(new[] { "NO Error Found." }, Ui.Messages);
                Assert.Equal("movie", suggested);
                // The saved file sits beside the video, so the save dialog has to open in the
                // video's folder.
                string saved = Path.ChangeExtension(video, ".srt");
                // Each block is its number, the Start --> End line and the text, followed by a
                // blank line. Line ends are normalised to "\n" before comparing.
                Assert.Equal("1\n00:00:01,000 --> 00:00:04,000\nFirst line\n\n2\n00:00:04,900 --> 00:00:06,500\nSecond line\r\nsecond part\n\n3\n00:00:07,000 --> 00:00:09,000\nThird line\n\n", File.ReadAllText(saved).Replace(System.Environment.NewLine, "\n"));
                // Changing the box first shows that reopening the saved file replaces the table
                // with the file's rows.
                Ui.Find<TextBox>(form, "txtSubtitle").Text = "Changed";
                Ui.Answer(() => Ui.Click(form, "openSubtitleToolStripMenuItem"), Ui.Choose(saved));
                Assert.Equal(Opened, Rows(form));
            }
        }

        [Fact]
        public void NewSubtitleClearsTheTableOnYesOnly()
        {
            using (Form1 form = Ui.StartWithThreeRows())
            {
                Ui.Answer(() => Ui.Click(form, "newSubtitleToolStripMenuItem"), Ui.Press("No"));
                Assert.Equal(3, Ui.Table(form).Rows.Count);
                Ui.Answer(() => Ui.Click(form, "newSubtitleToolStripMenuItem"), Ui.Press("Yes"));
                Assert.Equal(0, Ui.Table(form).Rows.Count);
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            // Runs a real message loop on its own STA thread, which Windows Forms needs, and a
            // timer clicks Exit 100 ms after the loop starts. The thread ends only if Exit closes
            // that loop, within the 10 seconds Join waits.
            var program = new Thread(() =>
            {
                Form1 form = Ui.Start();
                var exit = new System.Windows.Forms.Timer { Interval = 100 };
                exit.Tick += delegate { exit.Stop(); Ui.Click(form, "exitToolStripMenuItem"); };
                exit.Start();
                Application.Run(form);
            });
            // As a background thread, a loop that never ends cannot keep the test process alive.
            program.IsBackground = true;
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Assert.True(program.Join(10000));
        }
    }
}
