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
		private System.Windows.Forms.Button BottoneMostra;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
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
			this.BottoneMostra = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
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
			// BottoneMostra
			// 
			this.BottoneMostra.Location = new System.Drawing.Point(3, 242);
			this.BottoneMostra.Name = "BottoneMostra";
			this.BottoneMostra.Size = new System.Drawing.Size(234, 49);
			this.BottoneMostra.TabIndex = 17;
			this.BottoneMostra.Text = "Chiudi";
			this.BottoneMostra.Click += new System.EventHandler(this.BottoneMostra_Click_1);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(3, 59);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 19);
			this.label1.Text = "Autore:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 78);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(234, 19);
			this.label2.Text = "Autore Esempio (Sito Esempio)";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 131);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(234, 20);
			this.label3.Text = "autore@esempio.example";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 179);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(234, 20);
			this.label4.Text = "http://esempio.example";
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
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.BottoneMostra);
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
		/// Closing returns control from the ShowDialog call in the main form.
		/// </summary>
		private void BottoneMostra_Click_1(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
