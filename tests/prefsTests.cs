/*
 * Drives the preferences and registration windows through their controls by name and checks the
 * results in the shared functions instance and the current user's registry. Tests that need a
 * clean start delete the settings key first, and the settings test opens a second window to
 * confirm that saved values are read back at the next start.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WoWstat.Tests
{
	//the preferences window, run against stubs/server.py (stubs/run sets HTTP_PROXY)
	public class prefsTests
	{
		private functions func = functions.getInstance();
		
		//a preferences window as the program opens it, loaded from the feed
		prefs load()
		{
			prefs form = new prefs();
			
			form.Show();
			
			return form;
		}
		
		prefs loadFresh()
		{
			// With false, the delete does not throw when the key is absent.
			Registry.CurrentUser.DeleteSubKeyTree("Software\\WoWstat", false);
			
			return load();
		}
		
		T control<T>(Form form, string name) where T : Control
		{
			// Searches only the form's direct children; a missing name gives null, and a control
			// of another type makes the cast throw.
			return (T)form.Controls[name];
		}
		
		void click(Form form, string name)
		{
			// Show comes first because PerformClick does nothing on a button that cannot be
			// selected, such as one on a hidden form.
			form.Show();
			
			control<Button>(form, name).PerformClick();
		}
		
		[Fact]
		public void startListsTheRealmsOfTheFeed()
		{
			prefs form = loadFresh();
			
			ComboBox servers = control<ComboBox>(form, "cmbServer");
			
			Assert.True(form.Enabled);
			Assert.Equal(5, servers.Items.Count);
			Assert.Contains("Darkspear", servers.Items.Cast<object>());
		}
		
		[Fact]
		public void realmCheckFailsWhenTheFeedIsUnreachable()
		{
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			
			// Port 1 on loopback makes the connection fail, and the finally restores the proxy so
			// later tests reach the stub again.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
			
			try
			{
				Assert.False(func.realmCheck());
			} finally {
				WebRequest.DefaultWebProxy = proxy;
			}
		}
		
		[Fact]
		public void settingsAreSavedByOkBroughtBackByCancelAndReadAtTheNextStart()
		{
			prefs form = loadFresh();
			
			control<ComboBox>(form, "cmbServer").SelectedItem = "Stormrage";
			control<NumericUpDown>(form, "numTimUp").Value = 10;
			control<CheckBox>(form, "chkLoadWindows").Checked = true;
			
			Assert.True(control<Button>(form, "btnApply").Enabled);
			
			click(form, "btnOK");
			
			RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\WoWstat");
			Assert.Equal("Stormrage", key.GetValue("realm"));
			Assert.Equal("10", key.GetValue("checkUp"));
			
			RegistryKey run = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			// Only the tail is compared because the quoted executable path depends on where the
			// tests run.
			Assert.EndsWith("\" /hide", run.GetValue("WoW Stat").ToString());
			
			control<NumericUpDown>(form, "numTimUp").Value = 20;
			
			click(form, "btnCancel");
			
			// Cancel is expected to bring back the saved 10 rather than the unsaved 20.
			Assert.Equal(10, control<NumericUpDown>(form, "numTimUp").Value);
			
			prefs next = load();
			
			Assert.Equal("Stormrage", control<ComboBox>(next, "cmbServer").SelectedItem);
			Assert.Equal(10, control<NumericUpDown>(next, "numTimUp").Value);
			Assert.True(control<CheckBox>(next, "chkLoadWindows").Checked);
			
			control<CheckBox>(next, "chkLoadWindows").Checked = false;
			
			click(next, "btnApply");
			
			run = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			// Unchecking and applying must remove the Run value that the OK step wrote.
			Assert.Null(run.GetValue("WoW Stat"));
		}
		
		[Fact]
		public void theWatchedRealmIsSeenDownThenUp()
		{
			prefs form = loadFresh();
			
			ComboBox servers = control<ComboBox>(form, "cmbServer");
			
			servers.SelectedItem = "Darkspear";
			click(form, "btnApply");
			
			// The test expects Darkspear to be down and Argent Dawn up in the feed, so lastCheck
			// follows the watched realm after each Apply.
			Assert.False(func.lastCheck);
			
			servers.SelectedItem = "Argent Dawn";
			click(form, "btnApply");
			
			Assert.True(func.lastCheck);
			Assert.Equal("Argent Dawn", func.serverName);
		}
		
		[Fact]
		public void theLicenceServerRefusesASavedKey()
		{
			Registry.CurrentUser.DeleteSubKeyTree("Software\\WoWstat", false);
			
			RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\WoWstat");
			// A saved key with version checks turned on sets up the case where the refusal must
			// uncheck and disable the option and show the register button.
			key.SetValue("license", "KEY");
			key.SetValue("versionCheck", "1");
			key.Close();
			
			prefs form = load();
			
			//only the refusal unchecks the saved "check for new version"
			Assert.False(control<CheckBox>(form, "chkVersion").Checked);
			Assert.False(control<CheckBox>(form, "chkVersion").Enabled);
			Assert.True(control<Button>(form, "btnRegister").Visible);
		}
		
		[Fact]
		public void registeringEndsInAbortWhenTheServerRefuses()
		{
			register regForm = new register();
			
			regForm.Show();
			
			control<TextBox>(regForm, "txtName").Text = "Thrall";
			control<TextBox>(regForm, "txtEmail").Text = "thrall@example.com";
			
			click(regForm, "btnRegister");
			
			Assert.Equal(DialogResult.Abort, regForm.DialogResult);
			// regKey stays empty because a refusal never reaches the assignment; this relies on no
			// earlier test having set it on the shared instance.
			Assert.Equal("", func.regKey);
		}
	}
}
