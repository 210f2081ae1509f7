using System;
using System.Drawing;
using System.Windows.Forms;

namespace WoWstat
{
	partial class prefs
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prefs));
			this.cmbServer = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.numTimUp = new System.Windows.Forms.NumericUpDown();
			this.NumTimDown = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lnkJalvivia = new System.Windows.Forms.LinkLabel();
			this.btnRegister = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.lblReg = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.btnDonate = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.timAsync = new System.Windows.Forms.Timer(this.components);
			this.timCheck = new System.Windows.Forms.Timer(this.components);
			this.label10 = new System.Windows.Forms.Label();
			this.lnkBliz = new System.Windows.Forms.LinkLabel();
			this.radNotify = new System.Windows.Forms.RadioButton();
			this.radOpen = new System.Windows.Forms.RadioButton();
			this.label11 = new System.Windows.Forms.Label();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.radNothing = new System.Windows.Forms.RadioButton();
			this.chkLoadWindows = new System.Windows.Forms.CheckBox();
			this.chkVersion = new System.Windows.Forms.CheckBox();
			this.lblReged = new System.Windows.Forms.Label();
			this.numAllRealms = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.chkAllRealms = new System.Windows.Forms.CheckBox();
			this.timAllCheck = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.numTimUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumTimDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAllRealms)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbServer
			// 
			this.cmbServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbServer.FormattingEnabled = true;
			this.cmbServer.Items.AddRange(new object[] {
									"Retrieving realm list..."});
			this.cmbServer.Location = new System.Drawing.Point(105, 10);
			this.cmbServer.Name = "cmbServer";
			this.cmbServer.Size = new System.Drawing.Size(199, 21);
			this.cmbServer.TabIndex = 0;
			this.cmbServer.SelectedIndexChanged += new System.EventHandler(this.enableApply);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Server to monitor:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(154, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "If my server is up, check every:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 67);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(168, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "If my server is down, check every:";
			// 
			// numTimUp
			// 
			this.numTimUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numTimUp.Location = new System.Drawing.Point(191, 41);
			this.numTimUp.Maximum = new decimal(new int[] {
									1440,
									0,
									0,
									0});
			this.numTimUp.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.numTimUp.Name = "numTimUp";
			this.numTimUp.Size = new System.Drawing.Size(60, 20);
			this.numTimUp.TabIndex = 4;
			this.numTimUp.Value = new decimal(new int[] {
									5,
									0,
									0,
									0});
			this.numTimUp.ValueChanged += new System.EventHandler(this.enableApply);
			// 
			// NumTimDown
			// 
			this.NumTimDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumTimDown.Location = new System.Drawing.Point(191, 64);
			this.NumTimDown.Maximum = new decimal(new int[] {
									1440,
									0,
									0,
									0});
			this.NumTimDown.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.NumTimDown.Name = "NumTimDown";
			this.NumTimDown.Size = new System.Drawing.Size(60, 20);
			this.NumTimDown.TabIndex = 5;
			this.NumTimDown.Value = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.NumTimDown.ValueChanged += new System.EventHandler(this.enableApply);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(262, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(43, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "minutes";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(262, 68);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(43, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "minutes";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label6.Location = new System.Drawing.Point(3, 496);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(113, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "WoW Stat is copyright";
			// 
			// lnkJalvivia
			// 
			this.lnkJalvivia.AutoSize = true;
			this.lnkJalvivia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lnkJalvivia.Location = new System.Drawing.Point(113, 496);
			this.lnkJalvivia.Name = "lnkJalvivia";
			this.lnkJalvivia.Size = new System.Drawing.Size(49, 13);
			this.lnkJalvivia.TabIndex = 11;
			this.lnkJalvivia.TabStop = true;
			this.lnkJalvivia.Text = "Jalvivia LLC";
			this.lnkJalvivia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkJalvivia_LinkClicked);
			// 
			// btnRegister
			// 
			this.btnRegister.Location = new System.Drawing.Point(7, 326);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(93, 23);
			this.btnRegister.TabIndex = 12;
			this.btnRegister.Text = "Register";
			this.btnRegister.UseVisualStyleBackColor = true;
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 341);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(0, 13);
			this.label7.TabIndex = 13;
			// 
			// lblReg
			// 
			this.lblReg.Location = new System.Drawing.Point(7, 280);
			this.lblReg.Name = "lblReg";
			this.lblReg.Size = new System.Drawing.Size(370, 43);
			this.lblReg.TabIndex = 14;
			this.lblReg.Text = resources.GetString("lblReg.Text");
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(7, 369);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(370, 43);
			this.label9.TabIndex = 15;
			this.label9.Text = "Donating is completely optional. It is also the best way to say \"Thanks!”  Your donation will go towards the future development of this program, and our other free software.";
			// 
			// btnDonate
			// 
			this.btnDonate.Location = new System.Drawing.Point(7, 415);
			this.btnDonate.Name = "btnDonate";
			this.btnDonate.Size = new System.Drawing.Size(93, 23);
			this.btnDonate.TabIndex = 16;
			this.btnDonate.Text = "Donate";
			this.btnDonate.UseVisualStyleBackColor = true;
			this.btnDonate.Click += new System.EventHandler(this.btnDonate_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(221, 448);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 17;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnApply
			// 
			this.btnApply.Enabled = false;
			this.btnApply.Location = new System.Drawing.Point(302, 448);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 18;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(140, 448);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 19;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// timAsync
			// 
			this.timAsync.Enabled = true;
			this.timAsync.Tick += new System.EventHandler(this.timAsync_Tick);
			// 
			// timCheck
			// 
			this.timCheck.Enabled = true;
			this.timCheck.Interval = 1000;
			this.timCheck.Tick += new System.EventHandler(this.timCheck_Tick);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label10.Location = new System.Drawing.Point(161, 496);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(117, 13);
			this.label10.TabIndex = 20;
			this.label10.Text = "and is not affiliated with";
			// 
			// lnkBliz
			// 
			this.lnkBliz.AutoSize = true;
			this.lnkBliz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lnkBliz.Location = new System.Drawing.Point(275, 496);
			this.lnkBliz.Name = "lnkBliz";
			this.lnkBliz.Size = new System.Drawing.Size(111, 13);
			this.lnkBliz.TabIndex = 21;
			this.lnkBliz.TabStop = true;
			this.lnkBliz.Text = "Blizzard Entertainment";
			this.lnkBliz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBliz_LinkClicked);
			// 
			// radNotify
			// 
			this.radNotify.AutoSize = true;
			this.radNotify.Checked = true;
			this.radNotify.Location = new System.Drawing.Point(15, 154);
			this.radNotify.Name = "radNotify";
			this.radNotify.Size = new System.Drawing.Size(131, 17);
			this.radNotify.TabIndex = 22;
			this.radNotify.TabStop = true;
			this.radNotify.Text = "Notify me when it is up";
			this.radNotify.UseVisualStyleBackColor = true;
			this.radNotify.CheckedChanged += new System.EventHandler(this.enableApply);
			// 
			// radOpen
			// 
			this.radOpen.AutoSize = true;
			this.radOpen.Location = new System.Drawing.Point(15, 173);
			this.radOpen.Name = "radOpen";
			this.radOpen.Size = new System.Drawing.Size(145, 17);
			this.radOpen.TabIndex = 23;
			this.radOpen.Text = "Automatically open WoW";
			this.radOpen.UseVisualStyleBackColor = true;
			this.radOpen.CheckedChanged += new System.EventHandler(this.enableApply);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(9, 116);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(119, 13);
			this.label11.TabIndex = 24;
			this.label11.Text = "If my server goes down:";
			// 
			// txtPath
			// 
			this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPath.Location = new System.Drawing.Point(34, 193);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(179, 20);
			this.txtPath.TabIndex = 25;
			this.txtPath.TextChanged += new System.EventHandler(this.enableApply);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(219, 192);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(84, 23);
			this.btnBrowse.TabIndex = 26;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// radNothing
			// 
			this.radNothing.AutoSize = true;
			this.radNothing.Location = new System.Drawing.Point(15, 135);
			this.radNothing.Name = "radNothing";
			this.radNothing.Size = new System.Drawing.Size(77, 17);
			this.radNothing.TabIndex = 27;
			this.radNothing.TabStop = true;
			this.radNothing.Text = "Do nothing";
			this.radNothing.UseVisualStyleBackColor = true;
			this.radNothing.CheckedChanged += new System.EventHandler(this.enableApply);
			// 
			// chkLoadWindows
			// 
			this.chkLoadWindows.AutoSize = true;
			this.chkLoadWindows.Location = new System.Drawing.Point(10, 223);
			this.chkLoadWindows.Name = "chkLoadWindows";
			this.chkLoadWindows.Size = new System.Drawing.Size(211, 17);
			this.chkLoadWindows.TabIndex = 28;
			this.chkLoadWindows.Text = "Load this program when windows starts";
			this.chkLoadWindows.UseVisualStyleBackColor = true;
			this.chkLoadWindows.CheckedChanged += new System.EventHandler(this.enableApply);
			// 
			// chkVersion
			// 
			this.chkVersion.AutoSize = true;
			this.chkVersion.Enabled = false;
			this.chkVersion.Location = new System.Drawing.Point(10, 244);
			this.chkVersion.Name = "chkVersion";
			this.chkVersion.Size = new System.Drawing.Size(249, 17);
			this.chkVersion.TabIndex = 29;
			this.chkVersion.Text = "Check for new version when this program starts";
			this.chkVersion.UseVisualStyleBackColor = true;
			this.chkVersion.CheckedChanged += new System.EventHandler(this.enableApply);
			// 
			// lblReged
			// 
			this.lblReged.Location = new System.Drawing.Point(7, 280);
			this.lblReged.Name = "lblReged";
			this.lblReged.Size = new System.Drawing.Size(368, 61);
			this.lblReged.TabIndex = 30;
			this.lblReged.Text = resources.GetString("lblReged.Text");
			this.lblReged.Visible = false;
			// 
			// numAllRealms
			// 
			this.numAllRealms.Location = new System.Drawing.Point(191, 87);
			this.numAllRealms.Maximum = new decimal(new int[] {
									1440,
									0,
									0,
									0});
			this.numAllRealms.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.numAllRealms.Name = "numAllRealms";
			this.numAllRealms.Size = new System.Drawing.Size(60, 20);
			this.numAllRealms.TabIndex = 32;
			this.numAllRealms.Value = new decimal(new int[] {
									30,
									0,
									0,
									0});
			this.numAllRealms.ValueChanged += new System.EventHandler(this.enableApply);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(262, 89);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(43, 13);
			this.label12.TabIndex = 33;
			this.label12.Text = "minutes";
			// 
			// chkAllRealms
			// 
			this.chkAllRealms.AutoSize = true;
			this.chkAllRealms.Location = new System.Drawing.Point(12, 88);
			this.chkAllRealms.Name = "chkAllRealms";
			this.chkAllRealms.Size = new System.Drawing.Size(143, 17);
			this.chkAllRealms.TabIndex = 34;
			this.chkAllRealms.Text = "Update all servers every:";
			this.chkAllRealms.UseVisualStyleBackColor = true;
			this.chkAllRealms.CheckedChanged += new System.EventHandler(this.enableApply);
			// 
			// timAllCheck
			// 
			this.timAllCheck.Enabled = true;
			this.timAllCheck.Interval = 30000;
			this.timAllCheck.Tick += new System.EventHandler(this.timAllCheck_Tick);
			// 
			// prefs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(389, 519);
			this.Controls.Add(this.chkAllRealms);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.numAllRealms);
			this.Controls.Add(this.lblReged);
			this.Controls.Add(this.chkVersion);
			this.Controls.Add(this.chkLoadWindows);
			this.Controls.Add(this.radNothing);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.radOpen);
			this.Controls.Add(this.radNotify);
			this.Controls.Add(this.lnkBliz);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnDonate);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.lblReg);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.btnRegister);
			this.Controls.Add(this.lnkJalvivia);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.NumTimDown);
			this.Controls.Add(this.numTimUp);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbServer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "prefs";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WoW Stat";
			this.Shown += new System.EventHandler(this.prefs_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.prefs_FormClosing);
			this.Load += new System.EventHandler(this.prefs_Load);
			((System.ComponentModel.ISupportInitialize)(this.numTimUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumTimDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAllRealms)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
