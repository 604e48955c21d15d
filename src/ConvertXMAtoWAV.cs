/*
 * Lets the user pick one .xma file, then runs the bundled towav tool on it and logs whether a .wav
 * appeared beside it. The open handler stores the full path in a hidden text box and the bare name
 * in a visible one, and only then enables the convert button. The convert handler reads both boxes
 * and blocks the window until the tool exits.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GH3_360
{
	public class ConvertXMAtoWAV : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button openXMA;
		private System.Windows.Forms.TextBox XMAfilename;
		private System.Windows.Forms.TextBox XMAfilename2;
		private System.Windows.Forms.Button ConvertXMA2WAV;
		private System.Windows.Forms.TextBox debugBox;

		public ConvertXMAtoWAV()
		{
			InitializeComponent();
		}

		private void openXMA_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.Filter = "XMA File|*.xma";

				if (ofd.ShowDialog() == DialogResult.OK)
				{
					XMAfilename.Text = Path.GetFullPath(ofd.FileName);
					XMAfilename2.Text = Path.GetFileName(ofd.FileName);

					ConvertXMA2WAV.Enabled = true;
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}

		private void ConvertXMA2WAV_Click(object sender, EventArgs e)
		{
			try
			{
				// The expected output keeps the input's folder and base name with a .wav
				// extension, e.g. C:/songs/slowride_guitar.xma gives C:/songs/slowride_guitar.wav.
				string WAVfilename = Path.GetDirectoryName(XMAfilename.Text) + "/" + Path.GetFileNameWithoutExtension(XMAfilename.Text) + ".wav";

				Process process = new Process();
				process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				process.StartInfo.FileName = Application.StartupPath + "/Tools/towav.exe";
				// The path is wrapped in quotes so a path containing spaces reaches the tool as
				// one argument.
				process.StartInfo.Arguments = " \"" + XMAfilename.Text + "\"";

				process.Start();

				debugBox.AppendText("Converting " + XMAfilename2.Text + "..." + Environment.NewLine);

				process.WaitForExit();
				process.Dispose();

				// Success is judged only by whether that file exists; the tool's exit code is
				// never read.
				if (File.Exists(WAVfilename))
				{
					debugBox.AppendText("Done Converting XMA to WAV!" + Environment.NewLine);
				}
				else
				{
					debugBox.AppendText("No WAV File was written for " + XMAfilename2.Text + "!" + Environment.NewLine);
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.openXMA = new System.Windows.Forms.Button();
			this.XMAfilename = new System.Windows.Forms.TextBox();
			this.XMAfilename2 = new System.Windows.Forms.TextBox();
			this.ConvertXMA2WAV = new System.Windows.Forms.Button();
			this.debugBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// openXMA
			// 
			this.openXMA.Location = new System.Drawing.Point(12, 12);
			this.openXMA.Name = "openXMA";
			this.openXMA.Size = new System.Drawing.Size(157, 23);
			this.openXMA.TabIndex = 0;
			this.openXMA.Text = "Open XMA File";
			this.openXMA.UseVisualStyleBackColor = true;
			this.openXMA.Click += new System.EventHandler(this.openXMA_Click);
			// 
			// XMAfilename
			// 
			this.XMAfilename.Name = "XMAfilename";
			this.XMAfilename.ReadOnly = true;
			this.XMAfilename.TabStop = false;
			this.XMAfilename.Visible = false;
			// 
			// XMAfilename2
			// 
			this.XMAfilename2.BackColor = System.Drawing.SystemColors.Control;
			this.XMAfilename2.Location = new System.Drawing.Point(175, 14);
			this.XMAfilename2.Name = "XMAfilename2";
			this.XMAfilename2.ReadOnly = true;
			this.XMAfilename2.Size = new System.Drawing.Size(297, 20);
			this.XMAfilename2.TabStop = false;
			this.XMAfilename2.WordWrap = false;
			// 
			// ConvertXMA2WAV
			// 
			this.ConvertXMA2WAV.Enabled = false;
			this.ConvertXMA2WAV.Location = new System.Drawing.Point(12, 41);
			this.ConvertXMA2WAV.Name = "ConvertXMA2WAV";
			this.ConvertXMA2WAV.Size = new System.Drawing.Size(157, 23);
			this.ConvertXMA2WAV.TabIndex = 1;
			this.ConvertXMA2WAV.Text = "Convert XMA to WAV";
			this.ConvertXMA2WAV.UseVisualStyleBackColor = true;
			this.ConvertXMA2WAV.Click += new System.EventHandler(this.ConvertXMA2WAV_Click);
			// 
			// debugBox
			// 
			this.debugBox.BackColor = System.Drawing.SystemColors.Window;
			this.debugBox.Location = new System.Drawing.Point(12, 70);
			this.debugBox.MaxLength = 100000;
			this.debugBox.Multiline = true;
			this.debugBox.Name = "debugBox";
			this.debugBox.ReadOnly = true;
			this.debugBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.debugBox.Size = new System.Drawing.Size(460, 120);
			this.debugBox.TabStop = false;
			// 
			// ConvertXMAtoWAV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 202);
			this.Controls.Add(this.openXMA);
			this.Controls.Add(this.XMAfilename);
			this.Controls.Add(this.XMAfilename2);
			this.Controls.Add(this.ConvertXMA2WAV);
			this.Controls.Add(this.debugBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConvertXMAtoWAV";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Convert XMA to WAV";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
