/*
 * Defines a fixed-size, screen-centred window whose one docked label shows centred program
 * information.
 */
namespace NapisMaker01 {
	using System;
	using System.Windows.Forms;
	
	public class Autor : System.Windows.Forms.Form {
		
		private System.Windows.Forms.Label label1;
		
		public Autor() {
			this.InitializeComponent();
		}
		
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Napis Maker 2.0\r\nv 2.0 Beta\r\nAutor Testowy\r\nhttp://subtitles.example";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Autor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(260, 100);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Autor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Autor";
			this.ResumeLayout(false);
		}
	}
}
