/*
 * Modal rename dialog for Form1. The caller fills the public nometemaselezionato and nuovonome
 * controls before ShowDialog, then reads nuovonome and rinomina. OK strips characters that file
 * names cannot hold and accepts only a non-empty result. Both buttons turn off the input panel
 * before closing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel;

namespace MyThemesManager
{
	/// <summary>
	/// Summary description for Rinomina.
	/// </summary>
	class Rinomina : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button BottoneAnnulla;
		public System.Windows.Forms.Button BottoneOK;
		public System.Windows.Forms.TextBox nuovonome;
		public System.Windows.Forms.Label TitoloNuovoNome;
		public System.Windows.Forms.Label TitoloTemaSelezionato;
		public System.Windows.Forms.Label nometemaselezionato;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// Stays false unless OK accepted a name, so Cancel means no rename.
		/// </summary>
		public bool rinomina;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer Section

		public void InitializeComponent()
		{
			this.BottoneAnnulla = new System.Windows.Forms.Button();
			this.BottoneOK = new System.Windows.Forms.Button();
			this.nuovonome = new System.Windows.Forms.TextBox();
			this.TitoloNuovoNome = new System.Windows.Forms.Label();
			this.TitoloTemaSelezionato = new System.Windows.Forms.Label();
			this.nometemaselezionato = new System.Windows.Forms.Label();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.SuspendLayout();
			// 
			// BottoneAnnulla
			// 
			this.BottoneAnnulla.Location = new System.Drawing.Point(126, 93);
			this.BottoneAnnulla.Name = "BottoneAnnulla";
			this.BottoneAnnulla.Size = new System.Drawing.Size(111, 53);
			this.BottoneAnnulla.TabIndex = 3;
			this.BottoneAnnulla.Text = "Annulla";
			this.BottoneAnnulla.Click += new System.EventHandler(this.BottoneAnnulla_Click);
			// 
			// BottoneOK
			// 
			this.BottoneOK.Location = new System.Drawing.Point(3, 93);
			this.BottoneOK.Name = "BottoneOK";
			this.BottoneOK.Size = new System.Drawing.Size(117, 53);
			this.BottoneOK.TabIndex = 2;
			this.BottoneOK.Text = "OK";
			this.BottoneOK.Click += new System.EventHandler(this.BottoneOK_Click);
			// 
			// nuovonome
			// 
			this.nuovonome.Location = new System.Drawing.Point(3, 66);
			this.nuovonome.Name = "nuovonome";
			this.nuovonome.Size = new System.Drawing.Size(234, 21);
			this.nuovonome.TabIndex = 1;
			// 
			// TitoloNuovoNome
			// 
			this.TitoloNuovoNome.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.TitoloNuovoNome.Location = new System.Drawing.Point(3, 43);
			this.TitoloNuovoNome.Name = "TitoloNuovoNome";
			this.TitoloNuovoNome.Size = new System.Drawing.Size(234, 20);
			this.TitoloNuovoNome.Text = "Nuovo Nome:";
			// 
			// TitoloTemaSelezionato
			// 
			this.TitoloTemaSelezionato.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.TitoloTemaSelezionato.Location = new System.Drawing.Point(3, 3);
			this.TitoloTemaSelezionato.Name = "TitoloTemaSelezionato";
			this.TitoloTemaSelezionato.Size = new System.Drawing.Size(234, 20);
			this.TitoloTemaSelezionato.Text = "Tema Selezionato:";
			// 
			// nometemaselezionato
			// 
			this.nometemaselezionato.Location = new System.Drawing.Point(3, 23);
			this.nometemaselezionato.Name = "nometemaselezionato";
			this.nometemaselezionato.Size = new System.Drawing.Size(228, 20);
			// 
			// Rinomina
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.nometemaselezionato);
			this.Controls.Add(this.TitoloTemaSelezionato);
			this.Controls.Add(this.TitoloNuovoNome);
			this.Controls.Add(this.nuovonome);
			this.Controls.Add(this.BottoneAnnulla);
			this.Controls.Add(this.BottoneOK);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "Rinomina";
			this.Text = "Rinomina";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Rinomina_Load);
			this.ResumeLayout(false);
		}

		public Rinomina()
		{
			InitializeComponent();
		}

		private void BottoneOK_Click(object sender, System.EventArgs e)
		{
            string ret = nuovonome.Text;
            // Removes the characters " < > | \ / : * ? from the name. For example, a:b?c becomes
            // abc, and text made only of these characters is refused.
            ret = ret.Replace("\"", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace("\\", "").Replace("/", "").Replace(":", "").Replace("*", "").Replace("?", "");
            if (ret.Length>0) {
                nuovonome.Text = ret;
                rinomina=true;
                inputPanel1.Enabled = false;
				Close();}
			else
				MessageBox.Show("Inserire un nome" );
        }

		private void Rinomina_Load(object sender, System.EventArgs e)
		{
			// Shows the on-screen input panel while the name is typed.
			inputPanel1.Enabled=true;
		}

		private void BottoneAnnulla_Click(object sender, System.EventArgs e)
		{
            inputPanel1.Enabled = false;
            Close();
		}
		#endregion
	}
}
