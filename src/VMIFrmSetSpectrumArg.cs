using System;
using System.Windows.Forms;

namespace VeldaDex.UI
{
    /// <summary>
    /// The spectrum refine dialog: the user picks a whole refine factor of 1 or more.
    /// </summary>
    public partial class VMIFrmSetSpectrumArg : Form
    {
        public int FreqRefineIndex
        {
            get { return Convert.ToInt32(nudRefineIndex.Value); }
        }

        public VMIFrmSetSpectrumArg(int refineIndex)
        {
            InitializeComponent();
            nudRefineIndex.Value = Math.Max(1, refineIndex);
        }
    }
}
