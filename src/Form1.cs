/*
 * Builds a subtitle editor around an embedded Windows Media Player control. The user plays a
 * movie, and each cycle of button1 records the current second in listBox1 and the typed line in
 * listBox2; the two lists are kept in step row for row. Times are "HH:MM:SS:" strings made by
 * PodajCzas and read back at fixed Substring offsets. While timer1 runs it shows, once a second,
 * the text whose time equals the player position, along with a clock. OtworzNapisy and load_napisy
 * read and write a plain text format of one time plus its text per line, and LadujTlumaczenie
 * reads bracketed key=value entries that Ustaw applies to captions and to the static strings
 * button1_Click compares against.
 */
namespace NapisMaker01 {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using AxWMPLib;
	using WMPLib;
	
	public class Form1 : System.Windows.Forms.Form {
		
		/// <summary>
		/// Captions of button1's three states. button1_Click picks its step by comparing
		/// button1.Text to these, and Ustaw can replace them from a language file, so they are
		/// static and shared by all Form1 instances.
		/// </summary>
		static string kwestia_skonczona = "Kwestia aktora skończona";
		
		static string skonczone = "Skończone";
		
		static string tlumacz = "Tłumacz";
		
		/// <summary>
		/// Prompt for the time shift window; a Text1= entry in a language file replaces it, as
		/// Text2= does for the edit prompt below.
		/// </summary>
		static string text1 = "Wpisz o ile sekund przesunąć. Ujemna wartość przesuwa do tyłu";
		
		static string text2 = "Popraw dane";
		
		private System.Windows.Forms.Button button1;
		
		private System.Windows.Forms.TextBox sub;
		
		/// <summary>
		/// Player control. Its URL set to "logo.png" marks that no movie was chosen, which
		/// button1_Click tests before recording anything.
		/// </summary>
		private AxWindowsMediaPlayer film;
		
		/// <summary>
		/// One dialog shared by movies, subtitles and language files. Each user sets its own
		/// Filter, and FileName is reset to empty after use so that a cancelled dialog reads as
		/// empty.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog open;
		
		private System.Windows.Forms.Label lastsub;
		
		private System.Windows.Forms.SaveFileDialog save;
		
		/// <summary>
		/// listBox1 holds "HH:MM:SS:" times and listBox2 holds the text at the same index. The
		/// selection handlers, removal, saving and display all rely on both lists having the same
		/// count.
		/// </summary>
		public System.Windows.Forms.ListBox listBox1;
		
		public System.Windows.Forms.ListBox listBox2;
		
		private System.Windows.Forms.Button button2;
		
		private System.Windows.Forms.Button button3;
		
		private System.Windows.Forms.MenuStrip menuStrip1;
		
		private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem otwórzFilmToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem otwórzNapisyToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem zapiszNapisyToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem zakończToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem filmToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem pauzaToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem odtwarzajToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem autorToolStripMenuItem;
		
		private System.Windows.Forms.ToolStrip toolStrip1;
		
		private System.Windows.Forms.ToolStripButton open_movie_tool;
		
		private System.Windows.Forms.ToolStripButton open_sub_tool;
		
		private System.Windows.Forms.ToolStripButton save_sub_tool;
		
		private System.Windows.Forms.ToolStripMenuItem ustawieniaToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem trybPracyToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem językToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem napisyToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem przesunCzasToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem zaznaczonejLinijkiToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem OdLinijkiToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem calychNapisowToolStripMenuItem;
		
		private System.Windows.Forms.PictureBox pictureBox1;
		
		private System.Windows.Forms.PictureBox pictureBox2;
		
		private System.Windows.Forms.Label label1;
		
		private System.Windows.Forms.Timer timer1;
		
		private System.Windows.Forms.Label label2;
		
		private System.Windows.Forms.Button button4;
		
		private System.Windows.Forms.ToolStripMenuItem edytujToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem SelectedLinijkeToolStripMenuItem;

		private System.ComponentModel.IContainer components;
		
		private Autor forma;
		
		/// <summary>
		/// The most recent zmiana window; each shift or edit command replaces it with a new one.
		/// </summary>
		private zmiana change;
		
