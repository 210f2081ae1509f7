/*
 * Holds the program's shared state behind one lazily created instance: settings read from and
 * written to the current user's registry, the last parsed realm list, and the tray icon with its
 * menu. getSettings must run before saveSettings or the launch item, since both read regPrefs
 * entries that it fills. The menu handlers only set flags or hide the icon.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace WoWstat
{
	public class functions
	{
		private static functions instance;
		public string version = "1.0";
		public bool hideOnOpen = false;
		public bool prefsVisible = false;
		public bool showPrefs = false;
		public bool exiting = false;
		public bool showReg = false;
		public bool lastCheck = true;
		public string serverName = "";
		public string regKey = "";
		public XmlNodeList realms;
		public Hashtable regPrefs = new Hashtable();
		private NotifyIcon icon = new NotifyIcon();
		private ToolStripMenuItem realmsMenu = new ToolStripMenuItem("Realms");
		/// <summary>
		/// Indexed by load level, from 0 for down to 4 for full.
		/// </summary>
		private string[] states = {"down", "low", "medium", "high", "full"};
		
		//the form's own defaults, for settings that were never saved
		private Hashtable defaults = new Hashtable() {
			{"realm", ""}, {"checkUp", "5"}, {"checkDown", "1"}, {"checkAll", "30"}, {"startup", "0"},
			{"actionUp", "2"}, {"versionCheck", "0"}, {"checkAllEnable", "0"}, {"location", ""}, {"license", ""}};
		
		public static functions getInstance()
		{
			if(instance == null)
				instance = new functions();
			
			return instance;
		}
		
		/// <summary>
		/// Any failure to fetch or parse returns false and leaves realms as it was; on success
		/// realms holds every r element directly under an rs element.
		/// </summary>
		public bool realmCheck()
		{
			try
			{
				XmlDocument status = new XmlDocument();
				
				status.Load("http://www.worldofwarcraft.com/realmstatus/status.xml");
				
				realms = status.SelectNodes("//rs/r");
				
				return true;
			} catch {
				return false;
			}
		}
		
		public void getSettings()
		{
			RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\WoWstat");
			
			foreach(DictionaryEntry setting in defaults)
			{
				// A value that was never saved falls back to its default, so every defaults key
				// ends up in regPrefs as a string; keys outside defaults are not read.
				regPrefs[setting.Key] = key.GetValue(setting.Key.ToString(), setting.Value).ToString();
			}
			
			key.Close();
		}
		
		public void saveSettings()
		{
			RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\WoWstat");
			
			foreach(DictionaryEntry setting in regPrefs)
			{
				key.SetValue(setting.Key.ToString(), setting.Value.ToString());
			}
			
			key.Close();
			
			RegistryKey run = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			
			// The Run entry quotes the path and adds /hide, which Main checks so the program
			// starts in the tray; DeleteValue with false does not throw when the entry is absent.
			if(regPrefs["startup"].ToString() == "1")
				run.SetValue("WoW Stat", "\"" + Application.ExecutablePath + "\" /hide");
			else
				run.DeleteValue("WoW Stat", false);
			
			run.Close();
		}
		
		public void showIcon()
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			
			menu.Items.Add(realmsMenu);
			
			menu.Items.Add("Launch WoW", null, launch_Click);
			
			menu.Items.Add("Preferences", null, preferences_Click);
			
			menu.Items.Add("Exit", null, exit_Click);
			
			icon.ContextMenuStrip = menu;
			
			icon.Icon = (Icon)new ComponentResourceManager(typeof(prefs)).GetObject("$this.Icon");
			
			icon.Text = "WoW Stat";
			
			icon.Visible = true;
		}
		
		public void changeIcon(int level)
		{
			icon.Icon = new Icon(GetType().Assembly.GetManifestResourceStream("WoWstat." + states[level] + ".ico"));
			
			// For example, level 3 loads the high icon and sets the text "name is up, high load";
			// a level outside 0 to 4 throws from states.
			if(level == 0)
				icon.Text = serverName + " is down";
			else
				icon.Text = serverName + " is up, " + states[level] + " load";
		}
		
		public void displayMessage(string title, string text)
		{
			icon.ShowBalloonTip(10000, title, text, ToolTipIcon.Info);
		}
		
		public void addIconRealms()
		{
			if(realmCheck())
			{
				// Cleared only after a successful fetch, so a failed check keeps the previous
				// items; any s other than "1" shows as down.
				realmsMenu.DropDownItems.Clear();
				
				foreach(XmlElement realm in realms)
				{
					realmsMenu.DropDownItems.Add(realm.GetAttribute("n") + (realm.GetAttribute("s") == "1" ? ": up" : ": down"));
				}
			}
		}
		
		void launch_Click(object sender, EventArgs e)
		{
			try
			{
				// Any failure, including the empty default location, is shown as a balloon tip
				// instead of being thrown.
				Process.Start(regPrefs["location"].ToString());
			} catch {
				displayMessage("WoW Stat", "WoW could not be started. Choose WoW.exe in the preferences.");
			}
		}
		
		void preferences_Click(object sender, EventArgs e)
		{
			showPrefs = true;
			
			prefsVisible = true;
		}
		
		void exit_Click(object sender, EventArgs e)
		{
			exiting = true;
			
			icon.Visible = false;
		}
	}
}
