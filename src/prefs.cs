/*
 * Runs a settings form that watches one chosen realm's status and acts when it comes back up. On
 * load it waits for func.realmCheck, fills cmbServer from each realm's "n" attribute in
 * func.realms, then copies stored settings into the controls, or exits if the check fails.
 * Settings pass through func.regPrefs: getSettings copies them into the controls, and setSettings
 * copies the controls back and calls func.saveSettings. timCheck polls the selected realm through
 * checkAndSet, whose result in func.lastCheck picks the next interval, while timAsync acts on the
 * func.showPrefs and func.exiting flags and timAllCheck refreshes the icon's realm entries.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Xml;

namespace WoWstat
{
	public partial class prefs : Form
	{
		private ComboBox cmbServer;
		private Label label1;
		private Label label2;
		private Label label3;
		private NumericUpDown numTimUp;
		private NumericUpDown NumTimDown;
		private Label label4;
		private Label label5;
		private Label label6;
		private LinkLabel lnkJalvivia;
		private Button btnRegister;
		private Label label7;
		private Label lblReg;
		private Label label9;
		private Button btnDonate;
		private Button btnCancel;
		private Button btnApply;
		private Button btnOK;
		private Timer timAsync;
		private Timer timCheck;
		private Label label10;
		private LinkLabel lnkBliz;
		private RadioButton radNotify;
		private RadioButton radOpen;
		private Label label11;
		private TextBox txtPath;
		private Button btnBrowse;
		private RadioButton radNothing;
		private CheckBox chkLoadWindows;
		private CheckBox chkVersion;
		private Label lblReged;
		private NumericUpDown numAllRealms;
		private Label label12;
		private CheckBox chkAllRealms;
		private Timer timAllCheck;
		/// <summary>
		/// Shared object from functions.getInstance; its fields (regPrefs, lastCheck, prefsVisible,
		/// exiting, showPrefs) carry state between this form and other code.
		/// </summary>
		private functions func = functions.getInstance();
		public string[][] realmList = new string[60][];
		public NotifyIcon notifyicon = new NotifyIcon();
		
		public prefs()
		{
			func.showIcon();
			
			InitializeComponent();
		}
		
		void prefs_Load(object sender, EventArgs e)
		{
			if (!func.hideOnOpen)
			{
				func.prefsVisible = true;
				
				this.Show();
			}
			
			// Shows the placeholder "Retrieving realm list..." item while the form is disabled.
			cmbServer.SelectedIndex = 0;
			
			// Edits stay blocked until the realm list is filled and settings are read; on failure
			// the application exits instead.
			this.Enabled = false;
			
			if(func.realmCheck())
			{
				//delete temporary realm name from the combobox
				cmbServer.Items.RemoveAt(0);
				
				foreach(XmlElement realm in func.realms)
				{
					cmbServer.Items.Add(realm.GetAttribute("n"));
				}
				
				func.addIconRealms();
				
				// Runs after the items are added, so that setting SelectedItem can match the saved
				// realm name.
				getSettings();
				
				this.Enabled = true;
				
			} else {
				MessageBox.Show("WoW Stat could not detect an internet connection. Please connect the internet and open WoW Stat again.", "Error Loading WoW Stat", MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				Application.Exit();
			}
		}
		
		void lnkJalvivia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://www.realmwatch.example");
		}
		
		/// <summary>
		/// When func.exiting is set the close goes ahead; otherwise a visible form is only hidden,
		/// with the close cancelled, and closing it while hidden ends the application.
		/// </summary>
		void prefs_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(!func.exiting)
			{
				
				if(!func.prefsVisible)
				{
					Application.Exit();
				} else {
					func.prefsVisible = false;
					
					e.Cancel = true;
					
					this.Hide();
				}
			}
		}
		
		void btnRegister_Click(object sender, EventArgs e)
		{
			// The dialog opens only while func.showReg is false and the flag is set afterwards
			// whatever the result, so later clicks do nothing unless other code clears it.
			if(!func.showReg)
			{
				register regForm = new register();
				
				DialogResult result = regForm.ShowDialog();
				
				if(result == DialogResult.OK)
				{
					// Storing the key and reloading makes getSettings run checkReg and switch the
					// registration labels.
					func.regPrefs["license"] = func.regKey;
					
					setSettings();
					
					getSettings();
					
					MessageBox.Show("Thank you for registering! Your information greatly helps the quality of our products.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
					
				} else if(result == DialogResult.Abort) {
					
					MessageBox.Show("An unknown error occured when attempting to register you.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					
				}
				
				func.showReg = true;
			}
		}
		
		/// <summary>
		/// Finds the realm whose "n" matches the selected text. If "s" is not "1" the icon is set
		/// to 0 and lastCheck to false; otherwise the icon comes from "l", or 1 if it is not a
		/// number. Only a change from down to up triggers actionUp: "2" shows a message and "3"
		/// starts txtPath.Text, falling back to the message. Example: lastCheck false, s "1", l
		/// "2", actionUp "2" gives icon 2, one message, lastCheck true, and later up ticks stay
		/// silent.
		/// </summary>
		void checkAndSet()
		{
			if (func.realmCheck())
			{
				if (cmbServer.SelectedIndex != -1)
				{
					foreach(XmlElement realm in func.realms)
					{
						if(realm.GetAttribute("n") == cmbServer.Items[cmbServer.SelectedIndex].ToString())
						{
							func.serverName = realm.GetAttribute("n");
							
							if (realm.GetAttribute("s") != "1")
							{
								func.changeIcon(0);
								
								func.lastCheck = false;
							} else {
								try
								{
									func.changeIcon(int.Parse(realm.GetAttribute("l")));
								} catch {
									func.changeIcon(1);
								}
								
								if(!func.lastCheck)
								{
									if(func.regPrefs["actionUp"].ToString() == "2")
									{
										func.displayMessage("WoW Stat", func.serverName + " is back online. Right click the icon to launch WoW.");
									} else if(func.regPrefs["actionUp"].ToString() == "3") {
										try
										{
											Process.Start(txtPath.Text);
										} catch {
											func.displayMessage("WoW Stat", func.serverName + " is back online. Right click the icon to launch WoW.");
										}
									}
								}
								
								func.lastCheck = true;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The first tick comes after the designer's 1000 ms. Later intervals are minutes times
		/// 60000, e.g. checkDown "1" gives 60000 ms while down. Any exception leaves the interval
		/// unchanged.
		/// </summary>
		void timCheck_Tick(object sender, EventArgs e)
		{
			try
			{
				if(func.regPrefs["realm"].ToString() != "")
				{
					checkAndSet();
					
					if(!func.lastCheck)
						timCheck.Interval = int.Parse(func.regPrefs["checkDown"].ToString()) * 60000;
					else 
						timCheck.Interval = int.Parse(func.regPrefs["checkUp"].ToString()) * 60000;
				}
			} catch {}
		}
		
		void lnkBliz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://www.blizzard.com/");
		}
		
		/// <summary>
		/// Polls flags that other code sets, at the Timer's default interval, and shows the form or
		/// shuts down on the UI thread.
		/// </summary>
		void timAsync_Tick(object sender, EventArgs e)
		{
			if(func.showPrefs)
			{
				this.Show();
				
				this.Focus();
				
				func.showPrefs = false;
			}
			
			if(func.exiting)
			{
				timAsync.Enabled = false;
				
				timCheck.Enabled = false;
				
				Application.Exit();
			}
		}
		
		void btnDonate_Click(object sender, EventArgs e)
		{
			Process.Start("http://links.example/1nG");
		}
		
		/// <summary>
		/// Reloads the stored values, discarding edits and disabling Apply; with a stored license
		/// this also reruns checkReg.
		/// </summary>
		void btnCancel_Click(object sender, EventArgs e)
		{
			getSettings();
			
			this.Hide();
		}
		
		void btnOK_Click(object sender, EventArgs e)
		{
			setSettings();
			
			checkAndSet();
			
			this.Hide();
		}
		
		/// <summary>
		/// actionUp is stored as "1" for nothing, "3" for opening the file and "2" for notify.
		/// Decimal values such as 5 become "5", which the int.Parse calls elsewhere read back. With
		/// no selection the Items lookup throws and "realm" keeps its old value.
		/// </summary>
		void setSettings()
		{
			try
			{
				func.regPrefs["realm"] = cmbServer.Items[cmbServer.SelectedIndex].ToString();
			} catch{}
			
			func.regPrefs["checkUp"] = numTimUp.Value.ToString();
			
			func.regPrefs["checkDown"] = NumTimDown.Value.ToString();
			
			func.regPrefs["checkAll"] = numAllRealms.Value.ToString();
			
			if(chkLoadWindows.Checked)
				func.regPrefs["startup"] = "1";
			else
				func.regPrefs["startup"] = "0";
			
			if(radNothing.Checked)
				func.regPrefs["actionUp"] = "1";
			else
			{
				if(radOpen.Checked)
					func.regPrefs["actionUp"] = "3";
				else
					func.regPrefs["actionUp"] = "2";
			}
			
			if(chkVersion.Checked)
				func.regPrefs["versionCheck"] = "1";
			else
				func.regPrefs["versionCheck"] = "0";
			
			if(chkAllRealms.Checked)
				func.regPrefs["checkAllEnable"] = "1";
			else
				func.regPrefs["checkAllEnable"] = "0";
			
			func.regPrefs["location"] = txtPath.Text;
			
			func.saveSettings();
		}
		
		/// <summary>
		/// Sends the key and func.version, reads the reply as ASCII and splits it on ':'. A first
		/// field "1" means valid; a second field "0" with versionCheck "1" offers the update page,
		/// e.g. "1:0". Network exceptions are not caught here.
		/// </summary>
		public bool checkReg(string key)
		{
			Uri u = new Uri("http://www.realmwatch.example/check.php?k=" + key + "&v=" + func.version);
			
			WebRequest request = WebRequest.Create(u);
			
			if(request is HttpWebRequest)
			{
				((HttpWebRequest)request).UserAgent = "WoWstat App user-agent";
			}
			
			WebResponse response = request.GetResponse();
			
			if(response is HttpWebResponse)
			{
				DateTime objLastModified = ((HttpWebResponse)response).LastModified;
			}
			
			Stream objStream = response.GetResponseStream();
			
			StreamReader objReader = new StreamReader(objStream , System.Text.Encoding.ASCII);
			
			string data = objReader.ReadToEnd();
			
			string[] info = data.Split(":".ToCharArray());
			
			response.Close();
			
			if(info[0] == "1")
			{
				if(info[1] == "0" && func.regPrefs["versionCheck"].ToString() == "1")
				{
					DialogResult result = MessageBox.Show("There is a new version available. Would you like to visit www.realmwatch.example to download the latest update?", "Update available", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					
					if(result == DialogResult.Yes)
					{
						Process.Start("http://www.realmwatch.example");
					}
				}
				
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Each key is read in its own try, so a missing or malformed value leaves only that
		/// control unchanged.
		/// </summary>
		void getSettings()
		{
			func.getSettings();
			
			try
			{
				if(func.regPrefs["realm"].ToString() != "")
				{
					cmbServer.SelectedItem = func.regPrefs["realm"].ToString();
				}
			} catch {
				
			}
			
			try
			{
				numTimUp.Value = int.Parse(func.regPrefs["checkUp"].ToString());
				
				NumTimDown.Value = int.Parse(func.regPrefs["checkDown"].ToString());
				
				numAllRealms.Value = int.Parse(func.regPrefs["checkAll"].ToString());
			} catch {
				
			}
			
			try
			{
				if(func.regPrefs["startup"].ToString() == "1")
					chkLoadWindows.Checked = true;
				else
					chkLoadWindows.Checked = false;
			} catch {
				
			}
			
			try
			{
				if(func.regPrefs["checkAllEnable"].ToString() == "1")
					chkAllRealms.Checked = true;
				else
					chkAllRealms.Checked = false;
			} catch {
				
			}
			
			try
			{
				if(func.regPrefs["actionUp"].ToString() == "1")
					radNothing.Checked = true;
				else
				{
					if(func.regPrefs["actionUp"].ToString() == "3")
						radOpen.Checked = true;
					else
						radNotify.Checked = true;
				}
			} catch {
				
			}
			
			try
			{
				if(func.regPrefs["versionCheck"].ToString() == "1")
					chkVersion.Checked = true;
				else
					chkVersion.Checked = false;
			} catch {
				
			}
			
			try
			{
				txtPath.Text = func.regPrefs["location"].ToString();
			} catch {
				
			}
			
			// Resets polling to the up interval, e.g. checkUp "5" gives 300000 ms.
			try
			{
				timCheck.Interval = int.Parse(func.regPrefs["checkUp"].ToString()) * 60000;
			} catch {}
			
			try
			{
				// Registration controls change only when a license is stored; an exception from
				// checkReg leaves them as they were.
				if(func.regPrefs["license"].ToString() != "")
				{
					if(checkReg(func.regPrefs["license"].ToString()))
					{
						lblReg.Visible = false;
						
						btnRegister.Visible = false;
						
						lblReged.Visible = true;
						
						chkVersion.Enabled = true;
					} else {
						lblReg.Visible = true;
						
						btnRegister.Visible = true;
						
						lblReged.Visible = false;
						
						chkVersion.Enabled = false;
						
						chkVersion.Checked = false;
					}
				}
			} catch {}
			
			// Must come last: setting the control values above fired enableApply through their
			// change events.
			btnApply.Enabled = false;
		}
		
		void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDlg = new OpenFileDialog();
			
			fileDlg.InitialDirectory = "C:\\Program Files\\World of Warcraft";
			
			fileDlg.Filter = "World of Warcraft|*.exe";
			fileDlg.Title = "World of Warcraft";
			fileDlg.FileName = "WoW.exe";
			
			if (fileDlg.ShowDialog() == DialogResult.OK && fileDlg.FileName.Length > 0)
			{
				txtPath.Text = fileDlg.FileName;
			}
		}
		
		void btnApply_Click(object sender, EventArgs e)
		{
			// Saving then calling checkAndSet applies a new realm choice at once instead of at the
			// next tick.
			btnApply.Enabled = false;
			
			setSettings();
			
			checkAndSet();
		}
		
		void enableApply(object sender, EventArgs e)
		{
			btnApply.Enabled = true;
		}
		
		/// <summary>
		/// Hides the form right after it first appears when func.hideOnOpen is set.
		/// </summary>
		void prefs_Shown(object sender, EventArgs e)
		{
			if(func.hideOnOpen)
				this.Hide();
		}
		void stuffToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// The refresh runs only when enabled, but the interval is always recomputed from checkAll,
		/// e.g. "30" gives 1800000 ms after the designer's first 30000 ms.
		/// </summary>
		void timAllCheck_Tick(object sender, EventArgs e)
		{
			if(func.regPrefs["checkAllEnable"].ToString() == "1")
			{
				func.addIconRealms();
			}
			
			timAllCheck.Interval = int.Parse(func.regPrefs["checkAll"].ToString()) * 60000;
		}
	}
}
