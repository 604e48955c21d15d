/*
 * Shows a small fixed-size About dialog with the program name, an author line and an OK button;
 * clicking OK or pressing Enter closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GH3_360
{
	public class About : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label ProgramNameLabel;
		private System.Windows.Forms.Label AuthorLabel;
		private System.Windows.Forms.Button OKbutton;

		public About()
		{
			InitializeComponent();
		}

		private void OKbutton_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so this branch is skipped and
			// base.Dispose releases the controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ProgramNameLabel = new System.Windows.Forms.Label();
			this.AuthorLabel = new System.Windows.Forms.Label();
			this.OKbutton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ProgramNameLabel
			// 
			this.ProgramNameLabel.AutoSize = true;
			this.ProgramNameLabel.Location = new System.Drawing.Point(12, 15);
			this.ProgramNameLabel.Name = "ProgramNameLabel";
			this.ProgramNameLabel.TabIndex = 0;
			this.ProgramNameLabel.Text = "GH3 360 Custom FSB.XEN File Creator v3.420";
			// 
			// AuthorLabel
			// 
			this.AuthorLabel.AutoSize = true;
			this.AuthorLabel.Location = new System.Drawing.Point(12, 38);
			this.AuthorLabel.Name = "AuthorLabel";
			this.AuthorLabel.TabIndex = 1;
			this.AuthorLabel.Text = "by SampleModder";
			// 
			// OKbutton
			// 
			this.OKbutton.Location = new System.Drawing.Point(197, 65);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(75, 23);
			this.OKbutton.TabIndex = 2;
			this.OKbutton.Text = "OK";
			this.OKbutton.UseVisualStyleBackColor = true;
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// About
			// 
			this.AcceptButton = this.OKbutton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 100);
			this.Controls.Add(this.ProgramNameLabel);
			this.Controls.Add(this.AuthorLabel);
			this.Controls.Add(this.OKbutton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
