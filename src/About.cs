/*
 * Modal information window. The constructor lays out fixed labels, an icon loaded from the form's
 * resources and a close button. The only behaviour is closing the window. Form1 opens it with
 * ShowDialog from its Informazioni menu item.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MyThemesManager
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label VersionePrg;
		private System.Windows.Forms.Label TitoloPrg;
		private System.Windows.Forms.Label TitoloSito;
		private System.Windows.Forms.Label TitoloMail;
		private System.Windows.Forms.Button BottoneChiudi;
		private System.Windows.Forms.Label TitoloAutore;
		private System.Windows.Forms.Label NomeAutore;
		private System.Windows.Forms.Label IndirizzoMail;
		private System.Windows.Forms.Label IndirizzoSito;
		private System.Windows.Forms.PictureBox IconaProgramma;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.VersionePrg = new System.Windows.Forms.Label();
			this.TitoloPrg = new System.Windows.Forms.Label();
			this.TitoloSito = new System.Windows.Forms.Label();
			this.TitoloMail = new System.Windows.Forms.Label();
			this.BottoneChiudi = new System.Windows.Forms.Button();
			this.TitoloAutore = new System.Windows.Forms.Label();
			this.NomeAutore = new System.Windows.Forms.Label();
			this.IndirizzoMail = new System.Windows.Forms.Label();
			this.IndirizzoSito = new System.Windows.Forms.Label();
			this.IconaProgramma = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// VersionePrg
			// 
			this.VersionePrg.Location = new System.Drawing.Point(0, 29);
			this.VersionePrg.Name = "VersionePrg";
			this.VersionePrg.Size = new System.Drawing.Size(240, 20);
			this.VersionePrg.Text = "1.2.5.0";
			this.VersionePrg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// TitoloPrg
			// 
			this.TitoloPrg.Dock = System.Windows.Forms.DockStyle.Top;
			this.TitoloPrg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.TitoloPrg.Location = new System.Drawing.Point(0, 0);
			this.TitoloPrg.Name = "TitoloPrg";
			this.TitoloPrg.Size = new System.Drawing.Size(240, 29);
			this.TitoloPrg.Text = "MyThemesManager";
			this.TitoloPrg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// TitoloSito
			// 
			this.TitoloSito.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.TitoloSito.Location = new System.Drawing.Point(3, 160);
			this.TitoloSito.Name = "TitoloSito";
			this.TitoloSito.Size = new System.Drawing.Size(66, 19);
			this.TitoloSito.Text = "SitoWeb";
			// 
			// TitoloMail
			// 
			this.TitoloMail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.TitoloMail.Location = new System.Drawing.Point(3, 112);
			this.TitoloMail.Name = "TitoloMail";
			this.TitoloMail.Size = new System.Drawing.Size(66, 19);
			this.TitoloMail.Text = "Email:";
			// 
			// BottoneChiudi
			// 
			this.BottoneChiudi.Location = new System.Drawing.Point(3, 242);
			this.BottoneChiudi.Name = "BottoneChiudi";
			this.BottoneChiudi.Size = new System.Drawing.Size(234, 49);
			this.BottoneChiudi.TabIndex = 17;
			this.BottoneChiudi.Text = "Chiudi";
			this.BottoneChiudi.Click += new System.EventHandler(this.BottoneChiudi_Click);
			// 
			// TitoloAutore
			// 
			this.TitoloAutore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.TitoloAutore.Location = new System.Drawing.Point(3, 59);
			this.TitoloAutore.Name = "TitoloAutore";
			this.TitoloAutore.Size = new System.Drawing.Size(66, 19);
			this.TitoloAutore.Text = "Autore:";
			// 
			// NomeAutore
			// 
			this.NomeAutore.Location = new System.Drawing.Point(3, 78);
			this.NomeAutore.Name = "NomeAutore";
			this.NomeAutore.Size = new System.Drawing.Size(234, 19);
			this.NomeAutore.Text = "Autore Esempio (Sito Esempio)";
			// 
			// IndirizzoMail
			// 
			this.IndirizzoMail.Location = new System.Drawing.Point(3, 131);
			this.IndirizzoMail.Name = "IndirizzoMail";
			this.IndirizzoMail.Size = new System.Drawing.Size(234, 20);
			this.IndirizzoMail.Text = "autore@esempio.example";
			// 
			// IndirizzoSito
			// 
			this.IndirizzoSito.Location = new System.Drawing.Point(3, 179);
			this.IndirizzoSito.Name = "IndirizzoSito";
			this.IndirizzoSito.Size = new System.Drawing.Size(234, 20);
			this.IndirizzoSito.Text = "http://esempio.example";
			// 
			// IconaProgramma
			// 
			this.IconaProgramma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.IconaProgramma.Image = ((System.Drawing.Image)(resources.GetObject("IconaProgramma.Image")));
			this.IconaProgramma.Location = new System.Drawing.Point(179, 29);
			this.IconaProgramma.Name = "IconaProgramma";
			this.IconaProgramma.Size = new System.Drawing.Size(58, 58);
			this.IconaProgramma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.IconaProgramma);
			this.Controls.Add(this.IndirizzoSito);
			this.Controls.Add(this.IndirizzoMail);
			this.Controls.Add(this.NomeAutore);
			this.Controls.Add(this.TitoloAutore);
			this.Controls.Add(this.BottoneChiudi);
			this.Controls.Add(this.TitoloSito);
			this.Controls.Add(this.TitoloMail);
			this.Controls.Add(this.VersionePrg);
			this.Controls.Add(this.TitoloPrg);
			this.Name = "About";
			this.Text = "About";
			this.ResumeLayout(false);
		}

		public About()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Closing the form returns control to the caller's ShowDialog.
		/// </summary>
		private void BottoneChiudi_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