		public Form1() {
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Text written to a subtitle file; load_napisy rebuilds it, header included, before each
		/// save.
		/// </summary>
		private static string napisy = "00:00:02: Napisy utworzono przy pomocy programu Napis Maker 2.0alpha" +
			"| http://subtitles.example\r\n";
		
		/// <summary>
		/// The time last formatted by the translate step; only button1_Click writes it.
		/// </summary>
		private static string czas = "00:00:00:";
		
		/// <summary>
		/// Start and end second of the last recorded line, which button3 replays; czas_end is set
		/// when the actor's line is marked finished.
		/// </summary>
		private static int czas_start = 0;
		
		private static int czas_end = 0;
		
		/// <summary>
		/// Funkcja do wyświatlania napisów dla pewnego z góry wyliczonego czasu
		/// </summary>
		/// <param name="kiedy">Podaj aktualną pozycje filmu (pod względem minut:sekund)</param>
		private void WyswietlNapisy(int kiedy) {
			// Jeżeli czas pojawienia się napisu = kiedy to wyświetl napis w labelu
			string Czas;
			int counter = 0;
			// Every row is checked, so when two rows share a second label1 ends up with the later
			// one; label1 is left unchanged when no row matches.
			if ((0 < this.listBox1.Items.Count)) {
				for (
				; (counter < this.listBox1.Items.Count); 
				counter = (counter + 1)) {
					// Przypisuje stringowi czas zawartość listBox1
					Czas = this.listBox1.Items[counter].ToString();
					int godziny;
					int minuty;
					string min;
					string sek;
					string godz;
					// Fixed offsets read hours, minutes and seconds, and an entry shorter than 8
					// characters makes Substring throw. Example: "01:02:03:" gives 3 + (1*60 +
					// 2)*60 = 3723 seconds.
					godz = Czas.Substring(0, 2);
					min = Czas.Substring(3, 2);
					sek = Czas.Substring(6, 2);
					godziny = Module1.StringToInt(godz);
					minuty = Module1.StringToInt(min);
					if ((Module1.StringToInt(sek) + (((godziny * 60) 
								+ minuty) * 60)) == kiedy) {
						this.label1.Text = this.listBox2.Items[counter].ToString();
					}
				}
			}
		}
		
		private void LoadSettings(string Typ, string Wartosc) {
		}
		
		/// <summary>
		/// how_much - • Podaj o ile i w którą stronę przesunąc
		/// </summary>
		public void PrzesunCzas(bool odZaznaczonej, bool pobierz_czas, int how_much) {
			int indeks;
			// With odZaznaczonej the walk runs from the selected row to the end. Otherwise indeks
			// starts at the last row, so the loop ends after one pass and only the currently
			// selected row is handled.
			if (odZaznaczonej) {
				indeks = this.listBox1.SelectedIndex;
			}
			else {
				indeks = (this.listBox1.Items.Count - 1);
			}
			// Nothing is done when no row is selected. The selection itself is the cursor, because
			// each pass reads SelectedItem rather than Items[indeks].
			if (((indeks < this.listBox1.Items.Count) 
						&& (this.listBox1.SelectedIndex != -1))) {
				do {
					string Czas = this.listBox1.SelectedItem.ToString();
					int time;
					string czasprzesuniety;
					int minuty;
					int godziny;
					string min;
					string sek;
					string godz;
					godz = Czas.Substring(0, 2);
					min = Czas.Substring(3, 2);
					sek = Czas.Substring(6, 2);
					godziny = Module1.StringToInt(godz);
					minuty = Module1.StringToInt(min);
					time = (Module1.StringToInt(sek) + (((godziny * 60) 
								+ minuty) * 60));
					// Shifting rewrites the row through PodajCzas, and a result below zero becomes
					// "00:00:00:". Example: 00:00:05 shifted by -10 gives -5, which is written as
					// zero.
					if ((pobierz_czas == false)) {
						czasprzesuniety = this.PodajCzas((time + how_much));
						this.listBox1.Items[this.listBox1.SelectedIndex] = czasprzesuniety;
						indeks = (indeks + 1);
					}
					else {
						// With pobierz_czas nothing is changed; the row's text is shown only when
						// its second equals the truncated player position. listBox2.SelectedItem
						// is the same row because selecting in listBox1 moves listBox2 through
						// listBox1_SelectedIndexChanged.
						if ((time == ((int)(this.film.Ctlcontrols.currentPosition)))) {
							this.label1.Text = this.listBox2.SelectedItem.ToString();
						}
						indeks = (indeks + 1);
					}
					// Selecting the next row advances the cursor; at the end the selection stays
					// on the last row, so SetSelected never gets an index past the list.
					if ((indeks < this.listBox1.Items.Count)) {
						this.listBox1.SetSelected(indeks, true);
					}
					else {
						this.listBox1.SetSelected((indeks - 1), true);
					}
				}
				while ((indeks < this.listBox1.Items.Count));
			}
			this.listBox1.SetSelected(0, true);
		}
		
		public void Ustaw(string wartosc, string typ) {
			// Keys carry their trailing '=' because LadujTlumaczenie keeps it in typ. An unknown
			// key changes nothing, and the keys are distinct, so the order of the checks does not
			// matter.
			if ((typ == "File=")) {
				this.plikToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "OpenMovie=")) {
				this.otwórzFilmToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "OpenSub=")) {
				this.otwórzNapisyToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "SaveSub=")) {
				this.zapiszNapisyToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Close=")) {
				this.zakończToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Movie=")) {
				this.filmToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Pause=")) {
				this.pauzaToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Play=")) {
				this.odtwarzajToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Stop=")) {
				this.stopToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Settings=")) {
				this.ustawieniaToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "WorkMode=")) {
				this.trybPracyToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Language=")) {
				this.językToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "About=")) {
				this.oProgramieToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Author=")) {
				this.autorToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "ChangeCurrentLine=")) {
				this.zaznaczonejLinijkiToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "ChangeFromLine=")) {
				this.OdLinijkiToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "ChangeAll=")) {
				this.calychNapisowToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Subtitles=")) {
				this.napisyToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Edit=")) {
				this.edytujToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "SelectedLine=")) {
				this.SelectedLinijkeToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "EditSelectedLine=")) {
				this.button4.Text = wartosc;
			}
			if ((typ == "CorrectTime=")) {
				this.przesunCzasToolStripMenuItem.Text = wartosc;
			}
			if ((typ == "Text1=")) {
				text1 = wartosc;
			}
			if ((typ == "Text2=")) {
				text2 = wartosc;
			}
			if ((typ == "Translate=")) {
				// Both the caption and tlumacz change together, so button1_Click still recognises
				// the button's state after a language change.
				this.button1.Text = wartosc;
				tlumacz = wartosc;
			}
			if ((typ == "ActorSays=")) {
				kwestia_skonczona = wartosc;
			}
			if ((typ == "Done=")) {
				skonczone = wartosc;
			}
			if ((typ == "RemoveLine=")) {
				this.button2.Text = wartosc;
			}
			if ((typ == "Repeat=")) {
				this.button3.Text = wartosc;
			}
		}
		
		/// <summary>
		/// • Jeżeli ustawisz na <see langword="True"/> to załaduje plik tłumaczyenia. 
		/// Jeżeli <see langword="False"/> to odczyta plik config.conf. 
		/// </summary>
		public void LadujTlumaczenie(bool type) {
			// A cancelled dialog leaves FileName as the other methods left it, normally empty, and
			// then nothing is read.
			if ((type == true)) {
				this.open.Filter = "Pliki tłumaczenia |*.lang";
				this.open.ShowDialog();
			}
			else {
				// The relative name is resolved against the process's current directory.
				this.open.FileName = "config.conf";
			}
			if ((this.open.FileName != "")) {
				int x;
				string wartosc;
				string typ;
				string data;
				int strLength;
				System.IO.TextReader plik = new System.IO.StreamReader(this.open.FileName);
				data = plik.ReadToEnd();
				plik.Close();
				// The loop stops one short of the end, so the last character is never examined; an
				// entry whose ']' is the file's very last character is not applied.
				strLength = (data.Length - 1);
				wartosc = "";
				typ = wartosc;
				// The parser works character by character. '[' and '\n' clear the value, '=' moves
				// what has been read so far, '=' included, into typ, and ']' applies the pair and
				// resets both. Example: "[File=Plik]" ends in Ustaw("Plik", "File="). Because of
				// this a value cannot contain '=', '[' or a line break.
				for (
				x = 0; (x < strLength); 
				x = (x + 1)) {
					if ((data[x] == ']')) {
						// Only a language file is applied; for config.conf the pairs are parsed
						// and then dropped.
						if ((type == true)) {
							this.Ustaw(wartosc, typ);
						}
						wartosc = "";
						typ = wartosc;
						continue;
					}
					wartosc = (wartosc + data[x]);
					if ((data[x] == '\n')) {
						wartosc = "";
					}
					if ((data[x] == '=')) {
						typ = wartosc;
						wartosc = "";
					}
					if ((data[x] == '[')) {
						wartosc = "";
					}
				}
				open.FileName = "";
			}
		}
		
		/// <summary>
		/// Funkcja otwiera napisy i podstawia je do odpowiednich ListBoxów
		/// </summary>
		public void OtworzNapisy() {
			string temp = "";
			open.FileName = "";
			open.Filter = "Tekst|*.txt";
			open.ShowDialog();
			// On cancel the lists keep their old contents; the check at the end still selects row
			// 0, or shows the error if the lists were empty.
			if (!(open.FileName == "")) {
				int licz;
				int x;
				string data;
				System.IO.StreamReader reader = new System.IO.StreamReader(open.FileName);
				data = reader.ReadToEnd();
				reader.Close();
				int strLength = data.Length;
				x = 0;
				licz = 0;
				listBox1.Items.Clear();
				listBox2.Items.Clear();
				// A time is recognised when the third ':' of the current run arrives at length 9,
				// as in "00:01:05:". It goes to listBox1, and the rest of the line up to '\n' goes
				// to listBox2. A '\r' before '\n' stays in the text, and a line with no time
				// leaves listBox1 one entry short.
				for (
				; (x < strLength); 
				x = (x + 1)) {
					if ((data[x] == '\n')) {
						listBox2.Items.Add(temp);
						licz = 0;
						temp = "";
						continue;
					}
					temp = (temp + data[x]);
					if ((data[x] == ':')) {
						licz = (licz + 1);
					}
					if ((licz == 3)) {
						if ((temp.Length == 9)) {
							licz = 0;
							listBox1.Items.Add(temp);
							temp = "";
						}
						else {
							licz = 0;
						}
					}
				}
				// Text after the last '\n' is the last listBox2 entry.
				if ((temp != "")) {
					listBox2.Items.Add(temp);
				}
				// Padding restores the row-for-row pairing: missing times become "00:00:00:" and
				// missing texts become a single space.
				if ((listBox1.Items.Count != listBox2.Items.Count)) {
					for (
					; (listBox1.Items.Count != listBox2.Items.Count); 
					) {
						if ((listBox1.Items.Count < listBox2.Items.Count)) {
							listBox1.Items.Add("00:00:00:");
						}
						else {
							listBox2.Items.Add(" ");
						}
					}
				}
			}
			open.FileName = "";
			if ((listBox1.Items.Count != 0)) {
				listBox1.SetSelected(0, true);
			}
			else {
				MessageBox.Show("Nie udało się otworzyć napisów. Prawdopodobnie pusty plik", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		
		public void ZapiszNapisy() {
			save.FileName = "";
			save.ShowDialog();
			if ((save.FileName != "")) {
				// File.Create truncates an existing file, and the text is rebuilt by load_napisy
				// just before writing.
				using (System.IO.StreamWriter file = new System.IO.StreamWriter(System.IO.File.Create(save.FileName))) {
					this.load_napisy();
					file.Write(napisy);
					file.Close();
				}
			}
		}
		
		/// <summary>
		/// Funkcja otwiera film
		/// </summary>
		public void OtworzFilm() {
			open.Filter = "Filmy|*.avi;*.wmv;*.mpg;*.rm;*.rmvb;";
			open.ShowDialog();
			if ((open.FileName != "")) {
				// Starting the timer begins the once-a-second subtitle display and clock.
				film.URL = open.FileName;
				timer1.Enabled = true;
				open.FileName = "";
			}
			else {
				// This marker value makes button1_Click refuse to record without a movie.
				film.URL = "logo.png";
			}
		}
		
		private void button2_Click(object sender, System.EventArgs e) {
			this.OtworzFilm();
		}
		
		/// <summary>
		/// Mile sekundy podaj w sekundach. Kilka tysięcy milisekund -> kilka sekund
		/// </summary>
		private string PodajCzas(int sekundy) {
			string czas;
			int minuty = 0;
			int godziny = 0;
			// Splits a second count into hours, minutes and seconds. Example for 3725: i = 3665/60
			// + 1 = 62 minutes, leaving 5 seconds. The loop then adds minutes one by one and rolls
			// 60 into an hour, ending at 1 h 2 min, so the result is "01:02:05:".
			if ((sekundy > 59)) {
				uint i;
				uint d;
				i = ((uint)(((sekundy - 60) 
							/ 60)) + 1u);
				sekundy = ((int)(((i * -60) 
							+ sekundy)));
				for (
				; (i > 0u); 
				) {
					minuty = (minuty + 1);
					if ((minuty > 59)) {
						d = (((uint)((minuty - 60)) 
							/ 60u) + 1u);
						minuty = ((int)(((d * -60) 
										+ minuty)));
						godziny = (((int)(d)) 
									+ godziny);
					}
					i = (i - 1u);
				}
			}
			czas = "";
			// When all three parts have two digits they are joined as they are. Otherwise each
			// part is padded, and zero or negative values become "00:". The output keeps the fixed
			// 9-character form only while hours stay below 100.
			if (((godziny > 9) 
						&& ((minuty > 9) 
							&& (sekundy > 9)))) {
				czas = ((((((godziny.ToString() + ":") 
									+ minuty.ToString()) + ":") 
								+ sekundy.ToString()) + ":"));
			}
			else {
				if ((godziny < 10)) {
					if ((godziny < 1)) {
						czas = (czas + "00:");
					}
					else {
						int czaS = godziny;
						czas = (czas + ("0" 
									+ (czaS.ToString() + ":")));
					}
				}
				else {
					int czaS = godziny;
					czas = (czas + (czaS.ToString() + ":"));
				}
				if ((minuty < 10)) {
					if ((minuty < 1)) {
						czas = (czas + "00:");
					}
					else {
						int czaS = minuty;
						czas = (czas + ("0" 
									+ (czaS.ToString() + ":")));
					}
				}
				else {
					int czaS = minuty;
					czas = (czas + (czaS.ToString() + ":"));
				}
				if ((sekundy < 10)) {
					if ((sekundy < 1)) {
						czas = (czas + "00:");
					}
					else {
						int czaS = sekundy;
						czas = (czas + ("0" 
									+ (czaS.ToString() + ":")));
					}
				}
				else {
					int czaS = sekundy;
					czas = (czas + (czaS.ToString() + ":"));
				}
			}
			return czas;
		}
		
		private void button1_Click(object sender, System.EventArgs e) {
			// Steps run only when a movie is loaded. The caption acts as the state: tlumacz
			// records the start, kwestia_skonczona pauses and records the end, and skonczone
			// stores the typed text, resumes and returns to tlumacz.
			if (((film.URL != "") 
						&& (film.URL != "logo.png"))) {
				if ((button1.Text == kwestia_skonczona)) {
					button1.Text = skonczone;
					film.Ctlcontrols.pause();
					czas_end = ((int)(film.Ctlcontrols.currentPosition));
					// Seeking back while recording can put the end before the start; the end is
					// then set two seconds after the start, so button3 still has a span to replay.
					if ((czas_end < czas_start)) {
						czas_end = (czas_start + 2);
						MessageBox.Show("czas_end < czas_start. Nie ruszac suwakiem(postepu filmu) podczas kl" +
								"ikania tłumacz. Przycisk powtórz i jego funkcja użyje standardowych zmiennych", "Errorek:)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					button3.Enabled = true;
				}
				else if ((button1.Text == tlumacz)) {
					film.settings.volume = 100;
					// The position is truncated to whole seconds, so 65.7 s is recorded as
					// "00:01:05:". An empty text is added with the time to keep both lists the
					// same length until the typed text replaces it.
					int pozycja = ((int)(film.Ctlcontrols.currentPosition));
					sub.Enabled = true;
					button1.Text = kwestia_skonczona;
					// czas_start keeps pozycja for the end-time check and the repeat button. It is
					// set here only, so timer1_Tick's calls of PodajCzas leave it alone.
					czas_start = pozycja;
					czas = this.PodajCzas(pozycja);
					listBox1.Items.Add(czas);
					listBox2.Items.Add("");
				}
				else if ((button1.Text == skonczone)) {
					// The placeholder from the tlumacz step is the last row, so removing and
					// re-adding it keeps the counts equal.
					listBox2.Items.RemoveAt((listBox2.Items.Count - 1));
					listBox2.Items.Add(sub.Text);
					lastsub.Text = sub.Text;
					sub.Text = "";
					film.Ctlcontrols.play();
					button1.Text = tlumacz;
					// Selecting in listBox2 also selects the matching time through
					// listBox2_SelectedIndexChanged.
					listBox2.SetSelected((listBox2.Items.Count - 1), true);
				}
			}
		}
		
		private void Form1_Load(object sender, System.EventArgs e) {
		}
		
		private void film_DurationUnitChange(object sender, _WMPOCXEvents_DurationUnitChangeEvent e) {
		}
		
		private void load_napisy() {
			// The header uses the time format, so OtworzNapisy reads it back as an ordinary first
			// row. Each row below joins time and text directly because the time already ends in
			// ':', e.g. "00:01:05:Hello\n". listBox2 is read at every listBox1 index, so it must
			// hold at least as many items.
			napisy = ("00:00:03: Napisy utworzono przy pomocy programu" 
					+ "| Napis Maker 2.0|http://subtitles.example\n");
			int licz = 0;
			if ((0 < listBox1.Items.Count)) {
				do {
					napisy = (napisy + listBox1.Items[licz]);
					napisy = (napisy + (listBox2.Items[licz] + "\n"));
					licz = (licz + 1);
				}
				while ((licz < listBox1.Items.Count));
			}
		}
		
		private void save_sub_Click(object sender, System.EventArgs e) {
			this.ZapiszNapisy();
		}
		
		private void Form1_MaximumSizeChanged(object sender, System.EventArgs e) {
		}
		
		private void Form1_MaximizedBoundsChanged(object sender, System.EventArgs e) {
		}
		
		private void Form1_Resize(object sender, System.EventArgs e) {
		}
		
		private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The two handlers keep one selected row across both lists. Setting an index past the
			// other list's items throws, so they depend on equal counts.
			listBox1.SelectedIndex = listBox2.SelectedIndex;
		}
		
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
			listBox2.SelectedIndex = listBox1.SelectedIndex;
		}
		
		private void button2_Click_1(object sender, System.EventArgs e) {
			// With unequal counts, removing the same index from both lists would pair times with
			// the wrong texts, so nothing is removed.
			if ((listBox1.Items.Count == listBox2.Items.Count)) {
				// The index is taken before the removal, because removing from listBox1 moves the
				// selection, and the sync handler then moves listBox2's too.
				int index = listBox1.SelectedIndex;
				if ((index != -1)) {
					listBox1.Items.RemoveAt(index);
					listBox2.Items.RemoveAt(index);
				}
			}
			else {
				MessageBox.Show("Różna ilość elementów w obu listach! Możliwe, że nie dopisałeś jeszcze częs" +
						"ci \"tłumaczenia\"", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		
		private void button3_Click(object sender, System.EventArgs e) {
			// This replays the span between czas_start and czas_end. The loop polls the player
			// position on the UI thread until it reaches czas_end, and pauses there.
			film.Ctlcontrols.currentPosition = czas_start;
			film.Ctlcontrols.play();
			// currentPosition is a double in seconds, so the equality test rarely matches exactly.
			// The loop ends once the position passes czas_end, and the pause after it stops
			// playback there. While it runs the UI thread handles no messages, so timer1 does not
			// tick.
			if ((film.Ctlcontrols.currentPosition <= czas_end)) {
				do {
					if ((film.Ctlcontrols.currentPosition == czas_end)) {
						film.Ctlcontrols.pause();
					}
				}
				while ((film.Ctlcontrols.currentPosition < czas_end));
				film.Ctlcontrols.pause();
			}
		}
		
		private void button4_Click(object sender, System.EventArgs e) {
			this.OtworzNapisy();
		}
		
		private void film_CurrentMediaItemAvailable(object sender, _WMPOCXEvents_CurrentMediaItemAvailableEvent e) {
		}
		
		private void le(object sender, _WMPOCXEvents_CurrentMediaItemAvailableEvent e) {
		}
		
		private void film_CurrentItemChange(object sender, _WMPOCXEvents_CurrentItemChangeEvent e) {
		}
		
		private void film_NewStream(object sender, System.EventArgs e) {
		}
		
		private void otwórzNapisyToolStripMenuItem_Click(object sender, System.EventArgs e) {
			OtworzNapisy();
		}
		
		private void otwórzFilmToolStripMenuItem_Click(object sender, System.EventArgs e) {
			OtworzFilm();
		}
		
		private void zapiszNapisyToolStripMenuItem_Click(object sender, System.EventArgs e) {
			ZapiszNapisy();
		}
		
		private void toolStripContainer1_BottomToolStripPanel_Click(object sender, System.EventArgs e) {
		}
		
		private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
		}
		
		private void open_movie_tool_Click(object sender, System.EventArgs e) {
			OtworzFilm();
		}
		
		private void open_sub_tool_Click(object sender, System.EventArgs e) {
			OtworzNapisy();
		}
		
		private void save_sub_tool_Click(object sender, System.EventArgs e) {
			ZapiszNapisy();
		}
		
		private void autorToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// A new Autor window is created on every click.
			forma = new Autor();
			forma.Show();
		}
		
		private void zakończToolStripMenuItem_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.Application.Exit();
		}
		
		private void skinToolStripMenuItem_Click(object sender, System.EventArgs e) {
		}
		
		private void button4_Click_1(object sender, System.EventArgs e) {
		}
		
		private void filmToolStripMenuItem_Click(object sender, System.EventArgs e) {
		}
		
		private void pauzaToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// The timer follows the player, so the subtitle display and the clock freeze while
			// playback is paused or stopped.
			film.Ctlcontrols.pause();
			this.timer1.Enabled = false;
		}
		
		private void odtwarzajToolStripMenuItem_Click(object sender, System.EventArgs e) {
			film.Ctlcontrols.play();
			this.timer1.Enabled = true;
		}
		
		private void stopToolStripMenuItem_Click(object sender, System.EventArgs e) {
			film.Ctlcontrols.stop();
			this.timer1.Enabled = false;
		}
		
		private void językToolStripMenuItem_Click(object sender, System.EventArgs e) {
			LadujTlumaczenie(true);
		}
		
		private void zaznaczonejLinijkiToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// The shift window gets type false and the text1 prompt and shows only textBox3. This
			// command passes type2 1, while the two shift commands below pass 0.
			change = new zmiana();
			change.OwnIt(this);
			change.type = false;
			change.type2 = 1;
			change.textBox1.Visible = false;
			change.textBox2.Visible = false;
			change.textBox3.Visible = true;
			change.label1.Text = text1;
			change.Show();
		}
		
		private void OdLinijkiToolStripMenuItem_Click(object sender, System.EventArgs e) {
			change = new zmiana();
			change.OwnIt(this);
			change.type = false;
			change.type2 = 0;
			change.textBox1.Visible = false;
			change.textBox2.Visible = false;
			change.textBox3.Visible = true;
			change.label1.Text = text1;
			change.Show();
		}
		
		private void calychNapisowToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// Row 0 is selected before the window opens, unlike the from-line command, which keeps
			// the current selection.
			listBox1.SetSelected(0, true);
			change = new zmiana();
			change.OwnIt(this);
			change.type = false;
			change.type2 = 0;
			change.textBox1.Visible = false;
			change.textBox2.Visible = false;
			change.textBox3.Visible = true;
			change.label1.Text = text1;
			change.Show();
		}
		
		private void film_StatusChange(object sender, System.EventArgs e) {
		}
		
		private void timer1_Tick(object sender, System.EventArgs e) {
			// Runs every 1000 ms while enabled. The truncated position drives both the subtitle
			// lookup and label2's "HH:MM:SS:" clock.
			int pozycja = ((int)(film.Ctlcontrols.currentPosition));
			this.WyswietlNapisy(pozycja);
			label2.Text = this.PodajCzas(pozycja);
		}
		
		private void film_PositionChange(object sender, _WMPOCXEvents_PositionChangeEvent e) {
		}
		
		private void film_CurrentItemChange_1(object sender, _WMPOCXEvents_CurrentItemChangeEvent e) {
		}
		
		private void film_MediaChange(object sender, _WMPOCXEvents_MediaChangeEvent e) {
		}
		
		private void film_CurrentMediaItemAvailable_1(object sender, _WMPOCXEvents_CurrentMediaItemAvailableEvent e) {
		}
		
		/// <summary>
		/// The edit window gets the selected time, text and index. With no line selected it is
		/// created but never shown.
		/// </summary>
		private void button4_Click_2(object sender, System.EventArgs e) {
			change = new zmiana();
			change.type = true;
			change.Owner = this;
			change.textBox3.Visible = false;
			change.textBox1.Visible = true;
			change.textBox2.Visible = true;
			change.OwnIt(this);
			change.label1.Text = text2;
			// Both lists are read at the selected row, which the selection handlers keep the same
			// in listBox1 and listBox2.
			if ((listBox1.SelectedIndex != -1)) {
				change.textBox2.Text = listBox1.SelectedItem.ToString();
				change.textBox1.Text = listBox2.SelectedItem.ToString();
				change.Parametr = listBox1.SelectedIndex;
				change.Show();
			}
		}
		
		private void Form1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			// Application.Exit also closes any open Autor or zmiana windows along with the main
			// form.
			System.Windows.Forms.Application.Exit();
		}
		
		private void SelectedLinijkeToolStripMenuItem_Click(object sender, System.EventArgs e) {
			button4_Click_2(sender, e);
		}

        protected override void Dispose(bool disposing)
        {
            // The components container, which owns timer1, is disposed first; the finally block
            // still runs the base disposal if that throws.
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
					
				}
				finally {
                    base.Dispose(true);
					
				}
            }
            else {
                base.Dispose(false);
			}
        }
		
		private void DisposeComponents() {
			System.ComponentModel.IContainer container = components;
			if ((container != null)) {
				container.Dispose();
			}
		}

        /// <summary>
        /// Creates the controls and wires their events. button1 runs the translate cycle, button2
        /// removes rows, button3 replays and starts disabled until an end time exists, button4
        /// edits a line, and timer1 fires timer1_Tick at 1000 ms. The sub text box starts disabled
        /// until the first translate step.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.button1 = new System.Windows.Forms.Button();
			this.sub = new System.Windows.Forms.TextBox();
			this.film = new AxWindowsMediaPlayer();
			this.open = new System.Windows.Forms.OpenFileDialog();
			this.lastsub = new System.Windows.Forms.Label();
			this.save = new System.Windows.Forms.SaveFileDialog();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.otwórzFilmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.otwórzNapisyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zapiszNapisyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zakończToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.filmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pauzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.odtwarzajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.napisyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.przesunCzasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zaznaczonejLinijkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OdLinijkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.calychNapisowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.edytujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectedLinijkeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ustawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.trybPracyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.językToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.open_movie_tool = new System.Windows.Forms.ToolStripButton();
			this.open_sub_tool = new System.Windows.Forms.ToolStripButton();
			this.save_sub_tool = new System.Windows.Forms.ToolStripButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.film)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(15, 367);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(480, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "Tłumacz";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// sub
			// 
			this.sub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.sub.Enabled = false;
			this.sub.Location = new System.Drawing.Point(15, 409);
			this.sub.Name = "sub";
			this.sub.Size = new System.Drawing.Size(552, 20);
			this.sub.TabIndex = 1;
			// 
			// film
			// 
			this.film.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.film.Enabled = true;
			this.film.Location = new System.Drawing.Point(0, 66);
			this.film.Name = "film";
			this.film.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("film.OcxState")));
			this.film.Size = new System.Drawing.Size(581, 231);
			this.film.TabIndex = 2;
			this.film.CurrentMediaItemAvailable += new _WMPOCXEvents_CurrentMediaItemAvailableEventHandler(this.film_CurrentMediaItemAvailable_1);
			this.film.NewStream += new System.EventHandler(this.film_NewStream);
			this.film.StatusChange += new System.EventHandler(this.film_StatusChange);
			this.film.CurrentItemChange += new _WMPOCXEvents_CurrentItemChangeEventHandler(this.film_CurrentItemChange_1);
			this.film.MediaChange += new _WMPOCXEvents_MediaChangeEventHandler(this.film_MediaChange);
			this.film.PositionChange += new _WMPOCXEvents_PositionChangeEventHandler(this.film_PositionChange);
			// 
			// open
			// 
			this.open.Filter = "Filmy|*.avi;*.wmv;*.mpg;*.rmvb;*.rm";
			// 
			// lastsub
			// 
			this.lastsub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lastsub.AutoSize = true;
			this.lastsub.Location = new System.Drawing.Point(12, 393);
			this.lastsub.Name = "lastsub";
			this.lastsub.Size = new System.Drawing.Size(343, 13);
			this.lastsub.TabIndex = 4;
			this.lastsub.Text = "Poprzednia linia tłumaczenia filmu aby się nie pogubić w w tłumaczeniu";
			// 
			// save
			// 
			this.save.Filter = "Tekst|*.txt";
			// 
			// listBox1
			// 
			this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(15, 462);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(77, 212);
			this.listBox1.TabIndex = 6;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// listBox2
			// 
			this.listBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.listBox2.FormattingEnabled = true;
			this.listBox2.Location = new System.Drawing.Point(91, 462);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new System.Drawing.Size(476, 212);
			this.listBox2.TabIndex = 7;
			this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(15, 434);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(554, 22);
			this.button2.TabIndex = 8;
			this.button2.Text = "Usuń zaznaczoną linijke";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click_1);
			// 
			// button3
			// 
			this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button3.Enabled = false;
			this.button3.Location = new System.Drawing.Point(501, 368);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(66, 22);
			this.button3.TabIndex = 9;
			this.button3.Text = "Powtórz";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.AliceBlue;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.plikToolStripMenuItem,
						this.filmToolStripMenuItem,
						this.napisyToolStripMenuItem,
						this.ustawieniaToolStripMenuItem,
						this.oProgramieToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(581, 24);
			this.menuStrip1.TabIndex = 12;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// plikToolStripMenuItem
			// 
			this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.otwórzFilmToolStripMenuItem,
						this.otwórzNapisyToolStripMenuItem,
						this.zapiszNapisyToolStripMenuItem,
						this.zakończToolStripMenuItem});
			this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
			this.plikToolStripMenuItem.Size = new System.Drawing.Size(34, 20);
			this.plikToolStripMenuItem.Text = "Plik";
			// 
			// otwórzFilmToolStripMenuItem
			// 
			this.otwórzFilmToolStripMenuItem.Name = "otwórzFilmToolStripMenuItem";
			this.otwórzFilmToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.otwórzFilmToolStripMenuItem.Text = "Otwórz Film";
			this.otwórzFilmToolStripMenuItem.Click += new System.EventHandler(this.otwórzFilmToolStripMenuItem_Click);
			// 
			// otwórzNapisyToolStripMenuItem
			// 
			this.otwórzNapisyToolStripMenuItem.Name = "otwórzNapisyToolStripMenuItem";
			this.otwórzNapisyToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.otwórzNapisyToolStripMenuItem.Text = "Otwórz Napisy";
			this.otwórzNapisyToolStripMenuItem.Click += new System.EventHandler(this.otwórzNapisyToolStripMenuItem_Click);
			// 
			// zapiszNapisyToolStripMenuItem
			// 
			this.zapiszNapisyToolStripMenuItem.Name = "zapiszNapisyToolStripMenuItem";
			this.zapiszNapisyToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.zapiszNapisyToolStripMenuItem.Text = "Zapisz napisy";
			this.zapiszNapisyToolStripMenuItem.Click += new System.EventHandler(this.zapiszNapisyToolStripMenuItem_Click);
			// 
			// zakończToolStripMenuItem
			// 
			this.zakończToolStripMenuItem.Name = "zakończToolStripMenuItem";
			this.zakończToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.zakończToolStripMenuItem.Text = "Zakończ";
			this.zakończToolStripMenuItem.Click += new System.EventHandler(this.zakończToolStripMenuItem_Click);
			// 
			// filmToolStripMenuItem
			// 
			this.filmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.pauzaToolStripMenuItem,
						this.odtwarzajToolStripMenuItem,
						this.stopToolStripMenuItem});
			this.filmToolStripMenuItem.Name = "filmToolStripMenuItem";
			this.filmToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.filmToolStripMenuItem.Text = "Film";
			this.filmToolStripMenuItem.Click += new System.EventHandler(this.filmToolStripMenuItem_Click);
			// 
			// pauzaToolStripMenuItem
			// 
			this.pauzaToolStripMenuItem.Name = "pauzaToolStripMenuItem";
			this.pauzaToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
			this.pauzaToolStripMenuItem.Text = "Pauza";
			this.pauzaToolStripMenuItem.Click += new System.EventHandler(this.pauzaToolStripMenuItem_Click);
			// 
			// odtwarzajToolStripMenuItem
			// 
			this.odtwarzajToolStripMenuItem.Name = "odtwarzajToolStripMenuItem";
			this.odtwarzajToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
			this.odtwarzajToolStripMenuItem.Text = "Odtwarzaj";
			this.odtwarzajToolStripMenuItem.Click += new System.EventHandler(this.odtwarzajToolStripMenuItem_Click);
			// 
			// stopToolStripMenuItem
			// 
			this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
			this.stopToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
			this.stopToolStripMenuItem.Text = "Stop";
			this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
			// 
			// napisyToolStripMenuItem
			// 
			this.napisyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.przesunCzasToolStripMenuItem,
						this.edytujToolStripMenuItem});
			this.napisyToolStripMenuItem.Name = "napisyToolStripMenuItem";
			this.napisyToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
			this.napisyToolStripMenuItem.Text = "Napisy";
			// 
			// przesunCzasToolStripMenuItem
			// 
			this.przesunCzasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.zaznaczonejLinijkiToolStripMenuItem,
						this.OdLinijkiToolStripMenuItem,
						this.calychNapisowToolStripMenuItem});
			this.przesunCzasToolStripMenuItem.Name = "przesunCzasToolStripMenuItem";
			this.przesunCzasToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.przesunCzasToolStripMenuItem.Text = "Przesuń czas";
			// 
			// zaznaczonejLinijkiToolStripMenuItem
			// 
			this.zaznaczonejLinijkiToolStripMenuItem.Name = "zaznaczonejLinijkiToolStripMenuItem";
			this.zaznaczonejLinijkiToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.zaznaczonejLinijkiToolStripMenuItem.Text = "Zaznaczonej linijki";
			this.zaznaczonejLinijkiToolStripMenuItem.Click += new System.EventHandler(this.zaznaczonejLinijkiToolStripMenuItem_Click);
			// 
			// OdLinijkiToolStripMenuItem
			// 
			this.OdLinijkiToolStripMenuItem.Name = "OdLinijkiToolStripMenuItem";
			this.OdLinijkiToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.OdLinijkiToolStripMenuItem.Text = "Od zaznaczonej linijki";
			this.OdLinijkiToolStripMenuItem.Click += new System.EventHandler(this.OdLinijkiToolStripMenuItem_Click);
			// 
			// calychNapisowToolStripMenuItem
			// 
			this.calychNapisowToolStripMenuItem.Name = "calychNapisowToolStripMenuItem";
			this.calychNapisowToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.calychNapisowToolStripMenuItem.Text = "Calych napisow";
			this.calychNapisowToolStripMenuItem.Click += new System.EventHandler(this.calychNapisowToolStripMenuItem_Click);
			// 
			// edytujToolStripMenuItem
			// 
			this.edytujToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.SelectedLinijkeToolStripMenuItem});
			this.edytujToolStripMenuItem.Name = "edytujToolStripMenuItem";
			this.edytujToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.edytujToolStripMenuItem.Text = "Edytuj";
			// 
			// SelectedLinijkeToolStripMenuItem
			// 
			this.SelectedLinijkeToolStripMenuItem.Name = "SelectedLinijkeToolStripMenuItem";
			this.SelectedLinijkeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.SelectedLinijkeToolStripMenuItem.Text = "Zaznaczona linijke";
			this.SelectedLinijkeToolStripMenuItem.Click += new System.EventHandler(this.SelectedLinijkeToolStripMenuItem_Click);
			// 
			// ustawieniaToolStripMenuItem
			// 
			this.ustawieniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.trybPracyToolStripMenuItem,
						this.językToolStripMenuItem});
			this.ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
			this.ustawieniaToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
			this.ustawieniaToolStripMenuItem.Text = "Ustawienia";
			// 
			// trybPracyToolStripMenuItem
			// 
			this.trybPracyToolStripMenuItem.Name = "trybPracyToolStripMenuItem";
			this.trybPracyToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.trybPracyToolStripMenuItem.Text = "Tryb pracy";
			// 
			// językToolStripMenuItem
			// 
			this.językToolStripMenuItem.Name = "językToolStripMenuItem";
			this.językToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.językToolStripMenuItem.Text = "Język";
			this.językToolStripMenuItem.Click += new System.EventHandler(this.językToolStripMenuItem_Click);
			// 
			// oProgramieToolStripMenuItem
			// 
			this.oProgramieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.autorToolStripMenuItem});
			this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
			this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
			this.oProgramieToolStripMenuItem.Text = "O programie";
			// 
			// autorToolStripMenuItem
			// 
			this.autorToolStripMenuItem.Name = "autorToolStripMenuItem";
			this.autorToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.autorToolStripMenuItem.Text = "Autor";
			this.autorToolStripMenuItem.Click += new System.EventHandler(this.autorToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.open_movie_tool,
						this.open_sub_tool,
						this.save_sub_tool});
			this.toolStrip1.Location = new System.Drawing.Point(2, 339);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStrip1.Size = new System.Drawing.Size(81, 25);
			this.toolStrip1.TabIndex = 13;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
			// 
			// open_movie_tool
			// 
			this.open_movie_tool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.open_movie_tool.Image = ((System.Drawing.Image)(resources.GetObject("open_movie_tool.Image")));
			this.open_movie_tool.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.open_movie_tool.Name = "open_movie_tool";
			this.open_movie_tool.Size = new System.Drawing.Size(23, 22);
			this.open_movie_tool.Text = "toolStripButton1";
			this.open_movie_tool.ToolTipText = "Otwórz Film";
			this.open_movie_tool.Click += new System.EventHandler(this.open_movie_tool_Click);
			// 
			// open_sub_tool
			// 
			this.open_sub_tool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.open_sub_tool.Image = ((System.Drawing.Image)(resources.GetObject("open_sub_tool.Image")));
			this.open_sub_tool.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.open_sub_tool.Name = "open_sub_tool";
			this.open_sub_tool.Size = new System.Drawing.Size(23, 22);
			this.open_sub_tool.Text = "toolStripButton2";
			this.open_sub_tool.ToolTipText = "Otwórz napisy";
			this.open_sub_tool.Click += new System.EventHandler(this.open_sub_tool_Click);
			// 
			// save_sub_tool
			// 
			this.save_sub_tool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.save_sub_tool.Image = ((System.Drawing.Image)(resources.GetObject("save_sub_tool.Image")));
			this.save_sub_tool.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.save_sub_tool.Name = "save_sub_tool";
			this.save_sub_tool.Size = new System.Drawing.Size(23, 22);
			this.save_sub_tool.Text = "toolStripButton3";
			this.save_sub_tool.ToolTipText = "Zapisz napisy";
			this.save_sub_tool.Click += new System.EventHandler(this.save_sub_tool_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BackColor = System.Drawing.Color.Black;
			this.pictureBox1.Location = new System.Drawing.Point(0, 297);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(581, 39);
			this.pictureBox1.TabIndex = 14;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox2.BackColor = System.Drawing.Color.Black;
			this.pictureBox2.Location = new System.Drawing.Point(0, 27);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(581, 39);
			this.pictureBox2.TabIndex = 15;
			this.pictureBox2.TabStop = false;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(1, 309);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(143, 17);
			this.label1.TabIndex = 16;
			this.label1.Text = "Napis Maker 2.0";
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(501, 344);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 13);
			this.label2.TabIndex = 17;
			this.label2.Text = "Aktualny czas";
			// 
			// button4
			// 
			this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.button4.Location = new System.Drawing.Point(211, 342);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(144, 20);
			this.button4.TabIndex = 18;
			this.button4.Text = "Edytuj zaznaczoną linijke";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click_2);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(581, 686);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.listBox2);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.lastsub);
			this.Controls.Add(this.film);
			this.Controls.Add(this.sub);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Napis Maker v 2.0 Beta by Autor Testowy";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.MaximizedBoundsChanged += new System.EventHandler(this.Form1_MaximizedBoundsChanged);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MaximumSizeChanged += new System.EventHandler(this.Form1_MaximumSizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.film)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
