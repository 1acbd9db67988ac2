/*
 * Provides a dialog that, when OK is pressed, either writes one subtitle line's time and text back
 * into the owning main window's two lists or asks that window to shift times by the typed number
 * of seconds, and then closes. OwnIt must attach the owner before OK is pressed. The caller sets
 * the mode fields and fills the text boxes before showing the dialog.
 */
namespace NapisMaker01 {
	using System;
	using System.Windows.Forms;
	
	/// <summary>
	/// Okno zmiany napisów. Przy type = true poprawia czas (textBox2) i tekst (textBox1) linijki
	/// o indeksie Parametr; przy type = false przesuwa czas o tyle sekund, ile wpisano w textBox3:
	/// type2 = 1 tylko zaznaczonej linijki, type2 = 0 od zaznaczonej linijki do końca.
	/// </summary>
	public class zmiana : System.Windows.Forms.Form {
		
		public bool type;
		
		public int type2;
		
		public int Parametr;
		
		public System.Windows.Forms.Label label1;
		
		public System.Windows.Forms.TextBox textBox1;
		
		public System.Windows.Forms.TextBox textBox2;
		
		public System.Windows.Forms.TextBox textBox3;
		
		private System.Windows.Forms.Button button1;
		
		private Form1 forma;
		
		public zmiana() {
			this.InitializeComponent();
		}
		
		public void OwnIt(Form1 form) {
			forma = form;
		}
		
		private void button1_Click(object sender, System.EventArgs e) {
			if ((type == true)) {
				// Parametr must be a valid index in both owner lists, or the list indexer throws.
				forma.listBox1.Items[Parametr] = textBox2.Text;
				forma.listBox2.Items[Parametr] = textBox1.Text;
			}
			else {
				// StringToInt turns text that is not a number into 0. A shift by 0 seconds is
				// still passed on.
				forma.PrzesunCzas((type2 == 0), false, Module1.StringToInt(textBox3.Text));
			}
			this.Close();
		}
		
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 26);
			this.label1.TabIndex = 0;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(12, 38);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(70, 20);
			this.textBox2.TabIndex = 1;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(88, 38);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(324, 20);
			this.textBox1.TabIndex = 2;
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(12, 38);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(70, 20);
			this.textBox3.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(337, 64);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// zmiana
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(424, 96);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "zmiana";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Napis Maker";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
