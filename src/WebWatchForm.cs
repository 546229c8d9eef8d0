/*
 * Watches a gas-price web page and alerts when a chosen station's price falls below a watch price.
 * ReadHtmlSrc downloads the page into htmlSrc, one node per line, and the 200 ms timer re-reads it
 * about once a minute. On every tick, GetGasPrice and GetGasCompany search those lines for the
 * station named in locationsComboBox and refresh the display. When monitoring is on, a watch price
 * is set and the price is below it, monitoring is stopped and a sound and message are given.
 * Settings are kept as tagged lines appended to a data file, and Load replays that file in order.
 * A separate list of URLs serves as the Previous/Next history.
 */
using System;
using System.Net;
using System.IO;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;

namespace WebWatch {
	public partial class WebWatchForm : Form {
		// Initial Ontario region gasoline price reporting web site
		private const string INIT_URL = "http://www.torontogasprices.com/index.aspx?s=Y&fuel=A&area=All%20Areas&station=All%20Stations&tme_limit=4";
		// Resource files
		private const string ICON_NAME = "WEBWATCH.ICO";
		/// <summary>
		/// The icon, sound and data file names are relative paths, so they resolve against the
		/// process's current directory.
		/// </summary>
		private const string SOUND_NAME = "WEBWATCH.WAV";
		// Persistent data file name
		private const string DATA_FILE = "wwshowhide.dat";
		// Web page interval in seconds
		private const int WEB_INTERVAL = 60;
		// Timer tick interval in milli-seconds
		private const int TIMER_INTERVAL = 200;
		// Watch price to notify
		private float priceReport;
		// Latest gas price
		private float priceCurrent;
		// Source codes of the web page
		private LinkedList<string> htmlSrc;
		// Gas companies
		private string[] gasCompanies = { "Petro Canada", "Esso", "Shell", "Canadian Tire", 
			"Sunoco", "Sunny", "Beaver", "Pioneer", "Gas Rite", "101 Gas", "Husky", "$ave It", "Ultramar" };
		// Price Setup Dialog
		private SetPriceForm setPriceDlg;
		// User Manual Dialog
		private UserManualForm userManualDlg;
		// About Dialog
		private AboutForm about;
		// URL database
		private LinkedList<string> urlDB;
		// Current URL
		private LinkedListNode<string> currentUrl;
		/// <summary>
		/// url is the address last navigated to; OnClearHistoryClick reseeds the history with it.
		/// </summary>
		private string url;
		// Monitoring status
		private bool bPause;
		// Watch price set up status
		private bool bSet;
		// Window show-hide request
		private bool bShow;
		/// <summary>
		/// count is static, so all instances of the form share it; it counts timer ticks between
		/// page re-reads.
		/// </summary>
		private static int count;
		//----------------------------------------------------------------
		public WebWatchForm() {
			// The constructor only builds the controls; htmlSrc, urlDB and the watch state are set
			// up in webWatchForm_Load.
			InitializeComponent();
		}
		//----------------------------------------------------------------
		public bool PriceSet {
			// These public properties expose the same fields that OnTimerTick reads, so a change
			// made through them takes effect on the next tick.
			get { return bSet; }
			set { bSet = value; }
		}
		//----------------------------------------------------------------
		public float PriceWatch {
			get { return priceReport; }
			set { priceReport = value; }
		}
		//----------------------------------------------------------------
		public float PriceCurrent {
			get { return priceCurrent; }
			set { priceCurrent = value; }
		}
		//----------------------------------------------------------------
		public void SaveWatchDB(string str) {
			// Settings are only ever appended, never overwritten, so the file grows with each
			// change and Load lets the last line of each kind win; for example "show" followed by
			// "hide" leaves the window hidden.
			using (StreamWriter sw = File.AppendText(DATA_FILE)) {
				sw.WriteLine(str);
				sw.Close();
			}
		}
		//----------------------------------------------------------------
		public void ReadHtmlSrc(string url) {
			HttpWebResponse response = null;
			Stream dataStream;
			StreamReader reader;
			string line;

			// The list is emptied before the request, so after a failed read it stays empty and
			// the price and company lookups find nothing until the next successful read.
			htmlSrc.Clear();
			try {
				WebRequest request = WebRequest.Create(url);
				request.Credentials = CredentialCache.DefaultCredentials;
				response = (HttpWebResponse)request.GetResponse();
				dataStream = response.GetResponseStream();
				reader = new StreamReader(dataStream);
				// Each line becomes its own node, and every search works one line at a time, so a
				// pattern split across two lines is never matched.
				while (reader.EndOfStream == false) {
					line = reader.ReadLine();
					htmlSrc.AddLast(line);
				}
				reader.Close();
				dataStream.Close();
			} catch (Exception e) when (e is WebException || e is IOException) {
				MessageBox.Show(e.ToString(), "Web Watch - Web Request Error");
			} finally {
				// Closing the response closes its stream and frees the connection after an error too
				if (response != null)
					response.Close();
			}
		}
		//----------------------------------------------------------------
		private bool GetGasCompany(string stationName, ref string company) {
			// Searches backward from the end for the last line containing the station name, then
			// keeps moving toward the top, testing each line against gasCompanies. It stops at the
			// first match or at a line containing "PStation". An empty name or no match gives
			// false and an empty company.
			int idx = 0;
			bool bRet = false;
			company = "";
			if (stationName == "")
				return bRet;
			bool bfound = false;
			for (LinkedListNode<string> node = htmlSrc.Last; node != null; node = node.Previous) {
				string line = node.Value;
				if (!bfound) {
					idx = line.IndexOf(stationName);
					if (idx >= 0)
						bfound = true;
				} else {
					// Within one line, array order decides: if a line holds two company names, the
					// one earlier in gasCompanies is taken.
					foreach(string str in gasCompanies) {
						idx = line.IndexOf(str);
						if (idx >= 0) {
							company = str;
							bRet = true;
							break;
						}
					}
					// The "PStation" test comes after the company search, so a company named on
					// that same boundary line still counts.
					idx = line.IndexOf("PStation");
					if (idx >= 0 || bRet == true)
						break;
				}
			}
			return bRet;
		}
		//----------------------------------------------------------------
		private void GetLocationList(string cityName, ref ToolStripComboBox locations) {
			// A line containing both "PList" and the city arms the search, and the next line with
			// "PAddress" yields one address and disarms it. With an empty city name, IndexOf("")
			// returns 0, so every PList line matches and Load gets the addresses of all areas.
			int idx;
			const int SKIP_PHEAD = 22;
			const int SKIP_TAIL = 5;
			string strBuf = "";
			bool bFound = false;

			// Clear the stations list
			locations.Items.Clear();
			for (LinkedListNode<string> node = htmlSrc.First; node != null; node = node.Next) {
				string strSrc = node.Value;
				int len = strSrc.Length;
				if (!bFound) {
					if (strSrc.IndexOf("PList") >= 0 && strSrc.IndexOf(cityName) >= 0)
						bFound = true;
				} else {
					idx = strSrc.IndexOf("PAddress");
					if (idx >= 0) {
						// Skips 22 characters from the start of "PAddress" and drops the last 5
						// characters of the line; for a 60-character line with idx 10, this takes
						// 23 characters starting at index 32.
						strBuf = strSrc.Substring((idx + SKIP_PHEAD), (len - idx - SKIP_PHEAD - SKIP_TAIL));
						// Duplicates are skipped, and because the combo box is Sorted the
						// addresses appear alphabetically.
						if (locations.Items.Contains(strBuf) == false)
							locations.Items.Add(strBuf);
						bFound = false;
					}
				}
			}
		}
		//----------------------------------------------------------------
		// Get latest gas price for stationName
		private bool GetGasPrice(string stationName, ref float price) {
			// Finds the last line naming the station, then the nearest earlier line with
			// "update_form.aspx?pid=", and reads the price just before "</a></td>" there. price is
			// written only on success, so after a failed lookup priceCurrent keeps its previous
			// value.
			int i, len;
			string strSrc;
			string strBuf = "";
			bool bRet = false;

			if (stationName == "")
				return bRet;
			bool bfound = false;
			for (LinkedListNode<string> node = htmlSrc.Last; node != null; node = node.Previous) {
				strSrc = node.Value;
				len = strSrc.Length;
				if (!bfound) {
					i = strSrc.IndexOf(stationName);
					if (i >= 0) {
						strBuf = strSrc.Substring(i, (len - i));
						bfound = true;
					}
				} else {
					i = strSrc.IndexOf("update_form.aspx?pid=");
					if (i >= 0) {
						strBuf = strSrc.Substring(i, (len - i));
						i = strBuf.IndexOf("</a></td>");
						if (i >= 0) {
							// For "129.9" the five characters contain no '>' and are parsed whole;
							// for "99.9" they are ">99.9", so the branch below takes the four
							// characters after '>'. InvariantCulture makes '.' the decimal
							// separator on any locale.
							string str = strBuf.Substring(i - 5, 5); // Reserve the string "nn.n</a></td>"
							i = str.IndexOf(">");
							if (i >= 0) {
								strBuf = str.Substring(i + 1, 4); // Lose the pattern "n.n</a></td>"
								price = (float)Convert.ToDouble(strBuf, CultureInfo.InvariantCulture);
							} else
								price = (float)Convert.ToDouble(str, CultureInfo.InvariantCulture);
							bRet = true;
						}
						// Only the first pid line found above the station is used; if it lacks the
						// closing tag, the method returns false without searching further.
						bfound = false;
						break;
					}
				}
			}
			return bRet;
		}
		//----------------------------------------------------------------
		// Notification dialog
		private void WebWatchNotify() {
			// SoundPlayer.Play plays asynchronously, so the sound runs while the modal box is
			// open, and the player is disposed only after the box closes.
			using (SoundPlayer player = new SoundPlayer(SOUND_NAME)) {
				player.Play();
				MessageBox.Show("The gas price has dropped below the mark. Hurry up!",
					"WebWatch Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		//----------------------------------------------------------------
		// Call-back for timer
		private void OnTimerTick(object sender, EventArgs e) {
			count++;
			// The timer ticks every TIMER_INTERVAL = 200 ms, so WEB_INTERVAL * 1000 / 200 = 300
			// ticks make one minute. The page is re-read on every 300th tick, and count starts at
			// 0, so the first re-read comes about 60 s after start.
			if (count % (WEB_INTERVAL * 1000 / TIMER_INTERVAL) == 0) { // 60 sec
				ReadHtmlSrc(INIT_URL);
				count = 0;
			}
			// The status text is rebuilt from scratch on every tick from bSet and bPause.
			if (bSet)
				statusTextBox.Text = "A watch price has been set.";
			else
				statusTextBox.Text = "No price has been set to watch.";

			if (bPause)
				statusTextBox.Text += " Web Watch is stopped.";
			else
				statusTextBox.Text += " Web Watch is monitoring...";

			// Set gas priced report
			priceRepTextBox.Text = Convert.ToString(priceReport);
			// Get gas price
			if (GetGasPrice(locationsComboBox.Text, ref priceCurrent)) {
				priceCurTextBox.Text = Convert.ToString(priceCurrent);
				// All three conditions must hold, and the comparison is strict: with a watch price
				// of 125.0, a current price of 124.9 notifies but 125.0 does not.
				if (bPause == false && bSet == true && priceCurrent < priceReport) {
					// bPause is set before the message box appears; the box pumps messages so
					// ticks keep firing, and with bPause already true they do not raise a second
					// notice.
					bPause = true;
					SaveWatchDB("stopped");
					WebWatchNotify(); // Notify
				}
			} else {
				priceCurTextBox.Text = "- -";
			}
			string company = "";
			GetGasCompany(locationsComboBox.Text, ref company);
			companyTextBox.Text = company;
			// The tray menu's check marks mirror the monitoring state on every tick.
			startMonitoringItem.Checked = !bPause;
			stopMonitoringItem.Checked = bPause;

			timeTextBox.Text = DateTime.Now.ToShortTimeString();
		}
		//----------------------------------------------------------------
		// Initial event for window activation
		private void webWatchForm_Load(object sender, EventArgs e) {
			// Sets the defaults first, then seeds the history, reads the page and fills the
			// location list, and finally replays the data file over the defaults. htmlSrc must
			// exist before ReadHtmlSrc clears it.
			string city = "";
			string location = "";
			string company = "";
			bPause = true;
			bSet = false;
			bShow = true;
			url = INIT_URL;
			priceRepTextBox.Text = "0.0";
			priceCurTextBox.Text = "- -";
			companyTextBox.Text = "";
			webTextBox.Text = url;
			statusTextBox.Text = "Currently, Webdog is not monitoring.";
			notifyIcon1.Icon = new System.Drawing.Icon(ICON_NAME);
			urlDB = new LinkedList<string>(); // Create history url database
			urlDB.AddLast(url); // Init it with the initial url
			currentUrl = urlDB.Last;
			// Set timer interval to imitate 60 sec period in real time.
			timer1.Interval = TIMER_INTERVAL;
			// Fetch web pages
			webBrowser.Navigate(INIT_URL);
			htmlSrc = new LinkedList<string>();
			ReadHtmlSrc(INIT_URL);
			// The empty city name lists the locations of every area, as GetLocationList explains.
			GetLocationList("", ref locationsComboBox);
			// Read data file
			if (File.Exists(DATA_FILE)) {
				using (StreamReader reader = new StreamReader(DATA_FILE)) {
					string line;
					while ((line = reader.ReadLine()) != null) {
						// SaveWatchDB writes each tag at the start of its line, and the fixed
						// Substring offsets 5, 9 and 8 are the lengths of "city:", "location:" and
						// "company:".
						if (line == "show")
							bShow = true;
						else if (line == "hide")
							bShow = false;
						else if (line == "monitoring")
							bPause = false;
						else if (line == "stopped")
							bPause = true;
						else if (line.IndexOf("city:") >= 0)
							city = line.Substring(5, line.Length - 5);
						else if (line.IndexOf("location:") >= 0)
							location = line.Substring(9, line.Length - 9);
						else if (line.IndexOf("company:") >= 0)
							company = line.Substring(8, line.Length - 8);
						else {
							// Any untagged line is taken as the watch price, parsed with the
							// current culture, and marks a price as set.
							priceReport = (float)Convert.ToDouble(line);
							bSet = true;
						}
					}
					reader.Close();
				}
			}
			// City is assigned before location because a city change fires
			// cityComboBox_TextChanged, which blanks the location; these assignments also append
			// fresh lines to the data file.
			cityComboBox.Text = city;
			locationsComboBox.Text = location;
			companyTextBox.Text = company;
			// Checking the radio buttons raises OnShowHideChanged, which appends another show or
			// hide line.
			showRadioButton.Checked = bShow;
			hideRadioButton.Checked = !bShow;
		}
		//----------------------------------------------------------------
		private void setPriceMenu_Click(object sender, EventArgs e) {
			// The dialog is not modal and a new one is created on each click, so several can be
			// open at once.
			setPriceDlg = new SetPriceForm();
			setPriceDlg.SetParent(this);
			setPriceDlg.Show();
		}
		//----------------------------------------------------------------
		private void standbyMenuClick(object sender, EventArgs e) {
			// Hiding keeps the process and timer running; the tray icon's double-click or Show
			// item brings the window back.
			this.Hide();
		}
		//----------------------------------------------------------------
		private void OnStandbyClick(object sender, EventArgs e) {
			this.Hide();
		}
		//----------------------------------------------------------------
		private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
			this.Show ();
		}
		//----------------------------------------------------------------
		private void OnIconShowItemClick(object sender, EventArgs e) {
			this.Show();
		}
		//----------------------------------------------------------------
		private void OnIconStopItemClick(object sender, EventArgs e) {
			OnStopClick(sender, e);
		}
		//----------------------------------------------------------------
		private void OnIconCloseItemClick(object sender, EventArgs e) {
			Application.Exit();
		}
		//----------------------------------------------------------------
		private void OnIconStartItemClick(object sender, EventArgs e) {
			OnStartClick(sender, e);
		}
		//----------------------------------------------------------------
		private void OnIconHideItemClick(object sender, EventArgs e) {
			this.Hide();
		}
		//----------------------------------------------------------------
		private void cityComboBox_TextChanged(object sender, EventArgs e) {
			// Blanking the location text fires locationsComboBox_TextChanged, so an empty
			// "location:" line is written before the "city:" line.
			GetLocationList(cityComboBox.Text, ref locationsComboBox);
			locationsComboBox.Text = "";
			SaveWatchDB("city:" + cityComboBox.Text);
		}
		//----------------------------------------------------------------
		private void OnSetPriceItemClick(object sender, EventArgs e) {
			setPriceMenu_Click(sender, e);
		}
		//----------------------------------------------------------------
		private void OnClearCurrentClick(object sender, EventArgs e) {
			// These changes are made in memory, but blanking the combo boxes and company box fires
			// their TextChanged handlers, which append empty entries. With bSet false, Start
			// refuses until a price is set again.
			webBrowser.Navigate("");
			cityComboBox.Text = "";
			locationsComboBox.Text = "";
			companyTextBox.Clear();
			priceCurTextBox.Clear();
			priceReport = 0;
			bPause = true;
			bSet = false;
		}
		//----------------------------------------------------------------
		private void OnClearHistoryClick(object sender, EventArgs e) {
			// Create a file to write to.
			using (StreamWriter sw = new StreamWriter(DATA_FILE)) {
				// Overwrites the data file with just "show", discarding the saved price, city,
				// location, company and monitoring state for the next run.
				sw.WriteLine("show");
				sw.Close();
			}
			// Clear URL database
			urlDB.Clear();
			urlDB.AddLast(url); // Init it with the initial url
			currentUrl = urlDB.Last;
		}
		//----------------------------------------------------------------
		private void exitMenuClick(object sender, EventArgs e) {
			Application.Exit();
		}
		//----------------------------------------------------------------
		// Dialog for About Web Watch
		private void aboutMenuClick(object sender, EventArgs e) {
			about = new AboutForm();
			about.Show();
		}
		//----------------------------------------------------------------
		private void userMenuClick(object sender, EventArgs e) {
			userManualDlg = new UserManualForm();
			userManualDlg.Show();
		}
		//----------------------------------------------------------------
		private void OnShowHideChanged(object sender, EventArgs e) {
			// Switching options raises CheckedChanged on both buttons, and each call writes
			// showRadioButton's state, so the last line written is correct.
			using (StreamWriter sw = File.AppendText(DATA_FILE)) {
				if (showRadioButton.Checked)
					sw.WriteLine("show");
				else
					sw.WriteLine("hide");
				sw.Close();
			}
		}
		//----------------------------------------------------------------
		private void OnWindowFirstShown(object sender, EventArgs e) {
			// Shown fires after Load has replayed the data file, so the saved show or hide choice
			// decides here.
			if (!bShow)
				this.Hide();
		}
		//----------------------------------------------------------------
		private void locationsComboBox_TextChanged(object sender, EventArgs e) {
			SaveWatchDB("location:" + locationsComboBox.Text);
		}
		//----------------------------------------------------------------
		private void companyTextBox_TextChanged(object sender, EventArgs e) {
			SaveWatchDB("company:" + companyTextBox.Text);
		}
		//----------------------------------------------------------------
		private void webTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			// The typed address is always appended at the end of the history, even after Previous,
			// so entries after currentUrl are kept ahead of it. Handled stops the TextBox from
			// processing the Enter character.
			if (e.KeyChar == (char)Keys.Return) {
				// URL Address Specified
				url = webTextBox.Text;
				webBrowser.Navigate(url);
				urlDB.AddLast(url);
				currentUrl = urlDB.Last;
				e.Handled = true;
			}
		}
		//----------------------------------------------------------------
		private void OnHomeClick(object sender, EventArgs e) {
				// Revert to the first URL
				url = INIT_URL;
				// Home also adds a history entry, even when the page is already the initial one.
				webBrowser.Navigate(url);
				urlDB.AddLast(url);
				currentUrl = urlDB.Last;
				webTextBox.Text = url;
		}
		//----------------------------------------------------------------
		private void OnPreviousClick(object sender, EventArgs e) {
			// Go backward to the previous url in the URL database
			if (currentUrl != null && currentUrl.Previous != null) {
				// Previous and Next only move along the history, add nothing to it, and do nothing
				// at either end.
				url = currentUrl.Previous.Value;
				webBrowser.Navigate(url);
				webTextBox.Text = url;
				currentUrl = currentUrl.Previous;
			}
		}
		//----------------------------------------------------------------
		private void OnNextClick(object sender, EventArgs e) {
			// Go forward to the next url in the URL database
			if (currentUrl != null && currentUrl.Next != null) {
				url = currentUrl.Next.Value;
				webBrowser.Navigate(url);
				webTextBox.Text = url;
				currentUrl = currentUrl.Next;
			}
		}
		//----------------------------------------------------------------
		// Mouse clicked to start monitoring
		private void OnStartClick(object sender, EventArgs e) {
			// Monitoring needs a watch price; saving "monitoring" makes the next run resume
			// monitoring.
			if (!bSet) {
				MessageBox.Show("Please set a price to watch before you start monitoring.",
					"WebWatch Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			bPause = false;
			SaveWatchDB("monitoring");
		}
		//----------------------------------------------------------------
		// Mouse clicked to stop monitoring
		private void OnStopClick(object sender, EventArgs e) {
			// Saving "stopped" makes the next run start with monitoring off.
			bPause = true;
			SaveWatchDB("stopped");
		}
	}
}
