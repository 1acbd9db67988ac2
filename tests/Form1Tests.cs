/*
 * Drives the main window end to end through its menu items and buttons, and reaches its private
 * fields and handlers by reflection. Modal dialogs are answered from a UI timer while the
 * triggering click blocks. Tests run one at a time because each one scans the shared
 * Application.OpenForms, where a parallel test's dialogs would also be answered. Each test builds
 * its own shown window, preloaded with lines, and disposes it at the end.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NapisMaker01 {
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
	using System.Windows.Forms;
	using AxWMPLib;
	using Xunit;
	
	public class Form1Tests {
		
		/// <summary>
		/// Covers both public and private instance members, so the main window's private controls
		/// and handlers can be reached by name.
		/// </summary>
		const BindingFlags Wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		
		static T Pole<T>(object obiekt, string nazwa) {
			// If no field has that name, GetField returns null and the GetValue call throws
			// NullReferenceException.
			return (T)obiekt.GetType().GetField(nazwa, Wszystkie).GetValue(obiekt);
		}
		
		static object Wywolaj(object obiekt, string nazwa, params object[] argumenty) {
			// Exceptions from the invoked method arrive wrapped in TargetInvocationException.
			return obiekt.GetType().GetMethod(nazwa, Wszystkie).Invoke(obiekt, argumenty);
		}
		
		static void Klik(object obiekt, string nazwa) {
			// Anything that is not a Button is cast to ToolStripItem, so any other control type
			// throws InvalidCastException.
			object kontrolka = Pole<object>(obiekt, nazwa);
			if (kontrolka is Button) {
				((Button)kontrolka).PerformClick();
			}
			else {
				((ToolStripItem)kontrolka).PerformClick();
			}
		}
		
		static IEnumerable<Control> Kontrolki(Control rodzic) {
			// Depth-first traversal that lists each control before its own children.
			return rodzic.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Kontrolki(c)));
		}
		
		/// <summary>
		/// Runs the action and answers each modal window it opens: a file dialog gets plik typed
		/// (or is cancelled when plik is null), a message box gets OK. Returns the windows' titles.
		/// </summary>
		static List<string> Odpowiedz(string plik, Action akcja) {
			List<string> tytuly = new List<string>();
			// A WinForms timer ticks on the UI thread, and the modal dialog's own loop keeps
			// pumping messages, so the tick reaches the dialog that the action is blocked on.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate {
				// The snapshot is taken because clicking a button closes windows and changes
				// OpenForms during the loop.
				foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) {
					// A window with an empty combo box is treated as a file dialog. Message boxes
					// have none, so they fall through to OK.
					ComboBox nazwa = Kontrolki(okno).OfType<ComboBox>().FirstOrDefault(c => c.Text == "");
					tytuly.Add(okno.Text);
					if (nazwa != null && plik == null) {
						okno.CancelButton.PerformClick();
						continue;
					}
					if (nazwa != null) {
						nazwa.Text = plik;
					}
					okno.AcceptButton.PerformClick();
				}
			};
			timer.Start();
			try {
				akcja();
			}
			finally {
				// Disposing the timer in finally stops it even if the action throws, so it cannot
				// answer a later test's windows.
				timer.Dispose();
			}
			return tytuly;
		}
		
		static string Plik(string nazwa, string tresc) {
			// The GUID prefix keeps names unique across tests, and the suffix keeps the extension.
			string sciezka = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + nazwa);
			// Null content leaves the file absent, which is used for save targets.
			if (tresc != null) {
				File.WriteAllText(sciezka, tresc);
			}
			return sciezka;
		}
		
		static Form1 Okno(params string[] linijki) {
			Form1 okno = new Form1();
			okno.Show();
			foreach (string linijka in linijki) {
				// The first nine characters go to listBox1 as the time, and the rest go to
				// listBox2. For example, "00:01:05:Dwa" gives "00:01:05:" and "Dwa". A line
				// shorter than nine characters throws.
				okno.listBox1.Items.Add(linijka.Substring(0, 9));
				okno.listBox2.Items.Add(linijka.Substring(9));
			}
			return okno;
		}
		
		static AxWindowsMediaPlayer OtworzFilm(Form1 okno) {
			// An empty file works here because the stub player only stores the URL and starts its
			// clock.
			Odpowiedz(Plik("film.avi", ""), () => Klik(okno, "otwórzFilmToolStripMenuItem"));
			return Pole<AxWindowsMediaPlayer>(okno, "film");
		}
		
		static string[] Lista(ListBox lista) {
			return lista.Items.Cast<object>().Select(o => o.ToString()).ToArray();
		}
		
		[Fact]
		public void StartAndQuit() {
			bool otwarte = false;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 300;
			timer.Tick += delegate {
				timer.Stop();
				Form1 okno = Application.OpenForms.OfType<Form1>().Single();
				otwarte = okno.Visible && okno.MainMenuStrip.Items.Count == 5;
				Klik(okno, "zakończToolStripMenuItem");
			};
			timer.Start();
			// Main blocks in the message loop. The timer fires inside that loop, checks the window
			// and quits, so Main returns.
			Program.Main();
			Assert.True(otwarte);
			Assert.Empty(Application.OpenForms.OfType<Form1>());
		}
		
		[Fact]
		public void OpenSubtitles() {
			using (Form1 okno = Okno()) {
				string plik = Plik("napisy.txt", "00:00:01:Raz\n00:01:05:Dwa\n");
				// Skip(1) asserts that only the file dialog appears, with no error box after it.
				Assert.Empty(Odpowiedz(plik, () => Klik(okno, "open_sub_tool")).Skip(1));
				Assert.Equal(new[] { "00:00:01:", "00:01:05:" }, Lista(okno.listBox1));
				Assert.Equal(new[] { "Raz", "Dwa" }, Lista(okno.listBox2));
				string pusty = Plik("pusty.txt", "");
				// An empty file ends with a window titled "Błąd" and leaves the lists empty.
				Assert.Equal("Błąd", Odpowiedz(pusty, () => Klik(okno, "otwórzNapisyToolStripMenuItem")).Last());
				Assert.Empty(okno.listBox1.Items);
			}
		}
		
		[Fact]
		public void OpenSubtitlesLineRules() {
			using (Form1 okno = Okno()) {
				// Only the first nine characters form the time, so later colons stay in the text.
				// The CR of a CRLF ending stays in the text, and a last line without a newline is
				// still read.
				string plik = Plik("napisy.txt", "00:00:01:Godz: 10:30:00\n00:00:02:Raz\r\n00:01:05:Dwa");
				Odpowiedz(plik, () => Klik(okno, "otwórzNapisyToolStripMenuItem"));
				Assert.Equal(new[] { "00:00:01:", "00:00:02:", "00:01:05:" }, Lista(okno.listBox1));
				Assert.Equal(new[] { "Godz: 10:30:00", "Raz\r", "Dwa" }, Lista(okno.listBox2));
				// A file holding a single "\n" yields one empty text line.
				Odpowiedz(Plik("napisy.txt", "\n"), () => Klik(okno, "otwórzNapisyToolStripMenuItem"));
				Assert.Equal(new[] { "" }, Lista(okno.listBox2));
			}
		}
		
		[Fact]
		public void SaveSubtitles() {
			using (Form1 okno = Okno("00:00:01:Raz", "00:01:05:Dwa")) {
				string plik = Plik("zapis.txt", null);
				Odpowiedz(plik, () => Klik(okno, "save_sub_tool"));
				Assert.Equal("00:00:03: Napisy utworzono przy pomocy programu| Napis Maker 2.0|http://subtitles.example\n" +
					"00:00:01:Raz\n00:01:05:Dwa\n", File.ReadAllText(plik));
			}
		}
		
		[Fact]
		public void OpenFilm() {
			using (Form1 okno = Okno()) {
				string plik = Plik("film.avi", "");
				Odpowiedz(plik, () => Klik(okno, "open_movie_tool"));
				Assert.Equal(plik, Pole<AxWindowsMediaPlayer>(okno, "film").URL);
				Assert.True(Pole<System.Windows.Forms.Timer>(okno, "timer1").Enabled);
				Odpowiedz(null, () => Klik(okno, "otwórzFilmToolStripMenuItem"));
				// When the dialog is cancelled, the player's URL is set to "logo.png".
				Assert.Equal("logo.png", Pole<AxWindowsMediaPlayer>(okno, "film").URL);
			}
		}
		
		[Fact]
		public void ShowSubtitlesDuringPlayback() {
			using (Form1 okno = Okno("00:00:02:Raz", "00:01:05:Dwa")) {
				AxWindowsMediaPlayer film = OtworzFilm(okno);
				// Pausing first freezes the stub clock, so the position set next stays exact.
				Klik(okno, "pauzaToolStripMenuItem");
				film.Ctlcontrols.currentPosition = 65;
				// The tick is called directly. At 65 s, the line stamped 00:01:05: is shown.
				Wywolaj(okno, "timer1_Tick", null, EventArgs.Empty);
				Assert.Equal("00:01:05:", Pole<Label>(okno, "label2").Text);
				Assert.Equal("Dwa", Pole<Label>(okno, "label1").Text);
			}
		}
		
		[Fact]
		public void PlayPauseStop() {
			using (Form1 okno = Okno()) {
				AxWindowsMediaPlayer film = OtworzFilm(okno);
				System.Windows.Forms.Timer timer1 = Pole<System.Windows.Forms.Timer>(okno, "timer1");
				Klik(okno, "pauzaToolStripMenuItem");
				double pozycja = film.Ctlcontrols.currentPosition;
				Thread.Sleep(50);
				Assert.Equal(pozycja, film.Ctlcontrols.currentPosition);
				Assert.False(timer1.Enabled);
				Klik(okno, "odtwarzajToolStripMenuItem");
				Thread.Sleep(50);
				Assert.True(film.Ctlcontrols.currentPosition > pozycja);
				Assert.True(timer1.Enabled);
				Klik(okno, "stopToolStripMenuItem");
				// Stop resets the position to 0 and disables the timer.
				Assert.Equal(0, film.Ctlcontrols.currentPosition);
				Assert.False(timer1.Enabled);
			}
		}
		
		[Fact]
		public void TranslateLine() {
			using (Form1 okno = Okno()) {
				// Without a film, button1 adds no line.
				Klik(okno, "button1");
				Assert.Empty(okno.listBox1.Items);
				AxWindowsMediaPlayer film = OtworzFilm(okno);
				film.Ctlcontrols.currentPosition = 5;
				// The first press records the current 5 s as "00:00:05:" with empty text. The
				// second press pauses playback. The third press stores the sub text, shows it in
				// lastsub and resumes.
				Klik(okno, "button1");
				Assert.Equal(new[] { "00:00:05:" }, Lista(okno.listBox1));
				Assert.Equal(new[] { "" }, Lista(okno.listBox2));
				Klik(okno, "button1");
				double koniec = film.Ctlcontrols.currentPosition;
				Thread.Sleep(50);
				Assert.Equal(koniec, film.Ctlcontrols.currentPosition);
				Pole<TextBox>(okno, "sub").Text = "Ala ma kota";
				Klik(okno, "button1");
				Assert.Equal(new[] { "Ala ma kota" }, Lista(okno.listBox2));
				Assert.Equal("Ala ma kota", Pole<Label>(okno, "lastsub").Text);
				Thread.Sleep(50);
				Assert.True(film.Ctlcontrols.currentPosition > koniec);
			}
		}
		
		[Fact]
		public void RepeatSpan() {
			using (Form1 okno = Okno()) {
				AxWindowsMediaPlayer film = OtworzFilm(okno);
				film.Ctlcontrols.currentPosition = 5;
				Klik(okno, "button1");
				film.Ctlcontrols.currentPosition = 6;
				Klik(okno, "button1");
				Wywolaj(okno, "timer1_Tick", null, EventArgs.Empty);
				System.Diagnostics.Stopwatch zegar = System.Diagnostics.Stopwatch.StartNew();
				// The assertions require button3 to take over 0.9 s and to leave the player paused
				// between 6 and 6.1 s. That matches the 5 to 6 s span between the two recorded
				// lines.
				Klik(okno, "button3");
				Assert.True(zegar.Elapsed.TotalSeconds > 0.9);
				double koniec = film.Ctlcontrols.currentPosition;
				Assert.InRange(koniec, 6, 6.1);
				Thread.Sleep(50);
				Assert.Equal(koniec, film.Ctlcontrols.currentPosition);
			}
		}
		
		[Fact]
		public void RemoveSelectedLine() {
			using (Form1 okno = Okno("00:00:01:Raz", "00:01:05:Dwa", "00:00:01:Dwa")) {
				// Index 2 holds the same time as index 0, and only the selected entry and its text
				// are removed.
				okno.listBox1.SelectedIndex = 2;
				Klik(okno, "button2");
				Assert.Equal(new[] { "00:00:01:", "00:01:05:" }, Lista(okno.listBox1));
				Assert.Equal(new[] { "Raz", "Dwa" }, Lista(okno.listBox2));
				okno.listBox1.SelectedIndex = 0;
				Klik(okno, "button2");
				Assert.Equal(new[] { "00:01:05:" }, Lista(okno.listBox1));
				Assert.Equal(new[] { "Dwa" }, Lista(okno.listBox2));
				okno.listBox1.Items.Add("00:02:00:");
				// With lists of unequal length (two times, one text), removal shows one window
				// titled "Błąd" and keeps both time entries.
				Assert.Equal(new[] { "Błąd" }, Odpowiedz(null, () => Klik(okno, "button2")));
				Assert.Equal(2, okno.listBox1.Items.Count);
			}
		}
		
		[Fact]
		public void EditSelectedLine() {
			using (Form1 okno = Okno("00:00:01:Raz", "00:01:05:Dwa")) {
				Klik(okno, "SelectedLinijkeToolStripMenuItem");
				// With no line selected, the edit dialog stays hidden.
				Assert.False(Pole<zmiana>(okno, "change").Visible);
				okno.listBox1.SelectedIndex = 1;
				Klik(okno, "SelectedLinijkeToolStripMenuItem");
				zmiana zmiana = Pole<zmiana>(okno, "change");
				// The dialog is prefilled with the selected line's time.
				Assert.Equal("00:01:05:", zmiana.textBox2.Text);
				zmiana.textBox2.Text = "00:01:09:";
				zmiana.textBox1.Text = "Trzy";
				Klik(zmiana, "button1");
				Assert.Equal(new[] { "00:00:01:", "00:01:09:" }, Lista(okno.listBox1));
				Assert.Equal(new[] { "Raz", "Trzy" }, Lista(okno.listBox2));
			}
		}
		
		/// <summary>
		/// Each case is traced against times of 10 s, 59 s and 59:58. A +5 shift on the selected
		/// line changes 00:00:59: to 00:01:04:. Shifting from the selection to the end also carries
		/// 59:58 into 01:00:03:. The whole-file shift also moves 10 s to 15 s. A shift of −100
		/// clamps 00:00:10: to 00:00:00:, and with no selection (−1) nothing moves.
		/// </summary>
		[Theory]
		[InlineData("zaznaczonejLinijkiToolStripMenuItem", 1, "5", "00:00:10: 00:01:04: 00:59:58:")]
		[InlineData("OdLinijkiToolStripMenuItem", 1, "5", "00:00:10: 00:01:04: 01:00:03:")]
		[InlineData("calychNapisowToolStripMenuItem", 1, "5", "00:00:15: 00:01:04: 01:00:03:")]
		[InlineData("zaznaczonejLinijkiToolStripMenuItem", 0, "-100", "00:00:00: 00:00:59: 00:59:58:")]
		[InlineData("OdLinijkiToolStripMenuItem", -1, "5", "00:00:10: 00:00:59: 00:59:58:")]
		public void ShiftTimes(string menu, int zaznaczona, string sekundy, string wynik) {
			using (Form1 okno = Okno("00:00:10:a", "00:00:59:b", "00:59:58:c")) {
				okno.listBox1.SelectedIndex = zaznaczona;
				Klik(okno, menu);
				zmiana zmiana = Pole<zmiana>(okno, "change");
				zmiana.textBox3.Text = sekundy;
				Klik(zmiana, "button1");
				Assert.Equal(wynik.Split(' '), Lista(okno.listBox1));
				Assert.Equal(new[] { "a", "b", "c" }, Lista(okno.listBox2));
			}
		}
		
		[Fact]
		public void LanguageFile() {
			// The language file is found four directory levels above the test output folder.
			string jezyk = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../lang/English.lang"));
			using (Form1 okno = Okno()) {
				try {
					Odpowiedz(jezyk, () => Klik(okno, "językToolStripMenuItem"));
					Assert.Equal("File", Pole<ToolStripMenuItem>(okno, "plikToolStripMenuItem").Text);
					Assert.Equal("Shift time", Pole<ToolStripMenuItem>(okno, "przesunCzasToolStripMenuItem").Text);
					Assert.Equal("Remove selected line", Pole<Button>(okno, "button2").Text);
					AxWindowsMediaPlayer film = OtworzFilm(okno);
					Klik(okno, "button1");
					// The caption changes after the first press and returns to "Translate" after
					// the third.
					Assert.Equal("Actor's line finished", Pole<Button>(okno, "button1").Text);
					Klik(okno, "button1");
					Pole<TextBox>(okno, "sub").Text = "Hello";
					Klik(okno, "button1");
					Assert.Equal(new[] { "Hello" }, Lista(okno.listBox2));
					Assert.Equal("Translate", Pole<Button>(okno, "button1").Text);
				}
				finally {
					// The finally resets five captions through Ustaw with their keys, so the
					// English texts cannot carry into later tests even when an assertion fails.
					okno.Ustaw("Tłumacz", "Translate=");
					okno.Ustaw("Kwestia aktora skończona", "ActorSays=");
					okno.Ustaw("Skończone", "Done=");
					okno.Ustaw("Wpisz o ile sekund przesunąć. Ujemna wartość przesuwa do tyłu", "Text1=");
					okno.Ustaw("Popraw dane", "Text2=");
				}
			}
		}
		
		[Fact]
		public void AuthorWindow() {
			using (Form1 okno = Okno()) {
				Klik(okno, "autorToolStripMenuItem");
				// Exactly one author window must be open. Closing it keeps it out of later tests'
				// OpenForms scans.
				Autor autor = Application.OpenForms.OfType<Autor>().Single();
				autor.Close();
			}
		}
		
		[Fact]
		public void PodajCzasCarriesAndPads() {
			using (Form1 okno = new Form1()) {
				// The window is not shown because PodajCzas needs no handle. 65 s gives 00:01:05:,
				// and 36610 s is 10 h 10 min 10 s. Each field is padded to two digits and followed
				// by a colon.
				Assert.Equal("00:00:00:", Wywolaj(okno, "PodajCzas", 0));
				Assert.Equal("00:01:05:", Wywolaj(okno, "PodajCzas", 65));
				Assert.Equal("01:00:00:", Wywolaj(okno, "PodajCzas", 3600));
				Assert.Equal("10:10:10:", Wywolaj(okno, "PodajCzas", 36610));
			}
		}
	}
}
