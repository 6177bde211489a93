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
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.Button button3;
		public System.Windows.Forms.TextBox nuovonome;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label nometemaselezionato;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.MainMenu mainMenu1;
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
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.nuovonome = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.nometemaselezionato = new System.Windows.Forms.Label();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.SuspendLayout();
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(126, 93);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(111, 53);
			this.button2.TabIndex = 3;
			this.button2.Text = "Annulla";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(3, 93);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(117, 53);
			this.button3.TabIndex = 2;
			this.button3.Text = "OK";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// nuovonome
			// 
			this.nuovonome.Location = new System.Drawing.Point(3, 66);
			this.nuovonome.Name = "nuovonome";
			this.nuovonome.Size = new System.Drawing.Size(234, 21);
			this.nuovonome.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(3, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(234, 20);
			this.label2.Text = "Nuovo Nome:";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(234, 20);
			this.label1.Text = "Tema Selezionato:";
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
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.nuovonome);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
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

		/// <summary>
		/// Strips the characters that are illegal in file names, because the text becomes a file
		/// name when the caller renames the theme.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
            string ret = nuovonome.Text.ToString();
            // Removing rather than replacing means a name made only of these characters ends up
            // empty and is rejected below.
            ret = ret.Replace("\"", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace("\\", "").Replace("/", "").Replace(":", "").Replace("*", "").Replace("?", "");
            if (ret.Length>0) {
                nuovonome.Text = ret;
                // The caller reads this flag after ShowDialog returns; Cancel leaves it false, so
                // closing without OK never renames.
                rinomina=true;
                // The software keyboard is shown on load, so it is hidden before closing or it
                // would stay over the main form.
                inputPanel1.Enabled = false;
				Close();}
			else
				MessageBox.Show("Inserire un nome" );
        }

		private void Rinomina_Load(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled=true;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
            inputPanel1.Enabled = false;
            Close();
		}
		#endregion
	}
}
