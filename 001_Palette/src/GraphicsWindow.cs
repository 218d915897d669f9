using System;
using System.Windows.Forms;
using BattleChipEditor;

namespace ΘPalette
{
    /// <summary>
    /// Shows the ROM's 4bpp 8×8 tiles, 16 to a row, from the graphics offset in the 16 colours at
    /// the viewer's offset. Closing it from its title bar only hides it.
    /// </summary>
    public partial class GraphicsWindow : Form
    {
        Form1 form;

        public GraphicsWindow(Form1 form)
        {
            InitializeComponent();
            this.form = form;
            numericUpDown1.Maximum = form.ROM.Length - 1;
        }

        public void updatepic()
        {
            // Colours past the end of the ROM stay transparent.
            int[] palette = new int[16];
            for (int i = 0; i < 16 && form.Offset + i * 2 <= form.ROM.Length - 2; i++)
                palette[i] = Form1.bgr2argb(BitConverter.ToInt16(form.ROM, form.Offset + i * 2));
            byte[] tiles = new byte[128 * 128 / 2];
            int start = (int)numericUpDown1.Value;
            Array.Copy(form.ROM, start, tiles, 0, Math.Min(tiles.Length, form.ROM.Length - start));
            pictureBox1.Image = Globals.Read4BBP(128, 128, tiles, palette);
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            updatepic();
        }

        private void GraphicsWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                // Unchecks Tools > Graphics Window, so that the menu shows the window again.
                ToolStripMenuItem tools = (ToolStripMenuItem)form.MainMenuStrip.Items["toolsToolStripMenuItem"];
                ((ToolStripMenuItem)tools.DropDownItems["graphicsWindowToolStripMenuItem"]).Checked = false;
            }
        }
    }
}
