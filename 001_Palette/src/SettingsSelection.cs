using System;
using System.Windows.Forms;

namespace ΘPalette
{
    /// <summary>
    /// Edits the seven settings that Form1.UpdateValues reads; OK saves them, Cancel leaves them.
    /// The formats are FileDialog FilterIndex values, so the list index plus one.
    /// </summary>
    public partial class SettingsSelection : Form
    {
        public SettingsSelection()
        {
            InitializeComponent();
            Properties.Settings s = Properties.Settings.Default;
            checkBox1.Checked = s.OddNumbersPossible;
            checkBox2.Checked = s.AutomaticlyWriteColor;
            numericUpDown1.Value = Math.Max(1, s.SmallSkipAmount);
            numericUpDown2.Value = Math.Max(1, s.MediumSkipAmount);
            numericUpDown3.Value = Math.Max(1, s.LargeSkipAmount);
            comboBox1.SelectedIndex = Math.Min(Math.Max(s.PerferedPaletteFormat, 1), comboBox1.Items.Count) - 1;
            comboBox2.SelectedIndex = Math.Min(Math.Max(s.PerferedFileFormat, 1), comboBox2.Items.Count) - 1;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Properties.Settings s = Properties.Settings.Default;
            s.OddNumbersPossible = checkBox1.Checked;
            s.AutomaticlyWriteColor = checkBox2.Checked;
            s.SmallSkipAmount = (int)numericUpDown1.Value;
            s.MediumSkipAmount = (int)numericUpDown2.Value;
            s.LargeSkipAmount = (int)numericUpDown3.Value;
            s.PerferedPaletteFormat = comboBox1.SelectedIndex + 1;
            s.PerferedFileFormat = comboBox2.SelectedIndex + 1;
            s.Save();
        }
    }
}
