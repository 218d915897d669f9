using System;
using System.Windows.Forms;

namespace ΘPalette
{
    /// <summary>
    /// Asks where the colours to save start (returnoffset, hex) and how many to write
    /// (returncount, 1 to 256).
    /// </summary>
    public partial class SavePaletteOptions : Form
    {
        public int returnoffset;
        public int returncount;

        public SavePaletteOptions(int offset)
        {
            InitializeComponent();
            numericUpDown1.Value = offset;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            returnoffset = (int)numericUpDown1.Value;
            returncount = (int)numericUpDown2.Value;
        }
    }
}
