/*
 * Lets the user pick a .chart file, then runs the bundled chart2mid tool to write a MIDI file
 * beside it and logs whether that file appeared. The open handler keeps the full path in a hidden
 * box and the bare name in a visible one before enabling the create button. The create handler
 * reads both boxes and waits for the tool to exit on the UI thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GH3_360
{
	public class CreateCustomChart : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button openChart;
		private System.Windows.Forms.TextBox Chartfilename;
		private System.Windows.Forms.TextBox Chartfilename2;
		private System.Windows.Forms.Button CreateChart;
		private System.Windows.Forms.TextBox debugBox;

		public CreateCustomChart()
		{
			InitializeComponent();
		}

		private void openChart_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.Filter = "FeedBack Chart File|*.chart";

				if (ofd.ShowDialog() == DialogResult.OK)
				{
					Chartfilename.Text = Path.GetFullPath(ofd.FileName);
					Chartfilename2.Text = Path.GetFileName(ofd.FileName);

					CreateChart.Enabled = true;
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}

		private void CreateChart_Click(object sender, EventArgs e)
		{
			try
			{
				// The output keeps the chart's folder and base name with .mid, so
				// C:/songs/slowride.chart yields C:/songs/slowride.mid; the same path is passed to
				// the tool and checked afterwards.
				string MIDfilename = Path.GetDirectoryName(Chartfilename.Text) + "/" + Path.GetFileNameWithoutExtension(Chartfilename.Text) + ".mid";

				Process process = new Process();
				process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				process.StartInfo.FileName = Application.StartupPath + "/Tools/chart2mid.exe";
				// Input and output are each quoted so paths containing spaces stay single
				// arguments.
				process.StartInfo.Arguments = " \"" + Chartfilename.Text + "\" \"" + MIDfilename + "\"";

				process.Start();

				debugBox.AppendText("Creating " + Path.GetFileName(MIDfilename) + "..." + Environment.NewLine);

				process.WaitForExit();
				process.Dispose();

				if (File.Exists(MIDfilename))
				{
					debugBox.AppendText("Done Creating Custom Chart!" + Environment.NewLine);
				}
				else
				{
					debugBox.AppendText("No MIDI File was written for " + Chartfilename2.Text + "!" + Environment.NewLine);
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
			this.openChart = new System.Windows.Forms.Button();
			this.Chartfilename = new System.Windows.Forms.TextBox();
			this.Chartfilename2 = new System.Windows.Forms.TextBox();
			this.CreateChart = new System.Windows.Forms.Button();
			this.debugBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// openChart
			// 
			this.openChart.Location = new System.Drawing.Point(12, 12);
			this.openChart.Name = "openChart";
			this.openChart.Size = new System.Drawing.Size(157, 23);
			this.openChart.TabIndex = 0;
			this.openChart.Text = "Open Chart File";
			this.openChart.UseVisualStyleBackColor = true;
			this.openChart.Click += new System.EventHandler(this.openChart_Click);
			// 
			// Chartfilename
			// 
			this.Chartfilename.Name = "Chartfilename";
			this.Chartfilename.ReadOnly = true;
			this.Chartfilename.TabStop = false;
			this.Chartfilename.Visible = false;
			// 
			// Chartfilename2
			// 
			this.Chartfilename2.BackColor = System.Drawing.SystemColors.Control;
			this.Chartfilename2.Location = new System.Drawing.Point(175, 14);
			this.Chartfilename2.Name = "Chartfilename2";
			this.Chartfilename2.ReadOnly = true;
			this.Chartfilename2.Size = new System.Drawing.Size(297, 20);
			this.Chartfilename2.TabStop = false;
			this.Chartfilename2.WordWrap = false;
			// 
			// CreateChart
			// 
			this.CreateChart.Enabled = false;
			this.CreateChart.Location = new System.Drawing.Point(12, 41);
			this.CreateChart.Name = "CreateChart";
			this.CreateChart.Size = new System.Drawing.Size(157, 23);
			this.CreateChart.TabIndex = 1;
			this.CreateChart.Text = "Create Custom Chart";
			this.CreateChart.UseVisualStyleBackColor = true;
			this.CreateChart.Click += new System.EventHandler(this.CreateChart_Click);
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
			// CreateCustomChart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 202);
			this.Controls.Add(this.openChart);
			this.Controls.Add(this.Chartfilename);
			this.Controls.Add(this.Chartfilename2);
			this.Controls.Add(this.CreateChart);
			this.Controls.Add(this.debugBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateCustomChart";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create Custom Chart";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
