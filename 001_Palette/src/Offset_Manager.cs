using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ΘPalette
{
    /// <summary>
    /// Keeps a list of named offsets, one "OFFSET name" line each, in the SavedOffsets setting so
    /// that it lasts between openings and runs. Choosing a line moves the viewer there.
    /// </summary>
    public partial class Offset_Manager : Form
    {
        Form1 form;

        public Offset_Manager(Form1 form)
        {
            InitializeComponent();
            this.form = form;
            // The settings file may keep an empty list as white space.
            foreach (string line in Properties.Settings.Default.SavedOffsets.Split('\n'))
                if (line.Trim().Length > 0)
                    listBox1.Items.Add(line.Trim());
        }

        void SaveList()
        {
            Properties.Settings.Default.SavedOffsets = string.Join("\n", listBox1.Items.Cast<string>());
            Properties.Settings.Default.Save();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            listBox1.Items.Add(form.Offset.ToString("X8") + " " + textBox1.Text);
            SaveList();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1)
                return;
            listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            SaveList();
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex != -1)
                form.Offset = int.Parse(((string)listBox1.SelectedItem).Substring(0, 8), NumberStyles.HexNumber);
        }
    }
}
