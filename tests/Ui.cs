using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxWMPLib;
using DalteNex;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DalteNex.Tests
{
    /// <summary>
    /// Drives Form1 as a user would: controls and menu items by name, and every dialog the form opens
    /// answered in turn by a timer, since the dialogs are modal.
    /// </summary>
    static class Ui
    {
        // The texts of the message boxes shown during the last Answer call.
        public static List<string> Messages = new List<string>();

        // Starts Form1 as Program does; the Open Video dialog gets the video, or Cancel when null.
        public static Form1 Start(string video = null)
        {
            Form1 form = null;
            Answer(() => form = new Form1(), video == null ? Press("Cancel") : Choose(video), Press("OK"));
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Runs the action while the dialogs it opens are answered in order; one left over is cancelled.
        public static void Answer(Action action, params Action<Form>[] answers)
        {
            Messages.Clear();
            var queue = new Queue<Action<Form>>(answers);
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null || !answered.Add(dialog)) return;
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) Messages.Add((string)text.GetValue(dialog));
                    if (queue.Count > 0) queue.Dequeue()(dialog); else dialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                action();
            }
        }

        public static Action<Form> Press(string button)
        {
            return dialog => All(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        // Types a path into a file dialog's File name box and presses Open or Save.
        public static Action<Form> Choose(string path)
        {
            return dialog =>
            {
                FileNameBox(dialog).Text = path;
                All(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        // The three-row file of the tests; the file's own numbers are not 1..3, and row 2 has two lines.
        public const string ThreeRows = "5\r\n00:00:01,000 --> 00:00:04,000\r\nFirst line\r\n\r\n6\r\n00:00:04,900 --> 00:00:06,500\r\nSecond line\r\nsecond part\r\n\r\n7\r\n00:00:07,000 --> 00:00:09,000\r\nThird line\r\n\r\n";

        // Writes a file into a new temporary folder and gives its path.
        public static string File(string name, string text)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        // Starts Form1 and opens a subtitle file through File > Open Subtitle.
        public static Form1 StartWith(string subtitle)
        {
            Form1 form = Start();
            Answer(() => Click(form, "openSubtitleToolStripMenuItem"), Choose(subtitle));
            return form;
        }

        public static Form1 StartWithThreeRows()
        {
            return StartWith(File("a.srt", ThreeRows));
        }

        // The Start, End and Text boxes as "Start End Text".
        public static string Boxes(Form form)
        {
            return string.Join(" ", new[] { "txtStart", "txtEnd", "txtSubtitle" }.Select(name => Find<TextBox>(form, name).Text));
        }

        // A row of the table as "Num Start End Text".
        public static string Row(Form form, int row)
        {
            return string.Join(" ", Table(form).Rows[row].ItemArray);
        }

        public static ComboBox FileNameBox(Form dialog)
        {
            return All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control k in All(c)) yield return k;
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Clicks a button or a menu item, found by its name.
        public static void Click(Form form, string name)
        {
            Control[] found = form.Controls.Find(name, true);
            if (found.Length > 0)
                ((Button)found[0]).PerformClick();
            else
                MenuItem(form.MainMenuStrip.Items, name).PerformClick();
        }

        static ToolStripItem MenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items)
            {
                ToolStripItem found = item.Name == name ? item : MenuItem(item.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        // Clicks (or double-clicks) a cell of the grid with the mouse; column -1 is the row header.
        public static void ClickCell(Form form, int row, int column, int clicks = 1)
        {
            DataGridView grid = Grid(form);
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            var mouse = new MouseEventArgs(MouseButtons.Left, clicks, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            Raise(grid, "OnMouseDown", mouse);
            Raise(grid, "OnMouseUp", mouse);
            Raise(grid, "OnMouseClick", mouse);
            if (clicks == 2) Raise(grid, "OnMouseDoubleClick", mouse);
            Application.DoEvents();
        }

        // Raises a control's own event as Windows Forms does when the user acts on it.
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static DataGridView Grid(Form form)
        {
            return Find<DataGridView>(form, "dataGridView1");
        }

        public static DataTable Table(Form form)
        {
            return (DataTable)Grid(form).DataSource;
        }

        public static AxWindowsMediaPlayer Player(Form form)
        {
            return Find<AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer1");
        }
    }
}
