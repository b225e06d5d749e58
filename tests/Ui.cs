using System;
using System.Collections.Generic;
using System.Data;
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
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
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
                form.MainMenuStrip.Items.Find(name, true)[0].PerformClick();
            Application.DoEvents();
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
