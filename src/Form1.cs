/*
 * Main window of a theme manager for Windows CE. It lists every .tsk file found recursively under
 * the current directory, plus a built-in default entry, and lets the user apply, rename, delete or
 * randomly select one. Each list row holds a name, a formatted size and, in a zero-width column,
 * the full path; an empty path marks the default entry. Every action first checks the selection
 * with ControllaValidità and then works on that row's path. Rename and delete rebuild the list
 * with Cerca, while apply writes the registry and broadcasts WM_WININICHANGE.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;


namespace MyThemesManager
{
	public class Form1 : System.Windows.Forms.Form
	{

		#region display
		/// <summary>
		/// P/Invoke into the Windows CE core library. Every call in this class sends
		/// WM_WININICHANGE to HWND_BROADCAST after a theme change.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessage(IntPtr hWnd,uint msg, int wParam, int lParam);
		public const int HWND_BROADCAST=0xffff;
		public const int WM_WININICHANGE=0x001A;

		#endregion
		#region Designe Section

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button BottoneInstallaTema;
		private System.Windows.Forms.ContextMenu MenuDestro;
		private System.Windows.Forms.MenuItem MenuDestroAttiva;
		private System.Windows.Forms.MenuItem MenuDestroSeparatore1;
		private System.Windows.Forms.MenuItem MenuDestroCancella;
		private System.Windows.Forms.MenuItem MenuDestroRinomina;
		private System.Windows.Forms.MainMenu MenuPrincipale;
		private System.Windows.Forms.MenuItem MenuPrincipaleMenu;
		private System.Windows.Forms.MenuItem MenuPrincipaleMenuTemaCasuale;
		private System.Windows.Forms.MenuItem Separatore;
		private System.Windows.Forms.MenuItem MenuPrincipaleMenuInformazioni;
		private System.Windows.Forms.MenuItem MenuPrincipaleMenuEsci;
		/// <summary>
		/// Row layout is name, size, full path. Code reads the path back through SubItems[2], so
		/// the column order must not change.
		/// </summary>
		private System.Windows.Forms.ListView ElencoTemi;
		private System.Windows.Forms.ColumnHeader ColonnaNome;
		private System.Windows.Forms.ColumnHeader ColonnaDimensione;
		private System.Windows.Forms.ColumnHeader ColonnaPercorso;
		private System.Windows.Forms.MenuItem MenuPrincipaleExtra;
		private System.Windows.Forms.MenuItem ExtraAggiornaLista;
		private System.Windows.Forms.MenuItem ExtraAggiornaSistema;
		private System.Windows.Forms.MenuItem MenuPrincipaleTema;
		private System.Windows.Forms.MenuItem MenuPrincipaleTemaAttiva;
		private System.Windows.Forms.MenuItem MenuPrincipaleTemaSeparatore1;
		private System.Windows.Forms.MenuItem MenuPrincipaleTemaRinomina;
		private System.Windows.Forms.MenuItem MenuPrincipaleTemaCancella;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public void InitializeComponent()
		{
			this.BottoneInstallaTema = new System.Windows.Forms.Button();
			this.MenuDestro = new System.Windows.Forms.ContextMenu();
			this.MenuDestroAttiva = new System.Windows.Forms.MenuItem();
			this.MenuDestroSeparatore1 = new System.Windows.Forms.MenuItem();
			this.MenuDestroRinomina = new System.Windows.Forms.MenuItem();
			this.MenuDestroCancella = new System.Windows.Forms.MenuItem();
			this.MenuPrincipale = new System.Windows.Forms.MainMenu();
			this.MenuPrincipaleMenu = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleMenuTemaCasuale = new System.Windows.Forms.MenuItem();
			this.Separatore = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleMenuInformazioni = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleMenuEsci = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleTema = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleTemaAttiva = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleTemaSeparatore1 = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleTemaRinomina = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleTemaCancella = new System.Windows.Forms.MenuItem();
			this.MenuPrincipaleExtra = new System.Windows.Forms.MenuItem();
			this.ExtraAggiornaLista = new System.Windows.Forms.MenuItem();
			this.ExtraAggiornaSistema = new System.Windows.Forms.MenuItem();
			this.ElencoTemi = new System.Windows.Forms.ListView();
			this.ColonnaNome = new System.Windows.Forms.ColumnHeader();
			this.ColonnaDimensione = new System.Windows.Forms.ColumnHeader();
			this.ColonnaPercorso = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// BottoneInstallaTema
			// 
			this.BottoneInstallaTema.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.BottoneInstallaTema.Location = new System.Drawing.Point(3, 222);
			this.BottoneInstallaTema.Name = "BottoneInstallaTema";
			this.BottoneInstallaTema.Size = new System.Drawing.Size(234, 43);
			this.BottoneInstallaTema.TabIndex = 1;
			this.BottoneInstallaTema.Text = "Installa il tema selezionato";
			this.BottoneInstallaTema.Click += new System.EventHandler(this.BottoneApplicaTema_Click);
			// 
			// MenuDestro
			// 
			this.MenuDestro.MenuItems.Add(this.MenuDestroAttiva);
			this.MenuDestro.MenuItems.Add(this.MenuDestroSeparatore1);
			this.MenuDestro.MenuItems.Add(this.MenuDestroRinomina);
			this.MenuDestro.MenuItems.Add(this.MenuDestroCancella);
			// 
			// MenuDestroAttiva
			// 
			this.MenuDestroAttiva.Text = "Attiva";
			this.MenuDestroAttiva.Click += new System.EventHandler(this.MenuDestroAttiva_Click);
			// 
			// MenuDestroSeparatore1
			// 
			this.MenuDestroSeparatore1.Text = "-";
			// 
			// MenuDestroRinomina
			// 
			this.MenuDestroRinomina.Text = "Rinomina";
			this.MenuDestroRinomina.Click += new System.EventHandler(this.MenuDestroRinomina_Click);
			// 
			// MenuDestroCancella
			// 
			this.MenuDestroCancella.Text = "Cancella";
			this.MenuDestroCancella.Click += new System.EventHandler(this.MenuDestroCancella_Click);
			// 
			// MenuPrincipale
			// 
			this.MenuPrincipale.MenuItems.Add(this.MenuPrincipaleMenu);
			this.MenuPrincipale.MenuItems.Add(this.MenuPrincipaleTema);
			this.MenuPrincipale.MenuItems.Add(this.MenuPrincipaleExtra);
			// 
			// MenuPrincipaleMenu
			// 
			this.MenuPrincipaleMenu.MenuItems.Add(this.MenuPrincipaleMenuTemaCasuale);
			this.MenuPrincipaleMenu.MenuItems.Add(this.Separatore);
			this.MenuPrincipaleMenu.MenuItems.Add(this.MenuPrincipaleMenuInformazioni);
			this.MenuPrincipaleMenu.MenuItems.Add(this.MenuPrincipaleMenuEsci);
			this.MenuPrincipaleMenu.Text = "Menu";
			// 
			// MenuPrincipaleMenuTemaCasuale
			// 
			this.MenuPrincipaleMenuTemaCasuale.Text = "Tema casuale";
			this.MenuPrincipaleMenuTemaCasuale.Click += new System.EventHandler(this.MenuPrincipaleMenuTemaCasuale_Click);
			// 
			// Separatore
			// 
			this.Separatore.Text = "-";
			// 
			// MenuPrincipaleMenuInformazioni
			// 
			this.MenuPrincipaleMenuInformazioni.Text = "Informazioni";
			this.MenuPrincipaleMenuInformazioni.Click += new System.EventHandler(this.MenuPrincipaleMenuInformazioni_Click);
			// 
			// MenuPrincipaleMenuEsci
			// 
			this.MenuPrincipaleMenuEsci.Text = "Esci";
			this.MenuPrincipaleMenuEsci.Click += new System.EventHandler(this.MenuPrincipaleMenuEsci_Click);
			// 
			// MenuPrincipaleTema
			// 
			this.MenuPrincipaleTema.MenuItems.Add(this.MenuPrincipaleTemaAttiva);
			this.MenuPrincipaleTema.MenuItems.Add(this.MenuPrincipaleTemaSeparatore1);
			this.MenuPrincipaleTema.MenuItems.Add(this.MenuPrincipaleTemaRinomina);
			this.MenuPrincipaleTema.MenuItems.Add(this.MenuPrincipaleTemaCancella);
			this.MenuPrincipaleTema.Text = "Tema";
			// 
			// MenuPrincipaleTemaAttiva
			// 
			this.MenuPrincipaleTemaAttiva.Text = "Attiva";
			this.MenuPrincipaleTemaAttiva.Click += new System.EventHandler(this.MenuPrincipaleTemaAttiva_Click);
			// 
			// MenuPrincipaleTemaSeparatore1
			// 
			this.MenuPrincipaleTemaSeparatore1.Text = "-";
			// 
			// MenuPrincipaleTemaRinomina
			// 
			this.MenuPrincipaleTemaRinomina.Text = "Rinomina";
			this.MenuPrincipaleTemaRinomina.Click += new System.EventHandler(this.MenuPrincipaleTemaRinomina_Click);
			// 
			// MenuPrincipaleTemaCancella
			// 
			this.MenuPrincipaleTemaCancella.Text = "Cancella";
			this.MenuPrincipaleTemaCancella.Click += new System.EventHandler(this.MenuPrincipaleTemaCancella_Click);
			// 
			// MenuPrincipaleExtra
			// 
			this.MenuPrincipaleExtra.MenuItems.Add(this.ExtraAggiornaLista);
			this.MenuPrincipaleExtra.MenuItems.Add(this.ExtraAggiornaSistema);
			this.MenuPrincipaleExtra.Text = "Extra";
			// 
			// ExtraAggiornaLista
			// 
			this.ExtraAggiornaLista.Text = "Aggiorna Lista";
			this.ExtraAggiornaLista.Click += new System.EventHandler(this.ExtraAggiornaLista_Click);
			// 
			// ExtraAggiornaSistema
			// 
			this.ExtraAggiornaSistema.Text = "Aggiorna Sistema";
			this.ExtraAggiornaSistema.Click += new System.EventHandler(this.ExtraAggiornaSistema_Click);
			// 
			// ElencoTemi
			// 
			this.ElencoTemi.Columns.Add(this.ColonnaNome);
			this.ElencoTemi.Columns.Add(this.ColonnaDimensione);
			this.ElencoTemi.Columns.Add(this.ColonnaPercorso);
			this.ElencoTemi.ContextMenu = this.MenuDestro;
			this.ElencoTemi.Dock = System.Windows.Forms.DockStyle.Top;
			this.ElencoTemi.FullRowSelect = true;
			this.ElencoTemi.Location = new System.Drawing.Point(0, 0);
			this.ElencoTemi.Name = "ElencoTemi";
			this.ElencoTemi.Size = new System.Drawing.Size(240, 216);
			this.ElencoTemi.TabIndex = 2;
			this.ElencoTemi.View = System.Windows.Forms.View.Details;
			// 
			// ColonnaNome
			// 
			this.ColonnaNome.Text = "Nome";
			this.ColonnaNome.Width = 150;
			// 
			// ColonnaDimensione
			// 
			this.ColonnaDimensione.Text = "Dimensione";
			this.ColonnaDimensione.Width = 80;
			// 
			// ColonnaPercorso
			// 
			this.ColonnaPercorso.Text = "Percorso";
			this.ColonnaPercorso.Width = 0;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.ElencoTemi);
			this.Controls.Add(this.BottoneInstallaTema);
			this.Menu = this.MenuPrincipale;
			this.Name = "Form1";
			this.Text = "MyThemesManager";
			this.ResumeLayout(false);

		}

		#endregion
		#region Functions
		public Form1()
		{
			InitializeComponent();
			// Stretches the name column across the screen. On a 240-pixel screen it becomes 240 -
			// 80 - 5 = 155 pixels, and the path column stays hidden.
			ColonnaNome.Width=Screen.PrimaryScreen.Bounds.Width-ColonnaDimensione.Width-5;
			Cerca();
		}
		/// <summary>
		/// Rebuilds the list from scratch: the .tsk files first, then the default entry with an
		/// empty path, which ControllaValidità uses to tell it apart. Any previous selection is
		/// lost.
		/// </summary>
		void Cerca()
		{
            
            ElencoTemi.Items.Clear();
            SearchDirectory(Directory.GetCurrentDirectory(), "*.tsk");
			//Aggiunta a mano del tema di default
			ListViewItem itm=new ListViewItem();
			itm.Text="Predefinito";
			itm.SubItems.Add("0 Kb");
			itm.SubItems.Add("");
			ElencoTemi.Items.Add(itm);

		}

        /// <summary>
        /// Searches depth-first: every subdirectory is searched before the files of path itself, so
        /// files in deeper folders are listed above those of their parent. Exceptions from the
        /// directory calls propagate to the caller.
        /// </summary>
        private void SearchDirectory(string path, string searchPattern)
        {
            foreach (string directory in Directory.GetDirectories(path))
            {
                SearchDirectory(directory, searchPattern);
            }

            {
                foreach (string file in Directory.GetFiles(path, searchPattern))
                {


                    FileInfo info = new FileInfo(file);
                    ListViewItem itm = new ListViewItem();
                    itm.Text = Path.GetFileNameWithoutExtension(file);
                    itm.SubItems.Add(FormattaDimensione(info.Length));
                    itm.SubItems.Add(file);
                    ElencoTemi.Items.Add(itm);
                    
                }
            }
        }
		/// <summary>
		/// Converts a byte count to Kb or Mb, rounded to two decimals. For example, 1536 gives 1.5
		/// Kb and 3145728 gives 3 Mb.
		/// </summary>
		public string FormattaDimensione(Int64 stBytes)
		{
			double ret=Convert.ToInt32(stBytes);
			string uni="";
			if(ret<1048576)
			{
				ret=System.Math.Round(ret/1024,2);
				uni=Convert.ToString(ret)+" Kb";
			}
			else if(ret<1073741824)
			{
				ret=System.Math.Round((ret/1024)/1024,2);
				uni=Convert.ToString(ret)+" Mb";
			}
			return uni;
		}
		private void BottoneApplicaTema_Click(object sender, System.EventArgs e)
		{
            ApplicaTemaMain();
		}
		/// <summary>
		/// Deletes the files in Windows/ whose names start with these two prefixes. Both apply
		/// paths call it first.
		/// </summary>
		void CancellaImmagini()
		{
			foreach(string file in Directory.GetFiles("Windows/","stwat*") )
				File.Delete(file);
			foreach(string file in Directory.GetFiles("Windows/","tdywa*") )
				File.Delete(file);
		}
		byte ControllaValidità(bool accettaPredefinito)
		{//0 non valida, 1 tema da file, 2 predefinito
			// Exactly one row must be selected; with none or several, a message is shown and 0 is
			// returned.
			if( ElencoTemi.SelectedIndices.Count ==1)
			{
				// An empty path can only be the default entry appended by Cerca.
				if(ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[2].Text!="")
				{
					return 1;
				}
				else
				{
					if(accettaPredefinito==true)
					{
                        return 2;
					}
					else
					{
						MessageBox.Show("Impossibile eseguire questa operazione sul tema Predefinito");
						return 0;
					}
                    
                    
				}
			}
            
                
			else
			{
				MessageBox.Show("Nessun tema selezionato");
				return 0;
			}
		}
        /// <summary>
        /// A .tsk row is installed by ApplicaTema and the default entry is restored in place. For 0
        /// nothing more happens, because the check has already shown its message.
        /// </summary>
        private void ApplicaTemaMain()
        {
            switch (ControllaValidità(true))
            {
                case 1:
                    {
                        ApplicaTema();
                        break;
                    }
                case 2:
                    {
                        //Cancella immagini precedenti
                        CancellaImmagini();
                        //Rimuove la skin e imposta il flag utilizzo immagine sfondo
                        Microsoft.Win32.RegistryKey cU;
                        cU = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today", true);
                        cU.DeleteValue("Skin", false);
                        cU.SetValue("UseStartImage", 1);
                        cU.Close();

                        // Deletes every value under this key except one named restriction,
                        // compared in any letter case.
                        Microsoft.Win32.RegistryKey cU2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Color", true);
                        foreach(string rs in cU2.GetValueNames())
                        {
                            if(rs.ToLower()!="restriction")
                        cU2.DeleteValue(rs);
                        }
                        cU2.Close();
                        SendMessage((IntPtr)HWND_BROADCAST,WM_WININICHANGE,242,0);
                        break;
                    }
                default:
                    break;
            }



        }
        /// <summary>
        /// Copies the selected theme to a fixed temporary path, removes UseStartImage, runs
        /// wceload.exe on the copy and then deletes the copy. All of this is in one try block, so a
        /// failure in the copy, the registry or the process shows Errore 0x02 and skips the
        /// broadcast.
        /// </summary>
        void ApplicaTema()
        {
            string tms="Windows/MyTempTheme.tsk";
            if(File.Exists(tms))
            {
                FileInfo fs=new FileInfo(tms);
                // Attributes are reset first because File.Delete refuses a read-only file. If the
                // delete still fails, the error is shown and the method continues; File.Copy then
                // finds the file present, throws, and the result is Errore 0x02.
                fs.Attributes=FileAttributes.Normal;
                try
                {
                    File.Delete(tms);
                }
                catch(Exception w)
                {
                    MessageBox.Show("Errore 0x01\nErrore durante l'eliminazione del tema temporaneo\n" + w.Message);
                }
            }
            CancellaImmagini();
            try
            {
            //Copia tema
            File.Copy(ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[2].Text, tms);
            //Toglie flag immagine dallo sfondo
            RegistryKey cU;
            cU = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today", true);
            cU.DeleteValue("UseStartImage", false);
            cU.Close();
            //Installa tema
            Process p=new Process();
            // The installer runs without prompts on the temporary copy. WaitForExit blocks until
            // it ends, so the copy is deleted only afterwards.
            p.StartInfo.FileName="Windows/wceload.exe";
            p.StartInfo.Arguments="/safe /noui /nouninstall /noaskdest /delete 0 "+tms;
            p.Start();
            p.WaitForExit();
            p.Start();
            p.WaitForExit();
            //Tenta cancellazione del tema temporaneo
            FileInfo f=new FileInfo(tms);
            f.Attributes=FileAttributes.Normal;
            try
            {
                File.Delete(tms);
            }
            catch(Exception w)
            {
                MessageBox.Show("Errore 0x01\nErrore durante l'eliminazione del tema temporaneo\n" + w.Message);
            }
            SendMessage((IntPtr)HWND_BROADCAST,WM_WININICHANGE,242,0);
            }
            catch (Exception)
            {
            
            MessageBox.Show("Errore 0x02\nImpossibile installare il tema");
            
            }
        }
		/// <summary>
		/// Renames the selected .tsk file within its folder and keeps its extension; the default
		/// entry is refused. The Rinomina dialog is shown modally, prefilled with the current name,
		/// and its rinomina field is true only when OK accepted a non-empty name.
		/// </summary>
		void RinominaTema()
		{
			if(ControllaValidità(false)==1)
			{
				Rinomina rm=new Rinomina();
				rm.nometemaselezionato.Text=ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[0].Text;
				rm.nuovonome.Text=ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[0].Text;
                rm.ShowDialog();
				// Nothing happens if the dialog was cancelled or the name is unchanged.
				if(rm.rinomina && rm.nuovonome.Text!=ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[0].Text)
				{
					// Example: path \Temi\Blu.tsk with the new name Rosso gives \Temi\Rosso.tsk.
					string np=Path.GetDirectoryName(ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[2].Text)+"\\"+rm.nuovonome.Text+Path.GetExtension(ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[2].Text);
					// A name that differs only in case is the same file where names ignore case.
					if(File.Exists(np) && String.Compare(rm.nuovonome.Text,ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[0].Text,true)!=0)
					{
						// The prompt defaults to No. On Yes, the existing file's attributes are
						// cleared, it is deleted, and the theme is moved into its place.
						DialogResult dr=MessageBox.Show("Esiste già un file con lo stesso nome. Sovrascriverlo?","MyThemesManager",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
						if(dr==DialogResult.Yes)
						{
							FileInfo fs=new FileInfo(np);
							fs.Attributes=FileAttributes.Normal;
							try
							{
								File.Delete(np);
								File.Move(ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[2].Text,np);
								Cerca();
							}
							catch(Exception)
							{
								MessageBox.Show("Impossibile rinominare il tema");
							}

						}
					}
					else
					{
						try
						{
							File.Move(ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[2].Text,np);
							Cerca();
						}
						catch(Exception)
						{
							MessageBox.Show("Impossibile rinominare il tema");
						}
					}
					

				}
			}
		}
		/// <summary>
		/// Deletes the selected .tsk file after a confirmation that defaults to No, then rebuilds
		/// the list. The default entry is refused by the check.
		/// </summary>
		void CancellaTema()
		{
			if(ControllaValidità(false)==1)
			{
				DialogResult dr;
				dr=MessageBox.Show("Sei sicuro di voler cancellare "+ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[0].Text+"?","MyThemesManager",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
				if(dr==DialogResult.Yes)
				{
					FileInfo f=new FileInfo(ElencoTemi.Items[ElencoTemi.SelectedIndices[0]].SubItems[2].Text);
					try
					{
						f.Delete();
						Cerca();
					}
					catch(Exception)
					{
						MessageBox.Show("Impossibile cancellare il tema");
					}
				}

			}
		}
		/// <summary>
		/// Only selects a random row, which may be the default entry; applying still needs Attiva
		/// or the install button. Cerca appends the default entry after each completed search, so
		/// the count is then at least 1.
		/// </summary>
		void RandomTheme()
		{
			Random rn=new Random();
			ElencoTemi.Items[rn.Next(ElencoTemi.Items.Count)].Selected=true;
		}
		#endregion
		#region Events
		/// <summary>
		/// Context-menu and Tema-menu items call the same three actions as the install button.
		/// </summary>
		private void MenuDestroCancella_Click(object sender, System.EventArgs e)
		{
			CancellaTema();
		}
		private void MenuDestroRinomina_Click(object sender, System.EventArgs e)
		{
			RinominaTema();
		}
		private void MenuDestroAttiva_Click(object sender, System.EventArgs e)
		{
			ApplicaTemaMain();
		}

		private void MenuPrincipaleMenuEsci_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void MenuPrincipaleMenuInformazioni_Click(object sender, System.EventArgs e)
		{
            About a = new About();
            a.ShowDialog();
		}

		private void MenuPrincipaleMenuTemaCasuale_Click(object sender, System.EventArgs e)
		{
			RandomTheme();
		}

		private void ExtraAggiornaLista_Click(object sender, System.EventArgs e)
		{
				Cerca();
		}

		private void ExtraAggiornaSistema_Click(object sender, System.EventArgs e)
		{
			// Notifica a tutti i processi il cambiamento dei colori
			SendMessage((IntPtr)HWND_BROADCAST,WM_WININICHANGE,242,0);
		}

		private void MenuPrincipaleTemaAttiva_Click(object sender, System.EventArgs e)
		{
			ApplicaTemaMain();
		}

		private void MenuPrincipaleTemaRinomina_Click(object sender, System.EventArgs e)
		{
			RinominaTema();
		}

		private void MenuPrincipaleTemaCancella_Click(object sender, System.EventArgs e)
		{
			CancellaTema();
		}

		#endregion
	}
}
