using System.Windows.Forms;

namespace Battle_Network_Folder_Editor {
	/// <summary>
	/// Asks for the code that Random &gt; Same Code gives every row: comboBox1 holds A–Z and *
	/// (index 0–26, as in the row code boxes); checkBox1 lets chips whose code is * in too.
	/// </summary>
	public partial class CodeSelectDialog : Form {
		public CodeSelectDialog()
		{
			InitializeComponent();
			comboBox1.SelectedIndex = 0;
		}
	}
}
