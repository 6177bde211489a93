using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyThemesManager;
using Xunit;

// The real Form1 on a fresh copy of stubs/device as the current folder (run with MONO_IOMAP=all).
public class Form1Tests : IDisposable
{
	readonly string vecchia = Directory.GetCurrentDirectory();
	readonly string device = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
	Form1 form;

	public Form1Tests()
	{
		string radice = AppDomain.CurrentDomain.BaseDirectory;
		while (!Directory.Exists(Path.Combine(radice, "stubs", "device")))
			radice = Path.GetDirectoryName(radice);
		Process.Start("cp", "-a \"" + Path.Combine(radice, "stubs", "device") + "\" \"" + device + "\"").WaitForExit();
		Directory.SetCurrentDirectory(device);
	}

	public void Dispose()
	{
		form?.Dispose();
		Directory.SetCurrentDirectory(vecchia);
		Directory.Delete(device, true);
	}

	string Tema(string percorso, int byteCount)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(device, percorso)));
		File.WriteAllBytes(Path.Combine(device, percorso), new byte[byteCount]);
		return Path.Combine(device, percorso);
	}

	Form1 Avvia()
	{
		form = new Form1();
		form.Show();
		return form;
	}

	ListView Elenco => (ListView)form.Controls["ElencoTemi"];

	string[][] Righe => Elenco.Items.Cast<ListViewItem>()
		.Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray();

	[Fact]
	public void ListsEveryThemeWithItsSizeThenTheDefault()
	{
		Tema("Temi/Blu.tsk", 1536);
		Tema("My Documents/Rosso.tsk", 2 * 1024 * 1024);
		Avvia();
		var righe = Righe;
		Assert.Equal(3, righe.Length);
		Assert.Contains(new[] { "Blu", "1.5 Kb" }, righe.Take(2));
		Assert.Contains(new[] { "Rosso", "2 Mb" }, righe.Take(2));
		Assert.Equal(new[] { "Predefinito", "0 Kb" }, righe[2]);
	}
}
