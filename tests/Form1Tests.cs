/*
 * Drives the real Form1 end to end against a private copy of the stubs/device folder, which is the
 * current directory during each test and is deleted afterwards, so theme files, the Windows folder
 * and wceload.log resolve inside it. Helpers create zero-filled theme files of a chosen size,
 * preset registry values, and find rows, menu items and controls by text or name. Clicca answers
 * the modal dialogs a click opens from a timer, so tests can assert the sequence of messages
 * alongside the resulting files and registry. Avvia must run before Elenco, Riga or the first
 * Voce, since they read the form field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using MyThemesManager;
using Xunit;

// The real Form1 on a fresh copy of stubs/device as the current folder (run with MONO_IOMAP=all).
public class Form1Tests : IDisposable
{
	/// <summary>
	/// The working directory before the test, restored in Dispose.
	/// </summary>
	readonly string vecchia = Directory.GetCurrentDirectory();
	/// <summary>
	/// The "N" format gives 32 hex digits with no hyphens, so each test instance gets its own
	/// folder name.
	/// </summary>
	readonly string device = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
	/// <summary>
	/// Set by Avvia; stays null when a test never starts the form.
	/// </summary>
	Form1 form;

	public Form1Tests()
	{
		// Climbs the parent folders of the test binary until one holds stubs/device.
		string radice = AppDomain.CurrentDomain.BaseDirectory;
		while (!Directory.Exists(Path.Combine(radice, "stubs", "device")))
			radice = Path.GetDirectoryName(radice);
		// cp -a copies recursively and keeps attributes; WaitForExit makes the copy complete
		// before it becomes the current directory. The quotes keep paths with spaces whole.
		Process.Start("cp", "-a \"" + Path.Combine(radice, "stubs", "device") + "\" \"" + device + "\"").WaitForExit();
		Directory.SetCurrentDirectory(device);
	}

	public void Dispose()
	{
		// The current directory is moved off the folder before the folder is deleted.
		form?.Dispose();
		Directory.SetCurrentDirectory(vecchia);
		Directory.Delete(device, true);
	}

	void Tema(string percorso, int byteCount)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(Device(percorso)));
		// The bytes are all zero, so only the length matters: 1536 bytes lists as 1.5 Kb.
		File.WriteAllBytes(Device(percorso), new byte[byteCount]);
	}

	Form1 Avvia()
	{
		form = new Form1();
		form.Show();
		return form;
	}

	ListView Elenco => (ListView)form.Controls["ElencoTemi"];

	/// <summary>
	/// Each row as its name and size text, in list order.
	/// </summary>
	string[][] Righe => Elenco.Items.Cast<ListViewItem>()
		.Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray();

	ListViewItem Riga(string nome) => Elenco.Items.Cast<ListViewItem>().First(i => i.Text == nome);

	/// <summary>
	/// Finds the top menu by its text, then the item inside it.
	/// </summary>
	MenuItem Voce(string menu, string voce) => Voce(form.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == menu).MenuItems, voce);

	static MenuItem Voce(Menu.MenuItemCollection voci, string voce) => voci.Cast<MenuItem>().First(m => m.Text == voce);

	string Device(string percorso) => Path.Combine(device, percorso);

	/// <summary>
	/// CreateSubKey opens the key or creates it, and each use returns a new handle.
	/// </summary>
	static RegistryKey Today => Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Today");

	static RegistryKey Colori => Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Color");

	// The device's keys as a theme leaves them.
	static void Registro()
	{
		Today.SetValue("Skin", "\\Windows\\stwater.tsk");
		Today.SetValue("UseStartImage", 0);
		Colori.SetValue("restriction", 0);
		Colori.SetValue("BaseHue", 120);
		Colori.SetValue("Contrast", 1);
	}

	/// <summary>
	/// Setting DialogResult closes the modal dialog with that result.
	/// </summary>
	static Action<Form> Risposta(DialogResult risposta) => f => f.DialogResult = risposta;

	/// <summary>
	/// Optionally types into the dialog's nuovonome box before clicking the named button.
	/// </summary>
	static Action<Form> Premi(string bottone, string nuovonome = null) => f =>
	{
		if (nuovonome != null)
			f.Controls["nuovonome"].Text = nuovonome;
		((Button)f.Controls[bottone]).PerformClick();
	};

	// Runs the click, answering the modal dialogs it opens with the answers in turn; returns the
	// text of each message box and the name of each other dialog, and "chiuso" where a dialog
	// found no answer left and was closed.
	List<string> Clicca(Action click, params Action<Form>[] risposte)
	{
		var visti = new List<string>();
		var coda = new Queue<Action<Form>>(risposte);
		bool inAttesa = false;
		// The 50 ms timer keeps polling while the click blocks inside modal loops.
		var timer = new Timer { Interval = 50 };
		// The answer runs after the tick, so that the timer ticks again in a dialog that it opens.
		timer.Tick += (s, e) =>
		{
			// Takes the latest visible modal form other than the main one, so a message box opened
			// over the Rinomina dialog is answered before it.
			Form dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Modal && f.Visible);
			// inAttesa stops later ticks from posting a second answer to the same dialog before
			// the first one has run.
			if (dialogo == null || inAttesa)
				return;
			inAttesa = true;
			// BeginInvoke lets the tick return first; an answer that opens another dialog then
			// blocks only its own posted call, and the timer still ticks inside the new modal
			// loop.
			dialogo.BeginInvoke((Action)(() =>
			{
				inAttesa = false;
				// Mono's message box keeps its text in msgbox_text.
				FieldInfo testo = dialogo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				// Message boxes are recorded by their text, other dialogs by their Name.
				visti.Add(testo != null ? (string)testo.GetValue(dialogo) : dialogo.Name);
				if (coda.Count > 0)
					coda.Dequeue()(dialogo);
				else
				{
					// With no answers left the dialog is cancelled so the test cannot hang, and
					// "chiuso" marks it.
					visti.Add("chiuso");
					dialogo.DialogResult = DialogResult.Cancel;
				}
			}));
		};
		timer.Start();
		try
		{
			click();
		}
		finally
		{
			// Disposing in finally stops the ticks even when the click throws.
			timer.Dispose();
		}
		return visti;
	}

	[Fact]
	public void ListsEveryThemeWithItsSizeThenTheDefault()
	{
		Tema("Temi/Blu.tsk", 1536);
		Tema("My Documents/Rosso.tsk", 2 * 1024 * 1024);
		Avvia();
		var righe = Righe;
		Assert.Equal(3, righe.Length);
		// 1536 / 1024 = 1.5 gives "1.5 Kb" and 2 * 1024 * 1024 gives "2 Mb"; the two folders'
		// order is not fixed, so only the first two rows are searched, and Predefinito comes last.
		Assert.Contains(new[] { "Blu", "1.5 Kb" }, righe.Take(2));
		Assert.Contains(new[] { "Rosso", "2 Mb" }, righe.Take(2));
		Assert.Equal(new[] { "Predefinito", "0 Kb" }, righe[2]);
	}

	[Fact]
	public void InstallsTheSelectedThemeThroughWceload()
	{
		Tema("Temi/Blu.tsk", 1536);
		Registro();
		Avvia();
		Riga("Blu").Selected = true;
		Assert.Empty(Clicca(((Button)form.Controls["BottoneInstallaTema"]).PerformClick));
		// The same wceload command line is expected twice, and the temporary copy is gone
		// afterwards while the source theme stays.
		Assert.Equal(new[] { "/safe /noui /nouninstall /noaskdest /delete 0 Windows/MyTempTheme.tsk", "/safe /noui /nouninstall /noaskdest /delete 0 Windows/MyTempTheme.tsk" },
			File.ReadAllLines(Device("Windows/wceload.log")));
		Assert.False(File.Exists(Device("Windows/MyTempTheme.tsk")));
		Assert.Empty(Directory.GetFiles(Device("Windows"), "*.jpg"));
		Assert.Null(Today.GetValue("UseStartImage"));
		Assert.True(File.Exists(Device("Temi/Blu.tsk")));
	}

	[Fact]
	public void InstallingTheDefaultRestoresTheDefaultLook()
	{
		Registro();
		Avvia();
		Riga("Predefinito").Selected = true;
		Assert.Empty(Clicca(Voce("Tema", "Attiva").PerformClick));
		Assert.Null(Today.GetValue("Skin"));
		Assert.Equal(1, Today.GetValue("UseStartImage"));
		// BaseHue and Contrast are removed; only restriction remains.
		Assert.Equal(new[] { "restriction" }, Colori.GetValueNames());
		Assert.Empty(Directory.GetFiles(Device("Windows"), "*.jpg"));
		Assert.False(File.Exists(Device("Windows/wceload.log")));
	}

	[Fact]
	public void RenamesInItsFolderWithoutTheCharactersAFileNameCannotHold()
	{
		Tema("Temi/Blu.tsk", 1536);
		Avvia();
		Riga("Blu").Selected = true;
		// "<" and ">" are dropped from "Ver<de>", giving Verde.tsk in the theme's own folder.
		Assert.Equal(new[] { "Rinomina" }, Clicca(Voce(Elenco.ContextMenu.MenuItems, "Rinomina").PerformClick, Premi("BottoneOK", "Ver<de>")));
		Assert.Equal(new[] { "Verde.tsk" }, Directory.GetFiles(Device("Temi")).Select(Path.GetFileName));
		Assert.Equal(new[] { "Verde", "1.5 Kb" }, Righe[0]);
	}

	[Fact]
	public void RinominaRefusesAnEmptyNameAndAnnullaRenamesNothing()
	{
		Tema("Temi/Blu.tsk", 1536);
		Avvia();
		Riga("Blu").Selected = true;
		// "<:*?>" loses every character, so "Inserire un nome" appears; after OK the Rinomina
		// dialog is up again and Annulla closes it.
		Assert.Equal(new[] { "Rinomina", "Inserire un nome", "Rinomina" },
			Clicca(Voce("Tema", "Rinomina").PerformClick, Premi("BottoneOK", "<:*?>"), Risposta(DialogResult.OK), Premi("BottoneAnnulla")));
		Assert.Equal(new[] { "Blu.tsk" }, Directory.GetFiles(Device("Temi")).Select(Path.GetFileName));
	}

	[Theory]
	[InlineData(DialogResult.No, 2048)]
	[InlineData(DialogResult.Yes, 1536)]
	public void RenamingOntoAnExistingThemeAsksToOverwrite(DialogResult risposta, int dimensioneRosso)
	{
		Tema("Temi/Blu.tsk", 1536);
		Tema("Temi/Rosso.tsk", 2048);
		Avvia();
		Riga("Blu").Selected = true;
		Assert.Equal(new[] { "Rinomina", "Esiste già un file con lo stesso nome. Sovrascriverlo?" },
			Clicca(Voce("Tema", "Rinomina").PerformClick, Premi("BottoneOK", "Rosso"), Risposta(risposta)));
		// No leaves Blu in place and Rosso at 2048 bytes; Yes replaces Rosso with Blu's 1536
		// bytes.
		Assert.Equal(risposta == DialogResult.No, File.Exists(Device("Temi/Blu.tsk")));
		Assert.Equal(dimensioneRosso, new FileInfo(Device("Temi/Rosso.tsk")).Length);
	}

	[Fact]
	public void RenamingAThemeThatHasGoneSaysSo()
	{
		Tema("Temi/Blu.tsk", 1536);
		Avvia();
		File.Delete(Device("Temi/Blu.tsk"));
		Riga("Blu").Selected = true;
		Assert.Equal(new[] { "Rinomina", "Impossibile rinominare il tema" },
			Clicca(Voce("Tema", "Rinomina").PerformClick, Premi("BottoneOK", "Verde"), Risposta(DialogResult.OK)));
	}

	[Fact]
	public void DeletesOnlyWhenAnsweredYes()
	{
		Tema("Temi/Blu.tsk", 1536);
		Avvia();
		Riga("Blu").Selected = true;
		// The context menu and the Tema menu both ask first; only Yes deletes and drops the row.
		Assert.Equal(new[] { "Sei sicuro di voler cancellare Blu?" }, Clicca(Voce(Elenco.ContextMenu.MenuItems, "Cancella").PerformClick, Risposta(DialogResult.No)));
		Assert.True(File.Exists(Device("Temi/Blu.tsk")));
		Assert.Equal(new[] { "Sei sicuro di voler cancellare Blu?" }, Clicca(Voce("Tema", "Cancella").PerformClick, Risposta(DialogResult.Yes)));
		Assert.False(File.Exists(Device("Temi/Blu.tsk")));
		Assert.Equal(new[] { "Predefinito" }, Righe.Select(r => r[0]));
	}

	[Theory]
	[InlineData("Rinomina")]
	[InlineData("Cancella")]
	public void TheDefaultCannotBeRenamedOrDeleted(string voce)
	{
		Avvia();
		Riga("Predefinito").Selected = true;
		Assert.Equal(new[] { "Impossibile eseguire questa operazione sul tema Predefinito" }, Clicca(Voce("Tema", voce).PerformClick, Risposta(DialogResult.OK)));
	}

	[Fact]
	public void NothingIsDoneWithNoThemeSelected()
	{
		Tema("Temi/Blu.tsk", 1536);
		Avvia();
		// The two .jpg files of the copied Windows folder stay untouched.
		Assert.Equal(new[] { "Nessun tema selezionato" }, Clicca(Voce("Tema", "Attiva").PerformClick, Risposta(DialogResult.OK)));
		Assert.False(File.Exists(Device("Windows/wceload.log")));
		Assert.Equal(2, Directory.GetFiles(Device("Windows"), "*.jpg").Length);
	}

	[Fact]
	public void InstallingAThemeThatHasGoneShowsErrore02()
	{
		Tema("Temi/Blu.tsk", 1536);
		Avvia();
		// The file is deleted after the list was built, so the row still exists.
		File.Delete(Device("Temi/Blu.tsk"));
		Riga("Blu").Selected = true;
		Assert.Equal(new[] { "Errore 0x02\nImpossibile installare il tema" }, Clicca(Voce(Elenco.ContextMenu.MenuItems, "Attiva").PerformClick, Risposta(DialogResult.OK)));
		Assert.False(File.Exists(Device("Windows/wceload.log")));
	}

	[Fact]
	public void TemaCasualeSelectsOneRow()
	{
		Tema("Temi/Blu.tsk", 1536);
		Tema("Temi/Rosso.tsk", 2048);
		Avvia();
		Voce("Menu", "Tema casuale").PerformClick();
		// Checks only that exactly one row ends up selected, not which.
		Assert.Equal(1, Elenco.SelectedIndices.Count);
	}

	[Fact]
	public void InformazioniShowsTheAboutBoxUntilChiudi()
	{
		Avvia();
		Size? immagine = null;
		Assert.Equal(new[] { "About" }, Clicca(Voce("Menu", "Informazioni").PerformClick, f =>
		{
			immagine = ((PictureBox)f.Controls["IconaProgramma"]).Image.Size;
			Premi("BottoneChiudi")(f);
		}));
		// The about box's icon must load at 58 by 58 pixels.
		Assert.Equal(new Size(58, 58), immagine);
	}

	[Fact]
	public void AggiornaListaShowsAThemeAddedAfterStart()
	{
		Avvia();
		Tema("My Documents/Notte.tsk", 1536);
		Voce("Extra", "Aggiorna Lista").PerformClick();
		Assert.Equal(new[] { "Notte", "Predefinito" }, Righe.Select(r => r[0]));
	}

	[Fact]
	public void AggiornaSistemaBroadcastsThroughSendMessage()
	{
		Avvia();
		// Passes as long as the click raises nothing.
		Voce("Extra", "Aggiorna Sistema").PerformClick();
	}

	[Fact]
	public void EsciClosesTheMainWindow()
	{
		Avvia();
		Voce("Menu", "Esci").PerformClick();
		Assert.True(form.IsDisposed);
	}

	[Theory]
	[InlineData(1048575, "1024 Kb")]
	[InlineData(1048576, "1 Mb")]
	[InlineData(1073741824, "")]
	public void FormattaDimensioneUsesKbUnder1MiBMbUnder1GiB(long bytes, string testo)
	{
		// 1048575 bytes is one byte under 1 MiB and shows as "1024 Kb" (1023.999 rounded); 1048576
		// is exactly "1 Mb"; 1073741824, a full GiB, gives empty text.
		Assert.Equal(testo, Avvia().FormattaDimensione(bytes));
	}
}
