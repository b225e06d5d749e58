using System;
using System.Windows.Forms;

namespace DalteNex
{
    public partial class delay : Form
    {
        //delay dialog: milliseconds to add and the rows to shift
        public delay()
        {
            InitializeComponent();
        }
        //true when every row is shifted
        public bool All
        {
            get { return rbAll.Checked; }
        }
        //first row to shift, 1-based
        public int From
        {
            get { return (int)numFrom.Value; }
        }
        //last row to shift, 1-based
        public int To
        {
            get { return (int)numTo.Value; }
        }
        //milliseconds, negative shifts earlier
        public int DelayValue
        {
            get { return (int)numDelay.Value; }
        }
    }
}
