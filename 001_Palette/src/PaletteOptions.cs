using System;
using System.Windows.Forms;

namespace ΘPalette
{
    /// <summary>
    /// Picks the run of a palette file's colours to use: returnoffset is the index of the first
    /// colour and numcolors how many, always within the file's colours. A file with no colours
    /// cannot be confirmed.
    /// </summary>
    public partial class PaletteOptions : Form
    {
        public int returnoffset;
        public int numcolors;

        public PaletteOptions(int[] colors)
        {
            InitializeComponent();
            label3.Text = string.Format("{0} colours in the file", colors.Length);
            okButton.Enabled = colors.Length > 0;
            numericUpDown1.Maximum = Math.Max(0, colors.Length - 1);
            numericUpDown2.Maximum = Math.Max(1, colors.Length);
            numericUpDown2.Value = Math.Max(1, Math.Min(16, colors.Length));
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The run may not pass the last colour.
            numericUpDown2.Maximum = Math.Max(1, numericUpDown1.Maximum + 1 - numericUpDown1.Value);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            returnoffset = (int)numericUpDown1.Value;
            numcolors = (int)numericUpDown2.Value;
        }
    }
}
