namespace Battle_Network_Folder_Editor {
	partial class Form1 {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.folderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.startOfGameFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.randomToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.allRandomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.theRockmanEXEZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.getFromSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.extraFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.generatechiplistFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.generateCheatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder1ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.folder2ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.extraFolderToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.writeToSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.folder2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.extraFolderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.allBlankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.folderToolStripMenuItem,
            this.editToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.toolStripTextBox1});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(529, 27);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// folderToolStripMenuItem
			// 
			this.folderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openFolderToolStripMenuItem,
            this.getFromSaveToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem,
            this.generatechiplistFolderToolStripMenuItem,
            this.generateCheatToolStripMenuItem,
            this.writeToSaveToolStripMenuItem,
            this.toolStripSeparator2,
            this.exportToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.folderToolStripMenuItem.Name = "folderToolStripMenuItem";
			this.folderToolStripMenuItem.Size = new System.Drawing.Size(52, 23);
			this.folderToolStripMenuItem.Text = "&Folder";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(209, 6);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startOfGameFolderToolStripMenuItem});
			this.exportToolStripMenuItem.Enabled = false;
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.exportToolStripMenuItem.Text = "Export";
			// 
			// startOfGameFolderToolStripMenuItem
			// 
			this.startOfGameFolderToolStripMenuItem.Name = "startOfGameFolderToolStripMenuItem";
			this.startOfGameFolderToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.startOfGameFolderToolStripMenuItem.Text = "Start of Game Folder";
			this.startOfGameFolderToolStripMenuItem.Click += new System.EventHandler(this.startOfGameFolderToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allBlankToolStripMenuItem,
            this.checkCodesToolStripMenuItem,
            this.randomToolStripMenuItem1});
			this.editToolStripMenuItem.Enabled = false;
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 23);
			this.editToolStripMenuItem.Text = "&Edit";
			// 
			// randomToolStripMenuItem1
			// 
			this.randomToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allRandomToolStripMenuItem,
            this.sameCodeToolStripMenuItem});
			this.randomToolStripMenuItem1.Name = "randomToolStripMenuItem1";
			this.randomToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
			this.randomToolStripMenuItem1.Text = "Random";
			// 
			// allRandomToolStripMenuItem
			// 
			this.allRandomToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.arrow_switch;
			this.allRandomToolStripMenuItem.Name = "allRandomToolStripMenuItem";
			this.allRandomToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.allRandomToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.allRandomToolStripMenuItem.Text = "All Random";
			this.allRandomToolStripMenuItem.Click += new System.EventHandler(this.allRandomToolStripMenuItem_Click);
			// 
			// sameCodeToolStripMenuItem
			// 
			this.sameCodeToolStripMenuItem.Name = "sameCodeToolStripMenuItem";
			this.sameCodeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
			this.sameCodeToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.sameCodeToolStripMenuItem.Text = "Same Code";
			this.sameCodeToolStripMenuItem.Click += new System.EventHandler(this.sameCodeToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.theRockmanEXEZoneToolStripMenuItem});
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 23);
			this.aboutToolStripMenuItem.Text = "&About";
			// 
			// theRockmanEXEZoneToolStripMenuItem
			// 
			this.theRockmanEXEZoneToolStripMenuItem.Name = "theRockmanEXEZoneToolStripMenuItem";
			this.theRockmanEXEZoneToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.theRockmanEXEZoneToolStripMenuItem.Text = "The Rockman EXE Zone";
			this.theRockmanEXEZoneToolStripMenuItem.Click += new System.EventHandler(this.theRockmanEXEZoneToolStripMenuItem_Click);
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.Enabled = false;
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.Size = new System.Drawing.Size(150, 23);
			this.toolStripTextBox1.Text = "Valid Codes:";
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Enabled = false;
			this.panel1.Location = new System.Drawing.Point(0, 27);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(529, 365);
			this.panel1.TabIndex = 1;
			this.panel1.EnabledChanged += new System.EventHandler(this.panel1_EnabledChanged);
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.page;
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.newToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.newToolStripMenuItem.Text = "New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// openFolderToolStripMenuItem
			// 
			this.openFolderToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.folder_table;
			this.openFolderToolStripMenuItem.Name = "openFolderToolStripMenuItem";
			this.openFolderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openFolderToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.openFolderToolStripMenuItem.Text = "Open Folder";
			this.openFolderToolStripMenuItem.Click += new System.EventHandler(this.openFolderToolStripMenuItem_Click);
			// 
			// getFromSaveToolStripMenuItem
			// 
			this.getFromSaveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.folder1ToolStripMenuItem,
            this.folder2ToolStripMenuItem,
            this.extraFolderToolStripMenuItem});
			this.getFromSaveToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.drive_cd;
			this.getFromSaveToolStripMenuItem.Name = "getFromSaveToolStripMenuItem";
			this.getFromSaveToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.getFromSaveToolStripMenuItem.Text = "Get From Save";
			// 
			// folder1ToolStripMenuItem
			// 
			this.folder1ToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.folder_table;
			this.folder1ToolStripMenuItem.Name = "folder1ToolStripMenuItem";
			this.folder1ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.folder1ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.folder1ToolStripMenuItem.Text = "Folder 1";
			this.folder1ToolStripMenuItem.Click += new System.EventHandler(this.folder1ToolStripMenuItem_Click);
			// 
			// folder2ToolStripMenuItem
			// 
			this.folder2ToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.folder_table;
			this.folder2ToolStripMenuItem.Name = "folder2ToolStripMenuItem";
			this.folder2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.folder2ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.folder2ToolStripMenuItem.Text = "Folder 2";
			this.folder2ToolStripMenuItem.Click += new System.EventHandler(this.folder1ToolStripMenuItem_Click);
			// 
			// extraFolderToolStripMenuItem
			// 
			this.extraFolderToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.folder_table;
			this.extraFolderToolStripMenuItem.Name = "extraFolderToolStripMenuItem";
			this.extraFolderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.extraFolderToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.extraFolderToolStripMenuItem.Text = "ExtraFolder";
			this.extraFolderToolStripMenuItem.Click += new System.EventHandler(this.folder1ToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Enabled = false;
			this.saveToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.folder_edit;
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// generatechiplistFolderToolStripMenuItem
			// 
			this.generatechiplistFolderToolStripMenuItem.Enabled = false;
			this.generatechiplistFolderToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.page_edit;
			this.generatechiplistFolderToolStripMenuItem.Name = "generatechiplistFolderToolStripMenuItem";
			this.generatechiplistFolderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.generatechiplistFolderToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.generatechiplistFolderToolStripMenuItem.Text = "Generate Chip List";
			this.generatechiplistFolderToolStripMenuItem.Click += new System.EventHandler(this.exportFolderToolStripMenuItem_Click);
			// 
			// generateCheatToolStripMenuItem
			// 
			this.generateCheatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.folder1ToolStripMenuItem2,
            this.folder2ToolStripMenuItem2,
            this.extraFolderToolStripMenuItem2});
			this.generateCheatToolStripMenuItem.Enabled = false;
			this.generateCheatToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.application_osx_terminal;
			this.generateCheatToolStripMenuItem.Name = "generateCheatToolStripMenuItem";
			this.generateCheatToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.generateCheatToolStripMenuItem.Text = "Generate Cheat";
			// 
			// folder1ToolStripMenuItem2
			// 
			this.folder1ToolStripMenuItem2.Name = "folder1ToolStripMenuItem2";
			this.folder1ToolStripMenuItem2.Size = new System.Drawing.Size(135, 22);
			this.folder1ToolStripMenuItem2.Text = "Folder 1";
			this.folder1ToolStripMenuItem2.Click += new System.EventHandler(this.folder1ToolStripMenuItem2_Click);
			// 
			// folder2ToolStripMenuItem2
			// 
			this.folder2ToolStripMenuItem2.Name = "folder2ToolStripMenuItem2";
			this.folder2ToolStripMenuItem2.Size = new System.Drawing.Size(135, 22);
			this.folder2ToolStripMenuItem2.Text = "Folder 2";
			this.folder2ToolStripMenuItem2.Click += new System.EventHandler(this.folder1ToolStripMenuItem2_Click);
			// 
			// extraFolderToolStripMenuItem2
			// 
			this.extraFolderToolStripMenuItem2.Name = "extraFolderToolStripMenuItem2";
			this.extraFolderToolStripMenuItem2.Size = new System.Drawing.Size(135, 22);
			this.extraFolderToolStripMenuItem2.Text = "Extra Folder";
			this.extraFolderToolStripMenuItem2.Click += new System.EventHandler(this.folder1ToolStripMenuItem2_Click);
			// 
			// writeToSaveToolStripMenuItem
			// 
			this.writeToSaveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.folder1ToolStripMenuItem1,
            this.folder2ToolStripMenuItem1,
            this.extraFolderToolStripMenuItem1});
			this.writeToSaveToolStripMenuItem.Enabled = false;
			this.writeToSaveToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.drive_edit;
			this.writeToSaveToolStripMenuItem.Name = "writeToSaveToolStripMenuItem";
			this.writeToSaveToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.writeToSaveToolStripMenuItem.Text = "Write to Save";
			// 
			// folder1ToolStripMenuItem1
			// 
			this.folder1ToolStripMenuItem1.Image = global::Battle_Network_Folder_Editor.Properties.Resources.folder_edit;
			this.folder1ToolStripMenuItem1.Name = "folder1ToolStripMenuItem1";
			this.folder1ToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
			this.folder1ToolStripMenuItem1.Text = "Folder 1";
			this.folder1ToolStripMenuItem1.Click += new System.EventHandler(this.folder1ToolStripMenuItem1_Click);
			// 
			// folder2ToolStripMenuItem1
			// 
			this.folder2ToolStripMenuItem1.Image = global::Battle_Network_Folder_Editor.Properties.Resources.folder_edit;
			this.folder2ToolStripMenuItem1.Name = "folder2ToolStripMenuItem1";
			this.folder2ToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
			this.folder2ToolStripMenuItem1.Text = "Folder 2";
			this.folder2ToolStripMenuItem1.Click += new System.EventHandler(this.folder1ToolStripMenuItem1_Click);
			// 
			// extraFolderToolStripMenuItem1
			// 
			this.extraFolderToolStripMenuItem1.Image = global::Battle_Network_Folder_Editor.Properties.Resources.folder_edit;
			this.extraFolderToolStripMenuItem1.Name = "extraFolderToolStripMenuItem1";
			this.extraFolderToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
			this.extraFolderToolStripMenuItem1.Text = "ExtraFolder";
			this.extraFolderToolStripMenuItem1.Click += new System.EventHandler(this.folder1ToolStripMenuItem1_Click);
			// 
			// allBlankToolStripMenuItem
			// 
			this.allBlankToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.application;
			this.allBlankToolStripMenuItem.Name = "allBlankToolStripMenuItem";
			this.allBlankToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.allBlankToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.allBlankToolStripMenuItem.Text = "All Blank";
			this.allBlankToolStripMenuItem.Click += new System.EventHandler(this.allBlankToolStripMenuItem_Click);
			// 
			// checkCodesToolStripMenuItem
			// 
			this.checkCodesToolStripMenuItem.Image = global::Battle_Network_Folder_Editor.Properties.Resources.spellcheck;
			this.checkCodesToolStripMenuItem.Name = "checkCodesToolStripMenuItem";
			this.checkCodesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.checkCodesToolStripMenuItem.Text = "Check Codes";
			this.checkCodesToolStripMenuItem.Click += new System.EventHandler(this.checkCodesToolStripMenuItem_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(529, 392);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Battle Network Folder Editor ~ By Jordan Vale";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem folderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openFolderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem getFromSaveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem extraFolderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem writeToSaveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder1ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem folder2ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem generatechiplistFolderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem extraFolderToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem allBlankToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem generateCheatToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder1ToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem folder2ToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem extraFolderToolStripMenuItem2;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem theRockmanEXEZoneToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem checkCodesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem startOfGameFolderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem randomToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem allRandomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sameCodeToolStripMenuItem;
	}
}
