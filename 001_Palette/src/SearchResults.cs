using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ΘPalette
{
    /// <summary>
    /// Lists the offsets where a searched palette was found; choosing one moves the viewer there.
    /// </summary>
    public partial class SearchResults : Form
    {
        Form1 form;
        List<int> results;

        public SearchResults(Form1 form, List<int> results)
        {
            InitializeComponent();
            this.form = form;
            this.results = results;
            foreach (int result in results)
                listBox1.Items.Add(result.ToString("X8"));
            Text = string.Format("{0} results", results.Count);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex != -1)
                form.Offset = results[listBox1.SelectedIndex];
        }
    }
}
