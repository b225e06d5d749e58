/*
 * Checks that cancelling the Open Video dialog at start gives one "Can not open File" message.
 * After that, the window is shown with the Num, Start, End and Text columns and no rows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class StartTests
    {
        [Fact]
        public void CancelledVideoIsReportedThenTheWindowShowsTheEmptyTable()
        {
            using (Form1 form = Ui.Start())
            {
                Assert.Equal(new[] { "Can not open File" }, Ui.Messages);
                Assert.True(form.Visible);
                Assert.Equal(new[] { "Num", "Start", "End", "Text" }, Ui.Grid(form).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(0, Ui.Table(form).Rows.Count);
            }
        }
    }
}
