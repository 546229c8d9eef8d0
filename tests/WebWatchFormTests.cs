/*
 * Drives WebWatchForm end to end against a local server, started with python3 by the PriceSite
 * fixture once per class, that answers from a temporary station file. Each test's constructor
 * restores that file, routes WebRequest traffic through the server as the default proxy and
 * deletes the data file so the form starts with nothing saved. Tests reach private controls and
 * handlers by reflection, fire menu items with PerformClick and call OnTimerTick directly rather
 * than waiting for the form's timer. Modal message boxes are closed from a Forms timer in Boxes so
 * blocking calls return. Parallel runs are disabled because tests share the working directory,
 * data file, global proxy and open forms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebWatch.Tests {
	// The price site's stand-in from stubs/, on a free port, serving a station file of its own
	public class PriceSite : IDisposable {
		/// <summary>
		/// Folder holding gasprices.py and the stations.txt that each test copies into Stations.
		/// </summary>
		public readonly string Stubs;
		/// <summary>
		/// Passed to the server as its station file; a test rewrites it to change a price while the
		/// server keeps running.
		/// </summary>
		public readonly string Stations = Path.GetTempFileName();
		/// <summary>
		/// Field initializers run before the constructor body, so the port is known when the
		/// server's arguments are built.
		/// </summary>
		public readonly int Port = FreePort();
		private readonly Process server;
		//----------------------------------------------------------------
		public PriceSite() {
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the output folder until one contains stubs; trimming the trailing
			// slash makes GetDirectoryName return the parent instead of the same folder.
			while (!Directory.Exists(Path.Combine(dir, "stubs")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			Stubs = Path.Combine(dir, "stubs");
			// Runs python3 gasprices.py with the port and station file, quoting both paths so
			// spaces in them survive.
			var info = new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"",
				Path.Combine(Stubs, "gasprices.py"), Port, Stations));
			info.UseShellExecute = false;
			// Standard error is redirected and read asynchronously with no handler, so its output
			// is discarded and a full pipe cannot stall the server.
			info.RedirectStandardError = true;
			server = Process.Start(info);
			server.BeginErrorReadLine();
			// Polls up to 100 times at 100 ms, about ten seconds, until the port accepts a
			// connection; if it never does, the constructor still returns.
			for (int i = 0; i < 100; i++) {
				try {
					new TcpClient("127.0.0.1", Port).Close();
					break;
				} catch (SocketException) {
					Thread.Sleep(100);
				}
			}
		}
		//----------------------------------------------------------------
		public static int FreePort() {
			// Binding to port 0 lets the system pick an unused loopback port; stopping the
			// listener frees it for the server.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}
		//----------------------------------------------------------------
		public void Dispose() {
			// Ends the server process, then removes the temporary station file.
			server.Kill();
			File.Delete(Stations);
		}
	}

	// Each use of the program driven through the form's own handlers and the Designer's wiring
	public class WebWatchFormTests : IClassFixture<PriceSite>, IDisposable {
		/// <summary>
		/// Data file the form keeps in the working directory; tests read it line by line to check
		/// what was saved.
		/// </summary>
		private const string DATA_FILE = "wwshowhide.dat";
		private const string NOTICE = "WebWatch Notice";
		private readonly PriceSite site;
		//----------------------------------------------------------------
		public WebWatchFormTests(PriceSite site) {
			this.site = site;
			// Restores the original prices, since a test may have rewritten Stations while the
			// fixture is shared.
			File.Copy(Path.Combine(site.Stubs, "stations.txt"), site.Stations, true);
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + site.Port);
			// The form opens its icon, sound and data file from the working directory
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			// With no data file the form starts with no saved price, place, monitoring state or
			// window choice.
			File.Delete(DATA_FILE);
		}
		//----------------------------------------------------------------
		public void Dispose() {
			// Disposes every open form, including dialogs the form opened, so windows do not carry
			// into the next test; ToList copies first because disposing changes OpenForms.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				form.Dispose();
			File.Delete(DATA_FILE);
		}
		//----------------------------------------------------------------
		private static WebWatchForm Start() {
			var form = new WebWatchForm();
			form.Show();
			// DoEvents processes the messages queued while showing, before the test inspects the
			// form.
			Application.DoEvents();
			return form;
		}
		//----------------------------------------------------------------
		private static T Get<T>(object owner, string field) {
			// Reads a private instance field by name; a wrong name makes GetField return null and
			// the call throws.
			return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}
		//----------------------------------------------------------------
		private static void Call(object owner, string handler, EventArgs e) {
			// Invokes a private event handler with a null sender, as the Designer's wiring would
			// call it.
			owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, e });
		}
		//----------------------------------------------------------------
		private static void Tick(WebWatchForm form) {
			// One direct call stands for one tick of the form's timer, so tests decide when time
			// passes.
			Call(form, "OnTimerTick", EventArgs.Empty);
		}
		//----------------------------------------------------------------
		private static void Click(WebWatchForm form, string item) {
			// PerformClick raises the item's Click event, reaching the handler through the
			// Designer's wiring.
			Get<ToolStripItem>(form, item).PerformClick();
		}
		//----------------------------------------------------------------
		private static string Text(WebWatchForm form, string control) {
			object c = Get<object>(form, control);
			// ToolStripItem is not a Control, so the text is read from whichever of the two the
			// field holds.
			return c is Control ? ((Control)c).Text : ((ToolStripItem)c).Text;
		}
		//----------------------------------------------------------------
		private static void PressEnter(WebWatchForm form, string url) {
			TextBox box = Get<TextBox>(form, "webTextBox");
			box.Text = url;
			// OnKeyPress is protected, so reflection raises KeyPress with a carriage return, the
			// character Enter produces.
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(box, new object[] { new KeyPressEventArgs('\r') });
		}
		//----------------------------------------------------------------
		private static string[] Data() {
			return File.ReadAllLines(DATA_FILE);
		}
		//----------------------------------------------------------------
		// Runs act, closing each modal message box it opens from a Forms timer; gives their captions
		private static List<string> Boxes(Action act) {
			// Message boxes are found among open forms by the type name MessageBoxForm; each
			// caption is recorded before the box is closed.
			var captions = new List<string>();
			using (var timer = new System.Windows.Forms.Timer()) {
				timer.Interval = 100;
				timer.Tick += delegate {
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList()) {
						captions.Add(box.Text);
						box.Close();
					}
				};
				// The timer ticks while a modal box runs its own message loop, so it can close the
				// box while act is still blocked inside it.
				timer.Start();
				act();
			}
			return captions;
		}
		//----------------------------------------------------------------
		[Fact]
		public void StartListsEveryStationAndRestoresTheDataFile() {
			var form = Start();
			// With no saved city, all six stations of stations.txt are expected in the list.
			Assert.Equal(6, Get<ToolStripComboBox>(form, "locationsComboBox").Items.Count);
			Assert.True(form.Visible);
			form.Dispose();
			// A bare number is the watch price; prefixed lines give city, location and company;
			// monitoring and hide restore the state and window choice.
			File.WriteAllLines(DATA_FILE, new[] { "125", "city:Toronto", "location:25 King St E", "company:Shell", "monitoring", "hide" });
			form = Start();
			Assert.Equal(125f, form.PriceWatch);
			Assert.Equal("Toronto", Text(form, "cityComboBox"));
			// Toronto narrows the six stations to three.
			Assert.Equal(3, Get<ToolStripComboBox>(form, "locationsComboBox").Items.Count);
			Assert.Equal("25 King St E", Text(form, "locationsComboBox"));
			Assert.Equal("Shell", Text(form, "companyTextBox"));
			Assert.True(Get<RadioButton>(form, "hideRadioButton").Checked);
			Assert.False(form.Visible);
			// The status text is expected only after a tick has run.
			Tick(form);
			Assert.Equal("A watch price has been set. Web Watch is monitoring...", Text(form, "statusTextBox"));
		}
		//----------------------------------------------------------------
		[Fact]
		public void PickingACityListsOnlyItsStations() {
			var form = Start();
			// Setting Text raises the form's change handler, which is expected to filter the
			// stations and save the city.
			Get<ToolStripComboBox>(form, "cityComboBox").Text = "Mississauga";
			Assert.Equal(new[] { "1 City Centre Dr", "350 Burnhamthorpe Rd" },
				Get<ToolStripComboBox>(form, "locationsComboBox").Items.Cast<string>());
			Assert.Equal("city:Mississauga", Data().Last());
		}
		//----------------------------------------------------------------
		[Fact]
		public void PickingALocationShowsItsPriceAndCompanyAtTheNextTick() {
			var form = Start();
			// Stations in two different cities, each with the price text and company the page is
			// expected to give.
			foreach (string[] station in new[] { new[] { "100 Queen St W", "129.9", "Esso" }, new[] { "1 City Centre Dr", "99.9", "Canadian Tire" } }) {
				Get<ToolStripComboBox>(form, "locationsComboBox").Text = station[0];
				Tick(form);
				Assert.Equal(station[1], Text(form, "priceCurTextBox"));
				Assert.Equal(station[2], Text(form, "companyTextBox"));
				Assert.Contains("location:" + station[0], Data());
				// The company is saved after the location, so it is the newest data line.
				Assert.Equal("company:" + station[2], Data().Last());
			}
			// A locale with a decimal comma still reads the page's "99.9" as 99.9
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// Under de-DE a comma is the decimal separator, so the page's value must be read with
			// an invariant format to stay 99.9.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try {
				Tick(form);
				Assert.Equal(99.9f, form.PriceCurrent);
			} finally {
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
		//----------------------------------------------------------------
		[Fact]
		public void SetWatchRefusesAnEmptyEntryThenShowsSavesAndRestoresThePrice() {
			var form = Start();
			Click(form, "setPriceItem");
			var dialog = Get<SetPriceForm>(form, "setPriceDlg");
			Get<TextBox>(dialog, "priceTextBox").Text = "";
			// An empty entry fails float.TryParse, so one notice appears and the dialog stays open
			// with PriceSet still false.
			Assert.Equal(new[] { NOTICE }, Boxes(() => Get<Button>(dialog, "okButton").PerformClick()));
			Assert.True(dialog.Visible);
			Assert.False(form.PriceSet);
			Get<TextBox>(dialog, "priceTextBox").Text = "120.5";
			// 120.5 parses, is stored, saved through SaveWatchDB, and the dialog closes.
			Get<Button>(dialog, "okButton").PerformClick();
			Assert.False(dialog.Visible);
			Tick(form);
			Assert.Equal("120.5", Text(form, "priceRepTextBox"));
			Assert.StartsWith("A watch price has been set.", Text(form, "statusTextBox"));
			form.Dispose();
			// A new form reads 120.5 back from the line the dialog saved.
			Assert.Equal(120.5f, Start().PriceWatch);
		}
		//----------------------------------------------------------------
		[Fact]
		public void StartNeedsAWatchPriceThenStartAndStopAreShownAndSaved() {
			var form = Start();
			// Starting with no watch price set is expected to raise one notice.
			Assert.Equal(new[] { NOTICE }, Boxes(() => Click(form, "startMenu")));
			Tick(form);
			Assert.Equal("No price has been set to watch. Web Watch is stopped.", Text(form, "statusTextBox"));
			// Setting the public properties skips the dialog, so nothing about the price is
			// written to the data file.
			form.PriceWatch = 110;
			form.PriceSet = true;
			Click(form, "startMonitoringItem");
			Tick(form);
			Assert.EndsWith("Web Watch is monitoring...", Text(form, "statusTextBox"));
			Assert.True(Get<ToolStripMenuItem>(form, "startMonitoringItem").Checked);
			// The newest state keyword is expected as the last data line.
			Assert.Equal("monitoring", Data().Last());
			Click(form, "stopMenu");
			Tick(form);
			Assert.EndsWith("Web Watch is stopped.", Text(form, "statusTextBox"));
			Assert.True(Get<ToolStripMenuItem>(form, "stopMonitoringItem").Checked);
			Assert.Equal("stopped", Data().Last());
		}
		//----------------------------------------------------------------
		[Fact]
		public void APriceUnderTheMarkAtTheNextReReadAlertsOnceAndStops() {
			var form = Start();
			Get<ToolStripComboBox>(form, "locationsComboBox").Text = "100 Queen St W";
			form.PriceWatch = 110;
			form.PriceSet = true;
			Click(form, "startMenu");
			// The first read gives 129.9, above 110, so no box appears.
			Assert.Empty(Boxes(() => Tick(form)));
			// 105.0 is under the 110 mark, so the next re-read of the page should alert.
			File.WriteAllText(site.Stations, File.ReadAllText(site.Stations).Replace("129.9", "105.0"));
			// One minute of ticks holds exactly one re-read of the page
			Assert.Equal(new[] { NOTICE }, Boxes(() => { for (int i = 0; i < 300; i++) Tick(form); }));
			// The page's 105.0 is expected to be shown as 105.
			Assert.Equal("105", Text(form, "priceCurTextBox"));
			Assert.True(Get<ToolStripMenuItem>(form, "stopMonitoringItem").Checked);
			Assert.Equal("stopped", Data().Last());
		}
		//----------------------------------------------------------------
		[Fact]
		public void UrlBoxHomePreviousAndNextFollowTheHistory() {
			var form = Start();
			// The URL the form starts with is its home entry in the history.
			string home = Text(form, "webTextBox");
			PressEnter(form, "http://example.invalid/");
			Click(form, "nextToolStripMenuItem");
			Assert.Equal("http://example.invalid/", Text(form, "webTextBox"));
			Click(form, "previousMenu");
			Assert.Equal(home, Text(form, "webTextBox"));
			Click(form, "previousMenu");
			Assert.Equal(home, Text(form, "webTextBox"));
			// Previous at the first entry stays on home; Next returns to the typed URL.
			Click(form, "nextToolStripMenuItem");
			Assert.Equal("http://example.invalid/", Text(form, "webTextBox"));
			Click(form, "webMenu");
			// Home is expected to add the home URL as a new entry, so Previous afterwards returns
			// to the typed URL.
			Assert.Equal(home, Text(form, "webTextBox"));
			Click(form, "previousMenu");
			Assert.Equal("http://example.invalid/", Text(form, "webTextBox"));
		}
		//----------------------------------------------------------------
		[Fact]
		public void ClearCurrentEmptiesThisRunAndClearHistoryRestartsDataAndUrls() {
			var form = Start();
			Get<ToolStripComboBox>(form, "cityComboBox").Text = "Toronto";
			Get<ToolStripComboBox>(form, "locationsComboBox").Text = "800 Bay St";
			form.PriceWatch = 120;
			form.PriceSet = true;
			Tick(form);
			// Clear Current empties this run's fields and watch price without touching the URL
			// history.
			Click(form, "currentToolStripMenuItem");
			foreach (string control in new[] { "cityComboBox", "locationsComboBox", "companyTextBox", "priceCurTextBox" })
				Assert.Equal("", Text(form, control));
			Assert.Equal(0f, form.PriceWatch);
			Assert.False(form.PriceSet);
			PressEnter(form, "http://example.invalid/");
			Click(form, "historyToolStripMenuItem");
			// Clear History leaves only the window choice, show by default, in the data file.
			Assert.Equal(new[] { "show" }, Data());
			Click(form, "previousMenu");
			Click(form, "nextToolStripMenuItem");
			// After Clear History, Previous then Next is expected to land on the URL typed just
			// before.
			Assert.Equal("http://example.invalid/", Text(form, "webTextBox"));
		}
		//----------------------------------------------------------------
		[Fact]
		public void ShowOrHideNextTimeIsSaved() {
			var form = Start();
			// Each radio change is expected to save its keyword at once.
			Get<RadioButton>(form, "hideRadioButton").Checked = true;
			Assert.Equal("hide", Data().Last());
			Get<RadioButton>(form, "showRadioButton").Checked = true;
			Assert.Equal("show", Data().Last());
		}
		//----------------------------------------------------------------
		[Fact]
		public void StandByAndTrayHideHideTheWindowTrayShowAndDoubleClickBringItBack() {
			var form = Start();
			Click(form, "standbyToolStripMenuItem");
			Assert.False(form.Visible);
			Click(form, "showWindowItem");
			Assert.True(form.Visible);
			Click(form, "hideWebdogToolStripMenuItem");
			Assert.False(form.Visible);
			// A left double-click on the tray icon is expected to bring the window back.
			Call(form, "notifyIcon1_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
			Assert.True(form.Visible);
		}
		//----------------------------------------------------------------
		[Fact]
		public void HelpOpensTheUserManualAndAbout() {
			var form = Start();
			Click(form, "userManualToolStripMenuItem");
			// The manual form is kept in userManualDlg and shown, not disposed.
			var manual = Get<UserManualForm>(form, "userManualDlg");
			Assert.True(manual.Visible);
			Assert.Contains("Set Watch", Get<TextBox>(manual, "manualTextBox").Text);
			Click(form, "aboutToolStripMenuItem");
			var about = Get<AboutForm>(form, "about");
			Assert.Equal("Web Watch - Gas Price", Get<Label>(about, "nameLabel").Text);
			// OK closes the About dialog, so it stops being visible.
			Get<Button>(about, "okButton").PerformClick();
			Assert.False(about.Visible);
		}
		//----------------------------------------------------------------
		[Fact]
		public void ExitAndTrayCloseEndTheProgram() {
			foreach (string item in new[] { "exitToolStripMenuItem", "closeItem" }) {
				var form = new WebWatchForm();
				int ticks = 0;
				// Application.Run blocks until the form closes; if the click ends the run, no
				// second tick comes and ticks stays 1, otherwise the second tick closes the form
				// so the test cannot hang.
				using (var timer = new System.Windows.Forms.Timer()) {
					timer.Interval = 100;
					// The first tick clicks; a second one means the program is still running
					timer.Tick += delegate {
						if (ticks++ == 0)
							Click(form, item);
						else
							form.Close();
					};
					timer.Start();
					Application.Run(form);
				}
				Assert.Equal(1, ticks);
			}
		}
		//----------------------------------------------------------------
		[Fact]
		public void AnUnreachableSiteShowsTheErrorAndTheProgramGoesOn() {
			// A port just freed has no server behind it, so every web request fails.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + PriceSite.FreePort());
			File.WriteAllLines(DATA_FILE, new[] { "130", "city:Toronto" });
			WebWatchForm form = null;
			// The error box appears while the form starts, so Start runs inside Boxes; the saved
			// price and city are expected to load anyway.
			Assert.Equal(new[] { "Web Watch - Web Request Error" }, Boxes(() => form = Start()));
			Assert.True(form.Visible);
			Assert.Equal(130f, form.PriceWatch);
			Assert.Equal("Toronto", Text(form, "cityComboBox"));
		}
	}
}
