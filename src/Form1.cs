/*
 * Rebuilds an encrypted .fsb.xen audio archive with four user-supplied WAV tracks, running
 * external tools from the Tools folder beside the executable. Decrypting and extracting the
 * original leaves a template.dat file. Its length fields are found by searching for each track's
 * .xma name and read as hex, and the new length in seconds is turned into a sample count and
 * written back over them. Encoding packs the WAVs into a temporary bank and unpacks it again to
 * get .xma files; the patched template is then rebuilt into a decrypted archive and re-encrypted
 * under the original name. All working state (paths, byte offsets, hex text) lives in hidden
 * TextBoxes that the methods read and write in turn. Each handler enables the next step's button,
 * so the steps must run in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Media;

namespace GH3_360
{
    /// <summary>
    /// The step buttons are unlocked one after another: open archive, decrypt/extract, choose the
    /// four WAVs, get song length, encode, save/encrypt, create chart. The decrypt, extract, encode
    /// and save workers report a failure only by showing a message box and re-enabling their own
    /// button. The click handlers check that button state after some of the steps to decide whether
    /// to carry on.
    /// </summary>
    public class Form1 : Form
    {
		/// <summary>
		/// Holds components created with it, such as timer, so Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.Button EncodeWAV2XMA;
		private System.Windows.Forms.Button openFSBXEN;
		/// <summary>
		/// Hidden full path of the chosen archive; it is the input path handed to the decrypt tool.
		/// </summary>
		private System.Windows.Forms.TextBox FSBXENfilename;
		/// <summary>
		/// Hidden scratch box. Each Find*LengthOffset method writes the hex position of its match
		/// here, then clears it after converting the position to decimal.
		/// </summary>
		private System.Windows.Forms.TextBox SongLengthHEX;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Visible file name with its extension, e.g. abc.fsb.xen; used in log lines and error
		/// messages.
		/// </summary>
		private System.Windows.Forms.TextBox FSBXENfilename2;
		/// <summary>
		/// Hidden full path of the guitar WAV. All four full-path boxes being non-empty is the
		/// condition the open handlers test before enabling FindSongLengthbutton.
		/// </summary>
		private System.Windows.Forms.TextBox GuitarWAVfilename;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button openGuitarWAV;
		/// <summary>
		/// Guitar WAV name with extension. Its length is added to the found offset in
		/// FindSongLengthbutton_Click, and it names the backup copy.
		/// </summary>
		private System.Windows.Forms.TextBox GuitarWAVfilename2;
		private System.Windows.Forms.Button openPreviewWAV;
		private System.Windows.Forms.TextBox PreviewWAVfilename;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox PreviewWAVfilename2;
		private System.Windows.Forms.Button openRhythmWAV;
		private System.Windows.Forms.TextBox RhythmWAVfilename;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox RhythmWAVfilename2;
		private System.Windows.Forms.Button openSongWAV;
		private System.Windows.Forms.TextBox SongWAVfilename;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox SongWAVfilename2;
		/// <summary>
		/// Two-digit masked field, 60 by default, whose text is passed to the encoder after -q.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox xmaQuality;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Guitar WAV name without extension. With .xma appended, it is both the file
		/// extractingCustomFSBXEN produces and the text searched for in template.dat.
		/// </summary>
		private System.Windows.Forms.TextBox GuitarWAVfilename3;
		private System.Windows.Forms.TextBox PreviewWAVfilename3;
		private System.Windows.Forms.TextBox RhythmWAVfilename3;
		private System.Windows.Forms.TextBox SongWAVfilename3;
		/// <summary>
		/// Folder of the chosen archive. Intermediate files, the backup folder and the re-encrypted
		/// archive are all placed here.
		/// </summary>
		private System.Windows.Forms.TextBox FSBXENdirectory;
		/// <summary>
		/// Archive name without its last extension, e.g. abc.fsb for abc.fsb.xen; it names the
		/// decrypted copy and the re-encrypted output.
		/// </summary>
		private System.Windows.Forms.TextBox FSBXENfilename3;
		private System.Windows.Forms.ProgressBar ProgressBar;
		/// <summary>
		/// Used as a one-shot timer: each step restarts it with a 1000 ms interval, and the first
		/// tick hides the progress bar and stops it.
		/// </summary>
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.LinkLabel TutorialLink;
		private System.Windows.Forms.Button DecryptExtractFSBXEN;
		private System.Windows.Forms.Button SaveEncryptFSBXEN;
		/// <summary>
		/// Checked by default. When checked, the source WAVs are deleted after encoding; otherwise
		/// they are moved into a backup folder under FSBXENdirectory.
		/// </summary>
		private System.Windows.Forms.CheckBox DeleteCustomWAVFiles;
		/// <summary>
		/// Read-only log; every step appends a line ending in Environment.NewLine.
		/// </summary>
		private System.Windows.Forms.TextBox debugBox;
		/// <summary>
		/// Decimal byte offset of the guitar length field in template.dat. The zero-skipping loops
		/// adjust it, and SavingGuitarLengthDATA writes at it.
		/// </summary>
		private System.Windows.Forms.TextBox GuitarLengthOffsetDEC;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem convertXMAToWAVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem createCustomCHARTToolStripMenuItem;
		public System.Windows.Forms.Button CreateCustomChartButton;
		/// <summary>
		/// Folder of the guitar WAV; EncodingWAV2XMA and encryptingFSBXEN delete a same-named .xma
		/// found there.
		/// </summary>
		private System.Windows.Forms.TextBox GuitarWAVDirectory;
		private System.Windows.Forms.TextBox PreviewWAVDirectory;
		private System.Windows.Forms.TextBox RhythmWAVDirectory;
		private System.Windows.Forms.TextBox SongWAVDirectory;
		/// <summary>
		/// Archive name with both extensions removed, e.g. abc for abc.fsb.xen. It prefixes the
		/// extracted track files, the _custom.fsb bank and the _original backup.
		/// </summary>
		private System.Windows.Forms.TextBox FSBXENfilename4;
		/// <summary>
		/// Original length in whole seconds, derived from the guitar length field. A value of
		/// exactly 1 changes both the clearing step and the rescaling in
		/// FindSongLengthbutton_Click.
		/// </summary>
		private System.Windows.Forms.TextBox OrigSongLengthSeconds;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button FindSongLengthbutton;
		/// <summary>
		/// The four bytes at GuitarLengthOffsetDEC as uppercase hex in file order; only tested for
		/// leading and trailing 00 pairs.
		/// </summary>
		private System.Windows.Forms.TextBox GuitarLengthHEX;
		/// <summary>
		/// The same four bytes read in reverse order, so a little-endian field reads as ordinary
		/// hex; it is parsed into GuitarLengthDECBack.
		/// </summary>
		private System.Windows.Forms.TextBox GuitarLengthHEXBack;
		/// <summary>
		/// Read-only, 44100. It divides the WAV size in the length estimate and multiplies the new
		/// length in seconds to get the sample count.
		/// </summary>
		private System.Windows.Forms.TextBox SampleRatetextBox;
		private System.Windows.Forms.TextBox GuitarLengthDECBack;
		/// <summary>
		/// Editable new length in whole seconds; if it is left empty, it is estimated from the
		/// guitar WAV size.
		/// </summary>
		private System.Windows.Forms.TextBox NewSongLengthSeconds;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Guitar WAV size in bytes, kept as text and parsed back with Convert.ToInt32.
		/// </summary>
		private System.Windows.Forms.TextBox GuitarWAVFileSizetextBox;
		private System.Windows.Forms.TextBox NewSongLengthDECBack;
		/// <summary>
		/// Big-endian hex of the new sample count, consumed two digits at a time while
		/// NewSongLengthHEX is built.
		/// </summary>
		private System.Windows.Forms.TextBox NewSongLengthHEXBack;
		/// <summary>
		/// Eight hex digits in byte-reversed order. They are converted to bytes and written at all
		/// three length offsets.
		/// </summary>
		private System.Windows.Forms.TextBox NewSongLengthHEX;
		/// <summary>
		/// Decimal offset of the rhythm length field in template.dat.
		/// </summary>
		private System.Windows.Forms.TextBox RhythmLengthOffsetDEC;
		/// <summary>
		/// Decimal offset of the song length field; two more bytes are added to it than to the
		/// other two offsets.
		/// </summary>
		private System.Windows.Forms.TextBox SongLengthOffsetDEC;
		/// <summary>
		/// Song field bytes as hex in file order, used like GuitarLengthHEX.
		/// </summary>
		private System.Windows.Forms.TextBox SongLengthHEXtextbox;
		/// <summary>
		/// Rhythm field bytes as hex in file order, used like GuitarLengthHEX.
		/// </summary>
		private System.Windows.Forms.TextBox RhythmLengthHEXtextbox;

		/// <summary>
		/// Only builds the controls; the initial button states are set in Form1_Load.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
        }
		
		/// <summary>
		/// Clears the hidden scratch box and the log, and disables every step button except
		/// openFSBXEN, overriding the designer states so the user must start by opening an archive.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			try
			{
				// Starting the one-second timer makes the progress bar disappear a second after
				// loading.
				timer.Interval = 1000;
				timer.Start();
				ProgressBar.Visible = true;
				
				ProgressBar.Value = 0;
				ProgressBar.Value = 25;
				
				SongLengthHEX.Clear();
				
				ProgressBar.Value = 50;
				
				debugBox.Clear();
				debugBox.AppendText("GH3 360 FSB.XEN File Creator v3.420 - by SampleModder" + Environment.NewLine);
            	debugBox.AppendText("-----------------------------------------------------------------------------------------------" + Environment.NewLine);
				
				DecryptExtractFSBXEN.Enabled = false;
				openGuitarWAV.Enabled = false;
				openPreviewWAV.Enabled = false;
				openRhythmWAV.Enabled = false;
				
				ProgressBar.Value = 75;
				
				openSongWAV.Enabled = false;
				SaveEncryptFSBXEN.Enabled = false;
				EncodeWAV2XMA.Enabled = false;
				CreateCustomChartButton.Enabled = false;
				FindSongLengthbutton.Enabled = false;
				
				ProgressBar.Value = 100;
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		
		/// <summary>
		/// The using block disposes the About dialog once its modal loop returns.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (About dialog = new About())
			{
				dialog.ShowDialog(this);
			}
		}
		
		/// <summary>
		/// Lets the user choose the original archive and derives from its path every name form the
		/// later steps use. Cancelling the dialog changes nothing.
		/// </summary>
		private void openFSBXEN_Click(object sender, EventArgs e)
		{
	        try
	        {
		        OpenFileDialog ofd = new OpenFileDialog();
		        // The filter lists only *.fsb.xen files, and the name trimming below relies on
		        // that double extension.
		        ofd.Filter = "GH3 FSB.XEN File|*.fsb.xen";
				
		        if (ofd.ShowDialog() == DialogResult.OK)
		        {
		        	timer.Interval = 1000;
			        timer.Start();
					
			        ProgressBar.Visible = true;
					
					ProgressBar.Value = 0;
					
					ProgressBar.Value = 25;

					// FSBXENfilename is exactly what the decrypt tool receives as its input path.
					FSBXENfilename.Text = Path.GetFullPath(ofd.FileName);
					FSBXENfilename2.Text = Path.GetFileName(ofd.FileName);
					FSBXENfilename3.Text = Path.GetFileNameWithoutExtension(ofd.FileName);
					
					FSBXENfilename4.Text = FSBXENfilename3.Text;
					string FSBXENfilename4String = FSBXENfilename4.Text;
					// Drops the .fsb left by GetFileNameWithoutExtension, so abc.fsb becomes abc.
					// A name shorter than four characters makes Remove throw, which the catch
					// shows as a message box.
					FSBXENfilename4.Text = FSBXENfilename4String.Remove(FSBXENfilename4String.Length - 4, 4);
					
					// For a file not at a drive root, GetDirectoryName returns the folder without
					// a trailing separator, so later paths add "/" themselves.
					FSBXENdirectory.Text = Path.GetDirectoryName(ofd.FileName);
					
					ProgressBar.Value = 50;
					
					debugBox.AppendText("Loaded: " + Path.GetFileName(ofd.FileName) + Environment.NewLine);
					// No code in this class enables openFSBXEN again, so one archive is handled
					// per session.
					openFSBXEN.Enabled = false;
					DecryptExtractFSBXEN.Enabled = true;
					
					ProgressBar.Value = 75;
					
					DecryptExtractFSBXEN.Enabled = true;
					
					ProgressBar.Value = 100;
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Runs SongFSBDecrypt.exe hidden to write FSBXENfilename3 + _decrypted.fsb.xen into
		/// FSBXENdirectory. On success, the original archive is renamed to FSBXENfilename4 +
		/// _original.fsb.xen, which frees its name for the re-encrypted output. On failure, the
		/// catch shows the message and re-enables DecryptExtractFSBXEN.
		/// </summary>
		public void decryptingFSBXEN()
		{
			try
			{
				// Disabled first, so a success leaves it off and only the catch turns it back on.
				DecryptExtractFSBXEN.Enabled = false;
				
				ProgressBar.Value = 10;
				
				Process process = new Process();
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Tool paths are built from Application.StartupPath, so the Tools folder must sit
                // beside the executable.
                process.StartInfo.FileName = Application.StartupPath + "/Tools/SongFSBDecrypt.exe";
                // Both paths are wrapped in quotes, so folders containing spaces stay single
                // arguments.
                process.StartInfo.Arguments = " \"" + FSBXENfilename.Text + "\" \"" + FSBXENdirectory.Text + "/" + FSBXENfilename3.Text + "_decrypted.fsb.xen\"";
                
                ProgressBar.Value = 20;
                
                process.Start();
                
                ProgressBar.Value = 30;
                
                debugBox.AppendText("Decrypting " + FSBXENfilename2.Text + "..." + Environment.NewLine);
                
                ProgressBar.Value = 40;
            	
                // WaitForExit blocks the UI thread, so the form does not repaint until the tool
                // finishes.
                process.WaitForExit();
				
				// A non-zero exit code is treated as failure; the throw lands in the catch below.
				if (process.ExitCode != 0)
				{
					throw new Exception("Could not decrypt " + FSBXENfilename2.Text + "!");
				}
				
				// File.Move throws if an _original file already exists in the folder, for example
				// from an earlier run; the catch then re-enables the button.
				File.Move(FSBXENfilename.Text, FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_original.fsb.xen");
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
				DecryptExtractFSBXEN.Enabled = true;
			}
		}
		
		/// <summary>
		/// Runs fsbext027.exe with -s template.dat on the decrypted copy. It then deletes that copy
		/// and the extracted FSBXENfilename4 _guitar, _preview, _rhythm and _song .xma files,
		/// keeping template.dat for the length lookups. When no exception occurs, it enables the
		/// four WAV open buttons.
		/// </summary>
		public void extractingFSBXEN()
		{
			try
			{
				ProgressBar.Value = 60;
				
				Process process = new Process();
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.FileName = Application.StartupPath + "/Tools/fsbext027.exe";
                // template.dat is a relative name, resolved against the process's current
                // directory, while the later reads and writes expect it inside FSBXENdirectory.
                process.StartInfo.Arguments = " -s template.dat \"" + FSBXENdirectory.Text + "/" + FSBXENfilename3.Text + "_decrypted.fsb.xen\"";
                
                ProgressBar.Value = 70;
                
                process.Start();
                
                ProgressBar.Value = 80;
                
                debugBox.AppendText("Extracting " + FSBXENfilename2.Text + "..." + Environment.NewLine);
                
                ProgressBar.Value = 90;
            	
                process.WaitForExit();
				
				// The decrypted copy is removed here. savingFSBXEN passes the same path again, and
				// encryptingFSBXEN reads it back.
				File.Delete(FSBXENdirectory.Text + "/" + FSBXENfilename3.Text + "_decrypted.fsb.xen");
				
				// The original tracks are discarded; the new .xma files come from the custom bank
				// instead.
				if (File.Exists(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_guitar.xma"))
				{
        		  	File.Delete(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_guitar.xma");
				}
				
				if (File.Exists(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_preview.xma"))
				{
        		  	File.Delete(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_preview.xma");
				}
				
				if (File.Exists(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_rhythm.xma"))
				{
        		  	File.Delete(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_rhythm.xma");
				}
				
				if (File.Exists(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_song.xma"))
				{
        		  	File.Delete(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_song.xma");
				}
				
				openGuitarWAV.Enabled = true;
				openPreviewWAV.Enabled = true;
				openRhythmWAV.Enabled = true;
				openSongWAV.Enabled = true;
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
				DecryptExtractFSBXEN.Enabled = true;
			}
		}
		
		/// <summary>
		/// Chains decryption and extraction, treating a re-enabled DecryptExtractFSBXEN after
		/// decryption as the failure signal.
		/// </summary>
		private void DecryptExtractFSBXEN_Click(object sender, EventArgs e)
        {
			try
			{
				timer.Interval = 1000;
			    timer.Start();
				
			    ProgressBar.Visible = true;
				ProgressBar.Value = 0;
				
				decryptingFSBXEN();
				
				// decryptingFSBXEN enables its button again when it fails
				if (DecryptExtractFSBXEN.Enabled)
				{
					return;
				}

				ProgressBar.Value = 50;
				
				extractingFSBXEN();
				
				debugBox.AppendText("Done Decrypting/Extracting the Original FSB.XEN File!" + Environment.NewLine);

    		    // Stopping before Start resets the countdown, so the bar stays visible for a full
    		    // second after reaching 100.
    		    timer.Stop();
			    timer.Interval = 1000;
		        timer.Start();
        		
			    ProgressBar.Visible = true;
			    ProgressBar.Value = 100;
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
				DecryptExtractFSBXEN.Enabled = true;
			}
		}
		
		/// <summary>
		/// Stores the guitar WAV as full path, name, name without extension and folder. The filter
		/// lists only names ending in guitar.wav. Each of the four open handlers enables
		/// FindSongLengthbutton once all four full-path boxes are filled, so the WAVs can be chosen
		/// in any order.
		/// </summary>
		private void openGuitarWAV_Click(object sender, EventArgs e)
		{
	        try
	        {
		        OpenFileDialog ofd = new OpenFileDialog();
		        ofd.Filter = "GH3 Guitar WAV File|*guitar.wav";
				
		        if (ofd.ShowDialog() == DialogResult.OK)
		        {
					GuitarWAVfilename.Text = Path.GetFullPath(ofd.FileName);
					GuitarWAVfilename2.Text = Path.GetFileName(ofd.FileName);
					GuitarWAVfilename3.Text = Path.GetFileNameWithoutExtension(ofd.FileName);
					
					GuitarWAVDirectory.Text = Path.GetDirectoryName(ofd.FileName);
					
					if (GuitarWAVfilename.Text != String.Empty && PreviewWAVfilename.Text != String.Empty && RhythmWAVfilename.Text != String.Empty && SongWAVfilename.Text != String.Empty)
					{
						FindSongLengthbutton.Enabled = true;
					}
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Same as openGuitarWAV_Click for the preview track; the filter lists names ending in
		/// preview.wav.
		/// </summary>
		private void openPreviewWAV_Click(object sender, EventArgs e)
		{
	        try
	        {
		        OpenFileDialog ofd = new OpenFileDialog();
		        ofd.Filter = "GH3 Preview WAV File|*preview.wav";
				
		        if (ofd.ShowDialog() == DialogResult.OK)
		        {
					PreviewWAVfilename.Text = Path.GetFullPath(ofd.FileName);
					PreviewWAVfilename2.Text = Path.GetFileName(ofd.FileName);
					PreviewWAVfilename3.Text = Path.GetFileNameWithoutExtension(ofd.FileName);
					
					PreviewWAVDirectory.Text = Path.GetDirectoryName(ofd.FileName);
					
					if (GuitarWAVfilename.Text != String.Empty && PreviewWAVfilename.Text != String.Empty && RhythmWAVfilename.Text != String.Empty && SongWAVfilename.Text != String.Empty)
					{
						FindSongLengthbutton.Enabled = true;
					}
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Same as openGuitarWAV_Click for the rhythm track; the filter lists names ending in
		/// rhythm.wav.
		/// </summary>
		private void openRhythmWAV_Click(object sender, EventArgs e)
		{
	        try
	        {
		        OpenFileDialog ofd = new OpenFileDialog();
		        ofd.Filter = "GH3 Rhythm WAV File|*rhythm.wav";
				
		        if (ofd.ShowDialog() == DialogResult.OK)
		        {
					RhythmWAVfilename.Text = Path.GetFullPath(ofd.FileName);
					RhythmWAVfilename2.Text = Path.GetFileName(ofd.FileName);
					RhythmWAVfilename3.Text = Path.GetFileNameWithoutExtension(ofd.FileName);
					
					RhythmWAVDirectory.Text = Path.GetDirectoryName(ofd.FileName);
					
					if (GuitarWAVfilename.Text != String.Empty && PreviewWAVfilename.Text != String.Empty && RhythmWAVfilename.Text != String.Empty && SongWAVfilename.Text != String.Empty)
					{
						FindSongLengthbutton.Enabled = true;
					}
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Same as openGuitarWAV_Click for the song track; the filter lists names ending in
		/// song.wav.
		/// </summary>
		private void openSongWAV_Click(object sender, EventArgs e)
		{
	        try
	        {
		        OpenFileDialog ofd = new OpenFileDialog();
		        ofd.Filter = "GH3 Song WAV File|*song.wav";
				
		        if (ofd.ShowDialog() == DialogResult.OK)
		        {
					SongWAVfilename.Text = Path.GetFullPath(ofd.FileName);
					SongWAVfilename2.Text = Path.GetFileName(ofd.FileName);
					SongWAVfilename3.Text = Path.GetFileNameWithoutExtension(ofd.FileName);
					
					SongWAVDirectory.Text = Path.GetDirectoryName(ofd.FileName);
					
					if (GuitarWAVfilename.Text != String.Empty && PreviewWAVfilename.Text != String.Empty && RhythmWAVfilename.Text != String.Empty && SongWAVfilename.Text != String.Empty)
					{
						FindSongLengthbutton.Enabled = true;
					}
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Encodes the four WAVs into one bank, FSBXENfilename4 + _custom.fsb, by running
		/// fsbankexcl.exe on the list that CreateWAVSongListFile wrote, so that list must exist
		/// first. Once the bank exists, each source WAV is deleted or moved to the backup folder,
		/// depending on DeleteCustomWAVFiles. The Encode button stays disabled unless the catch
		/// runs.
		/// </summary>
		public void EncodingWAV2XMA()
		{
			try
			{
				EncodeWAV2XMA.Enabled = false;
				
				// Removes .xma files left next to each WAV by an earlier run.
				if (File.Exists(GuitarWAVDirectory.Text + "/" + GuitarWAVfilename3.Text + ".xma"))
				{
        		  	File.Delete(GuitarWAVDirectory.Text + "/" + GuitarWAVfilename3.Text + ".xma");
				}
				
				if (File.Exists(PreviewWAVDirectory.Text + "/" + PreviewWAVfilename3.Text + ".xma"))
				{
        		  	File.Delete(PreviewWAVDirectory.Text + "/" + PreviewWAVfilename3.Text + ".xma");
				}
				
				if (File.Exists(RhythmWAVDirectory.Text + "/" + RhythmWAVfilename3.Text + ".xma"))
				{
        		  	File.Delete(RhythmWAVDirectory.Text + "/" + RhythmWAVfilename3.Text + ".xma");
				}
				
				if (File.Exists(SongWAVDirectory.Text + "/" + SongWAVfilename3.Text + ".xma"))
				{
        		  	File.Delete(SongWAVDirectory.Text + "/" + SongWAVfilename3.Text + ".xma");
				}
				
				ProgressBar.Value = 25;
				
				// The WAV choices are locked from here on; only extractingFSBXEN enables these
				// buttons.
				openGuitarWAV.Enabled = false;
				openPreviewWAV.Enabled = false;
				openRhythmWAV.Enabled = false;
				openSongWAV.Enabled = false;
				
				ProgressBar.Value = 50;
				
				// If any of the four WAVs no longer exists, the whole encoding block is skipped
				// without a message.
				if (File.Exists(GuitarWAVfilename.Text) && File.Exists(PreviewWAVfilename.Text) && File.Exists(RhythmWAVfilename.Text) && File.Exists(SongWAVfilename.Text))
				{
					Process process = new Process();
	                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
	                process.StartInfo.FileName = Application.StartupPath + "/Tools/fsbankexcl.exe";
	                // The bank path follows -o, the list file comes next, and xmaQuality's digits
	                // follow -q.
	                process.StartInfo.Arguments = " -o \"" + FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_custom.fsb\" \"" + FSBXENdirectory.Text + "/wavsonglist.txt\" -p xbox360  -f xma  -m s -q " + xmaQuality.Text + " -h -n ";
	                
	                process.Start();
	
	                debugBox.AppendText("Encoding WAV Files to XMA..." + Environment.NewLine);
	                
	                process.WaitForExit();
	
					// Success needs both a zero exit code and the bank file on disk.
					if (process.ExitCode != 0 || !File.Exists(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_custom.fsb"))
					{
						throw new Exception("Could not encode the WAV Files to XMA!");
					}
	
					// The WAVs are handled one at a time. A failure partway, such as File.Move
					// finding a same-named file in backup, leaves the earlier WAVs already deleted
					// or moved.
					if (DeleteCustomWAVFiles.Checked)
					{
						File.Delete(GuitarWAVfilename.Text);
	                }
					else
					{
						// The backup folder is created on first use, so the later checks find it
						// present.
						if (!Directory.Exists(FSBXENdirectory.Text + "/backup"))
						{
            				Directory.CreateDirectory(FSBXENdirectory.Text + "/backup");
	                    }
						
	                    // The backup keeps the original file name and sits under FSBXENdirectory,
	                    // not under the WAV's own folder.
	                    File.Move(GuitarWAVfilename.Text, FSBXENdirectory.Text + "/backup/" + GuitarWAVfilename2.Text);
	                }
	
					if (DeleteCustomWAVFiles.Checked)
					{
						File.Delete(PreviewWAVfilename.Text);
	                }
					else
					{
						if (!Directory.Exists(FSBXENdirectory.Text + "/backup"))
						{
            				Directory.CreateDirectory(FSBXENdirectory.Text + "/backup");
	                    }

	                    File.Move(PreviewWAVfilename.Text, FSBXENdirectory.Text + "/backup/" + PreviewWAVfilename2.Text);
	                }
	
					if (DeleteCustomWAVFiles.Checked)
					{
						File.Delete(RhythmWAVfilename.Text);
	                }
					else
					{
						if (!Directory.Exists(FSBXENdirectory.Text + "/backup"))
						{
            				Directory.CreateDirectory(FSBXENdirectory.Text + "/backup");
	                    }

	                    File.Move(RhythmWAVfilename.Text, FSBXENdirectory.Text + "/backup/" + RhythmWAVfilename2.Text);
	                }
	
					if (DeleteCustomWAVFiles.Checked)
					{
						File.Delete(SongWAVfilename.Text);
	                }
					else
					{
						if (!Directory.Exists(FSBXENdirectory.Text + "/backup"))
						{
            				Directory.CreateDirectory(FSBXENdirectory.Text + "/backup");
	                    }

	                    File.Move(SongWAVfilename.Text, FSBXENdirectory.Text + "/backup/" + SongWAVfilename2.Text);
	                }
					
					ProgressBar.Value = 100;
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
				EncodeWAV2XMA.Enabled = true;
			}
		}
		
		/// <summary>
		/// Writes the four full WAV paths one per line, in the order guitar, preview, rhythm, song.
		/// FileMode.Create truncates any older list. With Encoding.ASCII, path characters outside
		/// ASCII are written as question marks.
		/// </summary>
		public void CreateWAVSongListFile(string SongListFile)
		{
            using (FileStream fs = new FileStream(SongListFile, FileMode.Create))
            {
				using (StreamWriter sw = new StreamWriter(fs, Encoding.ASCII))
	            {
					sw.WriteLine(GuitarWAVfilename.Text);
					sw.WriteLine(PreviewWAVfilename.Text);
					sw.WriteLine(RhythmWAVfilename.Text);
					sw.WriteLine(SongWAVfilename.Text);
				    // Close is followed by the using blocks' Dispose calls; disposing an
				    // already-closed writer or stream has no further effect.
				    sw.Close();
				}
			}
		}
		
		/// <summary>
		/// Unpacks the custom bank with fsbext027.exe, deletes the bank, and renames the four
		/// extracted files in FSBXENdirectory from .wav to .xma. The renames expect the tool to
		/// have written each track there under its source WAV's name. The resulting names are the
		/// ones FindSongLengthbutton_Click searched template.dat for. A failure re-enables
		/// EncodeWAV2XMA, which EncodeWAV2XMA_Click checks.
		/// </summary>
		public void extractingCustomFSBXEN()
		{
			try
			{
				ProgressBar.Value = 60;
				
				Process process = new Process();
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.FileName = Application.StartupPath + "/Tools/fsbext027.exe";
                process.StartInfo.Arguments = " \"" + FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_custom.fsb\"";
                
                ProgressBar.Value = 70;
                
                process.Start();
                
                ProgressBar.Value = 80;
                
                ProgressBar.Value = 90;
            	
                process.WaitForExit();
				
				// The bank only carries the encoded tracks and is removed once unpacked.
				File.Delete(FSBXENdirectory.Text + "/" + FSBXENfilename4.Text + "_custom.fsb");
				
				// File.Move throws if a .xma of that name is already in FSBXENdirectory, because
				// EncodingWAV2XMA only clears old .xma files from each WAV's own folder.
				File.Move(FSBXENdirectory.Text + "/" + GuitarWAVfilename3.Text + ".wav", FSBXENdirectory.Text + "/" + GuitarWAVfilename3.Text + ".xma");
				File.Move(FSBXENdirectory.Text + "/" + PreviewWAVfilename3.Text + ".wav", FSBXENdirectory.Text + "/" + PreviewWAVfilename3.Text + ".xma");
				File.Move(FSBXENdirectory.Text + "/" + RhythmWAVfilename3.Text + ".wav", FSBXENdirectory.Text + "/" + RhythmWAVfilename3.Text + ".xma");
				File.Move(FSBXENdirectory.Text + "/" + SongWAVfilename3.Text + ".wav", FSBXENdirectory.Text + "/" + SongWAVfilename3.Text + ".xma");
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
				EncodeWAV2XMA.Enabled = true;
			}
		}
		
		/// <summary>
		/// Writes the list file, encodes, removes the list and the encoder cache, then unpacks the
		/// bank. SaveEncryptFSBXEN is enabled only when both workers leave the Encode button
		/// disabled.
		/// </summary>
		private void EncodeWAV2XMA_Click(object sender, EventArgs e)
		{
	        try
	        {
				try
				{
	        	timer.Interval = 1000;
		    	timer.Start();
		    	
	        	ProgressBar.Visible = true;
	        	ProgressBar.Value = 0;
	        	
				if (File.Exists(FSBXENdirectory.Text + "/wavsonglist.txt"))
				{
        		  	File.Delete(FSBXENdirectory.Text + "/wavsonglist.txt");
				}
				
				CreateWAVSongListFile(FSBXENdirectory.Text + "/wavsonglist.txt");
				
				// EncodingWAV2XMA reads wavsonglist.txt, so the list must be written before this
				// call.
				EncodingWAV2XMA();
				
				// The list is removed whether or not encoding succeeded, because EncodingWAV2XMA
				// catches its own exceptions.
				if (File.Exists(FSBXENdirectory.Text + "/wavsonglist.txt"))
				{
        		  	File.Delete(FSBXENdirectory.Text + "/wavsonglist.txt");
				}

				// The expected cache file is deleted before its folder because Directory.Delete
				// without recursion throws on a non-empty folder. Any other file left in .fsbcache
				// sends control to the inner catch.
				if (File.Exists(FSBXENdirectory.Text + "/.fsbcache/" + FSBXENfilename4.Text + "_custom.cache"))
				{
        		  	File.Delete(FSBXENdirectory.Text + "/.fsbcache/" + FSBXENfilename4.Text + "_custom.cache");
				}
				if (Directory.Exists(FSBXENdirectory.Text + "/.fsbcache"))
				{
        			Directory.Delete(FSBXENdirectory.Text + "/.fsbcache");
	            }
				
				// EncodingWAV2XMA and extractingCustomFSBXEN enable the Encode button again when they fail
				if (EncodeWAV2XMA.Enabled)
				{
					return;
				}
				
				extractingCustomFSBXEN();
				
				if (EncodeWAV2XMA.Enabled)
				{
					return;
				}
				
				debugBox.AppendText("Done Encoding WAV Files to XMA!" + Environment.NewLine);
				
				// Only now can the patched template be rebuilt and encrypted.
				SaveEncryptFSBXEN.Enabled = true;

    		    timer.Stop();
			    timer.Interval = 1000;
		        timer.Start();
        		
			    ProgressBar.Visible = true;
			    ProgressBar.Value = 100;
				}
				catch (Exception Error)
				{
					MessageBox.Show(Error.Message);
					EncodeWAV2XMA.Enabled = true;
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Searches the file at FileInputPath for the ASCII bytes of XMAFileName and stores the
		/// position of the last match, in decimal, in GuitarLengthOffsetDEC. The file is read in
		/// 4096-byte chunks. The tail of each chunk is carried to the front of the buffer, so a
		/// name split across two reads is still found. If the name never occurs,
		/// GuitarLengthOffsetDEC keeps its earlier text, normally cleared by
		/// FindSongLengthbutton_Click, whose Convert.ToInt32 then throws.
		/// </summary>
		public void FindGuitarLengthOffset(string XMAFileName, string FileInputPath)
		{
	        try
	        {
	        	Byte[] searchKey = Encoding.ASCII.GetBytes(XMAFileName);
	
				using (Stream source = new FileStream(FileInputPath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				{
					byte[] buf = new byte[4096];
					int n;
					int bufLen = 0;
			    
					long Index = 0;
					// Read fills the buffer after the carried bytes, so each pass scans bufLen old
					// bytes plus n new ones.
					while ((n = source.Read(buf, bufLen, buf.Length - bufLen)) > 0)
					{
            			for (int i = 0; i < n + bufLen - searchKey.Length; i++)
            			{
                			bool found = true;
                			for (int j = 0; j < searchKey.Length; j++)
                			{
                    			if (searchKey[j] != buf[i + j])
                    			{
                        			found = false;
                        			break;
                    			}
                			}
                			// Each match overwrites the previous one, so the last occurrence in
                			// the file wins.
                			if (found)
                			{
                    			SongLengthHEX.Clear();
                    			GuitarLengthOffsetDEC.Clear();

								// Index is the stream position after the previous read, and the
								// first bufLen bytes came from that read. Index + i - bufLen is
								// therefore the file offset: with Index 4096, bufLen 12 and i 100,
								// the match starts at byte 4184.
								SongLengthHEX.Text = string.Format("{0:x}", Index + i - bufLen);
                			}
            			}

            			// Index records how far the stream has been read before the tail is copied
            			// forward for the next pass.
            			Index = source.Position;
            			bufLen = searchKey.Length;
            			for (int i = 0; i < bufLen; i++)
            			{
                			buf[i] = buf[buf.Length - bufLen + i];
            			}
					}
					source.Close();
				}

				{
					string hex = SongLengthHEX.Text;
					{
			        	int dec;
						// The hex text is parsed back to decimal. With no match the text is empty,
						// TryParse fails and the offset box is left alone.
						if (Int32.TryParse(hex, NumberStyles.HexNumber, null, out dec))
			            {
							GuitarLengthOffsetDEC.Text = dec.ToString();
			            }
						
						// Clearing the scratch box lets the next Find*LengthOffset call start from
						// empty.
						SongLengthHEX.Clear();
					}
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Same search as FindGuitarLengthOffset, storing the last match's offset in
		/// RhythmLengthOffsetDEC.
		/// </summary>
		public void FindRhythmLengthOffset(string XMAFileName, string FileInputPath)
		{
	        try
	        {
	        	Byte[] searchKey = Encoding.ASCII.GetBytes(XMAFileName);
	
				using (Stream source = new FileStream(FileInputPath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				{
					byte[] buf = new byte[4096];
					int n;
					int bufLen = 0;
			    
					long Index = 0;
					while ((n = source.Read(buf, bufLen, buf.Length - bufLen)) > 0)
					{
            			for (int i = 0; i < n + bufLen - searchKey.Length; i++)
            			{
                			bool found = true;
                			for (int j = 0; j < searchKey.Length; j++)
                			{
                    			if (searchKey[j] != buf[i + j])
                    			{
                        			found = false;
                        			break;
                    			}
                			}
                			if (found)
                			{
                    			SongLengthHEX.Clear();
                    			RhythmLengthOffsetDEC.Clear();

								SongLengthHEX.Text = string.Format("{0:x}", Index + i - bufLen);
                			}
            			}

            			Index = source.Position;
            			bufLen = searchKey.Length;
            			for (int i = 0; i < bufLen; i++)
            			{
                			buf[i] = buf[buf.Length - bufLen + i];
            			}
					}
					source.Close();
				}

				{
					string hex = SongLengthHEX.Text;
					{
			        	int dec;
						if (Int32.TryParse(hex, NumberStyles.HexNumber, null, out dec))
			            {
							RhythmLengthOffsetDEC.Text = dec.ToString();
			            }

						SongLengthHEX.Clear();
					}
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Same search as FindGuitarLengthOffset, storing the last match's offset in
		/// SongLengthOffsetDEC.
		/// </summary>
		public void FindSongLengthOffset(string XMAFileName, string FileInputPath)
		{
	        try
	        {
	        	Byte[] searchKey = Encoding.ASCII.GetBytes(XMAFileName);
	
				using (Stream source = new FileStream(FileInputPath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				{
					byte[] buf = new byte[4096];
					int n;
					int bufLen = 0;
			    
					long Index = 0;
					while ((n = source.Read(buf, bufLen, buf.Length - bufLen)) > 0)
					{
            			for (int i = 0; i < n + bufLen - searchKey.Length; i++)
            			{
                			bool found = true;
                			for (int j = 0; j < searchKey.Length; j++)
                			{
                    			if (searchKey[j] != buf[i + j])
                    			{
                        			found = false;
                        			break;
                    			}
                			}
                			if (found)
                			{
                    			SongLengthHEX.Clear();
                    			SongLengthOffsetDEC.Clear();

								SongLengthHEX.Text = string.Format("{0:x}", Index + i - bufLen);
                			}
            			}

            			Index = source.Position;
            			bufLen = searchKey.Length;
            			for (int i = 0; i < bufLen; i++)
            			{
                			buf[i] = buf[buf.Length - bufLen + i];
            			}
					}
					source.Close();
				}

				{
					string hex = SongLengthHEX.Text;
					{
			        	int dec;
						if (Int32.TryParse(hex, NumberStyles.HexNumber, null, out dec))
			            {
							SongLengthOffsetDEC.Text = dec.ToString();
			            }

						SongLengthHEX.Clear();
					}
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Locates the three length fields in template.dat, reads the original length from the
		/// guitar field, and computes the bytes to write into NewSongLengthHEX. Each offset starts
		/// just past its track name and is moved over zero padding by the loops below. On success,
		/// the handler disables itself and enables EncodeWAV2XMA. An exception that reaches this
		/// handler is shown in a message box and leaves the buttons as they were, e.g.
		/// Convert.ToInt32 failing because a name was not found.
		/// </summary>
		private void FindSongLengthbutton_Click(object sender, EventArgs e)
		{
	        try
	        {
				// Results from a previous run are cleared, except when that run ended with an
				// original length of exactly 1 second.
				if (!OrigSongLengthSeconds.Text.Equals("1"))
				{
					GuitarLengthOffsetDEC.Clear();
					RhythmLengthOffsetDEC.Clear();
					SongLengthOffsetDEC.Clear();
					NewSongLengthHEX.Clear();
					GuitarLengthHEX.Clear();
					NewSongLengthHEXBack.Clear();
					NewSongLengthDECBack.Clear();
					GuitarLengthHEXBack.Clear();
					RhythmLengthHEXtextbox.Clear();
					GuitarWAVFileSizetextBox.Clear();
					GuitarLengthDECBack.Clear();
					SongLengthHEXtextbox.Clear();
					OrigSongLengthSeconds.Clear();
				}
				// With no user value, the length is estimated from the guitar WAV as (size - 44) /
				// (rate * 8 / 2). At 44100 Hz the divisor is 176400, so a 10,584,044-byte file
				// gives 10,584,000 / 176400 = 60 seconds; integer division drops any remainder.
				if (NewSongLengthSeconds.Text == String.Empty)
				{
					FileInfo fi = new FileInfo(GuitarWAVfilename.Text);
					long GuitarWAVFileSize = fi.Length;
					GuitarWAVFileSizetextBox.Text = GuitarWAVFileSize.ToString();
					// Convert.ToInt32 throws OverflowException for a file larger than int.MaxValue
					// bytes, which the catch reports.
					int GuitarWAVFileSizevalue = Convert.ToInt32(GuitarWAVFileSizetextBox.Text);
					int SampleRatevalue = Convert.ToInt32(SampleRatetextBox.Text);
					int BytesPerSecond = SampleRatevalue * 8 / 2;
					int NewSongLengthSecondsmath = (GuitarWAVFileSizevalue - 44) / BytesPerSecond;
					NewSongLengthSeconds.Text = NewSongLengthSecondsmath.ToString();
				}
				// The search keys are the .xma names that extractingCustomFSBXEN later produces;
				// no offset is looked up for the preview track.
				FindGuitarLengthOffset(GuitarWAVfilename3.Text + ".xma", FSBXENdirectory.Text + "/template.dat");
				FindRhythmLengthOffset(RhythmWAVfilename3.Text + ".xma", FSBXENdirectory.Text + "/template.dat");
				FindSongLengthOffset(SongWAVfilename3.Text + ".xma", FSBXENdirectory.Text + "/template.dat");
				
				int GuitarLengthOffsetDECvalue = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				// The name was searched with .xma, but its length is taken from the .wav name.
				// Both extensions have four characters, so the offset lands on the byte after the
				// name: x_guitar.wav found at 300 gives 312.
				int GuitarLengthOffsetDECmath = GuitarLengthOffsetDECvalue + GuitarWAVfilename2.Text.Length;
				
				GuitarLengthOffsetDEC.Text = GuitarLengthOffsetDECmath.ToString();
				
				int RhythmLengthOffsetDECvalue = Convert.ToInt32(RhythmLengthOffsetDEC.Text);
				int RhythmLengthOffsetDECmath = RhythmLengthOffsetDECvalue + RhythmWAVfilename2.Text.Length;
				
				RhythmLengthOffsetDEC.Text = RhythmLengthOffsetDECmath.ToString();
				
				int SongLengthOffsetDECvalue = Convert.ToInt32(SongLengthOffsetDEC.Text);
				// The song offset skips two more bytes than the guitar and rhythm offsets.
				int SongLengthOffsetDECmath = SongLengthOffsetDECvalue + SongWAVfilename2.Text.Length + 2;
				
				SongLengthOffsetDEC.Text = SongLengthOffsetDECmath.ToString();
				
				// If the four bytes at the offset start with 00, the offset steps forward and they
				// are read again. Once they start with a nonzero byte, each trailing 00 pair is
				// trimmed and the offset steps back one byte per pair. For bytes 00 00 C4 5F 00 00
				// at 312, offset 313 reads 00C45F00 and 314 reads C45F0000, then two trims bring
				// the offset back to 312. If the first read starts nonzero, nothing moves.
				GuitarLengthDATA(FSBXENdirectory.Text + "/template.dat");
				while (GuitarLengthHEX.Text.StartsWith("00"))
				{
					int GuitarLengthOffsetDECvalue0 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
					int GuitarLengthOffsetDECmath0 = GuitarLengthOffsetDECvalue0 + 1;
					
					GuitarLengthOffsetDEC.Text = GuitarLengthOffsetDECmath0.ToString();
					
					GuitarLengthHEX.Clear();
					GuitarLengthDATA(FSBXENdirectory.Text + "/template.dat");
					
					if (!GuitarLengthHEX.Text.StartsWith("00"))
					{
						while (GuitarLengthHEX.Text.EndsWith("00"))
						{
							string s = GuitarLengthHEX.Text;
							GuitarLengthHEX.Text = s.Remove(s.Length - 2, 2);
							
							int GuitarLengthOffsetDECvalue1 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
							int GuitarLengthOffsetDECmath1 = GuitarLengthOffsetDECvalue1 - 1;
							
							GuitarLengthOffsetDEC.Text = GuitarLengthOffsetDECmath1.ToString();
						
							if (!GuitarLengthHEX.Text.EndsWith("00"))
							{
								break;
							}
						}
						break;
					}
				}
				
				// Reads the four bytes at the final guitar offset in reverse order; only this
				// field gives the original length.
				GuitarLengthDATABackwards(FSBXENdirectory.Text + "/template.dat");
				
				// The song and rhythm offsets get the same forward-and-back stepping as the guitar
				// offset.
				SongLengthDATA(FSBXENdirectory.Text + "/template.dat");
				while (SongLengthHEXtextbox.Text.StartsWith("00"))
				{
					int SongLengthOffsetDECvalue0 = Convert.ToInt32(SongLengthOffsetDEC.Text);
					int SongLengthOffsetDECmath0 = SongLengthOffsetDECvalue0 + 1;
					
					SongLengthOffsetDEC.Text = SongLengthOffsetDECmath0.ToString();
					
					SongLengthHEXtextbox.Clear();
					SongLengthDATA(FSBXENdirectory.Text + "/template.dat");
					
					if (!SongLengthHEXtextbox.Text.StartsWith("00"))
					{
						while (SongLengthHEXtextbox.Text.EndsWith("00"))
						{
							string s = SongLengthHEXtextbox.Text;
							SongLengthHEXtextbox.Text = s.Remove(s.Length - 2, 2);
							
							int SongLengthOffsetDECvalue1 = Convert.ToInt32(SongLengthOffsetDEC.Text);
							int SongLengthOffsetDECmath1 = SongLengthOffsetDECvalue1 - 1;
							
							SongLengthOffsetDEC.Text = SongLengthOffsetDECmath1.ToString();
						
							if (!SongLengthHEXtextbox.Text.EndsWith("00"))
							{
								break;
							}
						}
						break;
					}
				}
				
				RhythmLengthDATA(FSBXENdirectory.Text + "/template.dat");
				while (RhythmLengthHEXtextbox.Text.StartsWith("00"))
				{
					int RhythmLengthOffsetDECvalue0 = Convert.ToInt32(RhythmLengthOffsetDEC.Text);
					int RhythmLengthOffsetDECmath0 = RhythmLengthOffsetDECvalue0 + 1;
					
					RhythmLengthOffsetDEC.Text = RhythmLengthOffsetDECmath0.ToString();
					
					RhythmLengthHEXtextbox.Clear();
					RhythmLengthDATA(FSBXENdirectory.Text + "/template.dat");
					
					if (!RhythmLengthHEXtextbox.Text.StartsWith("00"))
					{
						while (RhythmLengthHEXtextbox.Text.EndsWith("00"))
						{
							string s = RhythmLengthHEXtextbox.Text;
							RhythmLengthHEXtextbox.Text = s.Remove(s.Length - 2, 2);
							
							int RhythmLengthOffsetDECvalue1 = Convert.ToInt32(RhythmLengthOffsetDEC.Text);
							int RhythmLengthOffsetDECmath1 = RhythmLengthOffsetDECvalue1 - 1;
							
							RhythmLengthOffsetDEC.Text = RhythmLengthOffsetDECmath1.ToString();
						
							if (!RhythmLengthHEXtextbox.Text.EndsWith("00"))
							{
								break;
							}
						}
						break;
					}
				}
				
				// Trims trailing 00 pairs from the reversed text, continuing only while the
				// shortened text still ends in 0000. 5FC40000 becomes 5FC400, and AB000000 becomes
				// AB00.
				while (GuitarLengthHEXBack.Text.EndsWith("0000") || GuitarLengthHEXBack.Text.EndsWith("00"))
				{
					string s = GuitarLengthHEXBack.Text;
					GuitarLengthHEXBack.Text = s.Remove(s.Length - 2, 2);
				
					if (!GuitarLengthHEXBack.Text.EndsWith("0000") || !GuitarLengthHEXBack.Text.EndsWith("00"))
					{
						break;
					}
				}
				
				// Parsed as hex: 5FC400 is 6,276,096, which the division below turns into 142
				// seconds.
				string hex = GuitarLengthHEXBack.Text;
				{
		        	int dec;
					if (Int32.TryParse(hex, NumberStyles.HexNumber, null, out dec))
		            {
						GuitarLengthDECBack.Text = dec.ToString();
		            }
				}
				
				int GuitarLengthDECBackvalue = Convert.ToInt32(GuitarLengthDECBack.Text);
				// The divisor is the literal 44100, not the value in SampleRatetextBox.
				int OrigSongLengthSecondsmath = GuitarLengthDECBackvalue / 44100;
				
				OrigSongLengthSeconds.Text = OrigSongLengthSecondsmath.ToString();
				// A result of 1 second from six hex digits is rescaled by appending 00, which
				// multiplies it by 256. For example, 010000 is 65,536 (1 s), while 01000000 is
				// 16,777,216, giving 380 seconds.
				if (OrigSongLengthSeconds.Text.Equals("1") && GuitarLengthHEXBack.Text.Length == 6)
				{
					GuitarLengthHEXBack.AppendText("00");
					
					string hex2 = GuitarLengthHEXBack.Text;
					{
				    	int dec2;
						if (Int32.TryParse(hex2, NumberStyles.HexNumber, null, out dec2))
				        {
							GuitarLengthDECBack.Text = dec2.ToString();
				        }
					}
					int GuitarLengthDECBackvalue2 = Convert.ToInt32(GuitarLengthDECBack.Text);
					int OrigSongLengthSecondsmath2 = GuitarLengthDECBackvalue2 / 44100;
					OrigSongLengthSeconds.Text = OrigSongLengthSecondsmath2.ToString();
				}
				
				// After this call, NewSongLengthHEX holds the bytes that the Saving*LengthDATA
				// methods write.
				CalculateCustomSongLength();
				
				// Encoding is first made available here, once the length bytes exist.
				FindSongLengthbutton.Enabled = false;
				EncodeWAV2XMA.Enabled = true;
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Turns NewSongLengthSeconds into a sample count at the rate in SampleRatetextBox and
		/// stores it as eight hex digits with the byte order reversed. For 142 s at 44100, the
		/// count is 6,262,200, hex 5F8DB8. Taking its pairs from the end gives B88D5F, padded at
		/// the front to 00B88D5F.
		/// </summary>
		public void CalculateCustomSongLength()
		{
			try
			{
				NewSongLengthHEX.Clear();
								
				int NewSongLengthSecondsvalue = Convert.ToInt32(NewSongLengthSeconds.Text);
				int SampleRatevalue = Convert.ToInt32(SampleRatetextBox.Text);
				
				int NewSongLengthDECBackmath = NewSongLengthSecondsvalue * SampleRatevalue;
				
				NewSongLengthDECBack.Text = NewSongLengthDECBackmath.ToString();
				
				NewSongLengthHEXBack.Text = NewSongLengthDECBackmath.ToString("x");
				
				NewSongLengthHEXBack.Text = NewSongLengthHEXBack.Text.ToUpper();
				
				// An odd digit count gets a leading 0 so the text splits into whole bytes;
				// inserting through SelectedText at position 0 prepends it.
				while (NewSongLengthHEXBack.Text.Length == 5)
				{
					NewSongLengthHEXBack.SelectionStart = 0;
					NewSongLengthHEXBack.SelectionLength = 0;
					NewSongLengthHEXBack.SelectedText = "0";
					if (NewSongLengthHEXBack.Text.Length == 6)
					{
						break;
					}
				}	
				while (NewSongLengthHEXBack.Text.Length == 7)
				{
					NewSongLengthHEXBack.SelectionStart = 0;
					NewSongLengthHEXBack.SelectionLength = 0;
					NewSongLengthHEXBack.SelectedText = "0";
					if (NewSongLengthHEXBack.Text.Length == 8)
					{
						break;
					}
				}
				// Moves the last two digits into NewSongLengthHEX and removes them, three or four
				// times. This reverses the byte order and empties NewSongLengthHEXBack, so the
				// eight-digit branch cannot also run.
				if (NewSongLengthHEXBack.Text.Length == 6)
				{
					NewSongLengthHEX.AppendText(NewSongLengthHEXBack.Text.Substring(NewSongLengthHEXBack.Text.Length - 2));
	                string s1 = NewSongLengthHEXBack.Text;
	                NewSongLengthHEXBack.Text = s1.Remove(s1.Length - 2, 2);
	
					NewSongLengthHEX.AppendText(NewSongLengthHEXBack.Text.Substring(NewSongLengthHEXBack.Text.Length - 2));
	                string s2 = NewSongLengthHEXBack.Text;
	                NewSongLengthHEXBack.Text = s2.Remove(s2.Length - 2, 2);
					
					NewSongLengthHEX.AppendText(NewSongLengthHEXBack.Text.Substring(NewSongLengthHEXBack.Text.Length - 2));
	                string s3 = NewSongLengthHEXBack.Text;
	                NewSongLengthHEXBack.Text = s3.Remove(s3.Length - 2, 2);
				}
				if (NewSongLengthHEXBack.Text.Length == 8)
				{
					NewSongLengthHEX.AppendText(NewSongLengthHEXBack.Text.Substring(NewSongLengthHEXBack.Text.Length - 2));
	                string s1 = NewSongLengthHEXBack.Text;
	                NewSongLengthHEXBack.Text = s1.Remove(s1.Length - 2, 2);
	
					NewSongLengthHEX.AppendText(NewSongLengthHEXBack.Text.Substring(NewSongLengthHEXBack.Text.Length - 2));
	                string s2 = NewSongLengthHEXBack.Text;
	                NewSongLengthHEXBack.Text = s2.Remove(s2.Length - 2, 2);
					
					NewSongLengthHEX.AppendText(NewSongLengthHEXBack.Text.Substring(NewSongLengthHEXBack.Text.Length - 2));
	                string s3 = NewSongLengthHEXBack.Text;
	                NewSongLengthHEXBack.Text = s3.Remove(s3.Length - 2, 2);
					
					NewSongLengthHEX.AppendText(NewSongLengthHEXBack.Text.Substring(NewSongLengthHEXBack.Text.Length - 2));
	                string s4 = NewSongLengthHEXBack.Text;
	                NewSongLengthHEXBack.Text = s4.Remove(s4.Length - 2, 2);
				}
				// Pads at the front to eight digits. A count below 0x10000 (under about 1.5 s at
				// 44100) has at most four digits, so neither branch above runs and
				// NewSongLengthHEX stays empty. The Saving methods then write nothing.
				while (NewSongLengthHEX.Text.Length == 4 || NewSongLengthHEX.Text.Length == 5 || NewSongLengthHEX.Text.Length == 6 || NewSongLengthHEX.Text.Length == 7)
				{
					NewSongLengthHEX.SelectionStart = 0;
					NewSongLengthHEX.SelectionLength = 0;
					NewSongLengthHEX.SelectedText = "0";
					if (NewSongLengthHEX.Text.Length == 8)
					{
						break;
					}
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
				
		/// <summary>
		/// Reads the four bytes starting at SongLengthOffsetDEC into SongLengthHEXtextbox as hex in
		/// file order, opening the file once per byte. The first byte replaces the box text and the
		/// rest are appended. A byte past the end of the file is skipped, which is why the stepping
		/// loops clear the box before each reread.
		/// </summary>
		public void SongLengthDATA(String FileInputPath)
		{
	        try
	        {
				int SongLengthOffsetDECvalue1 = Convert.ToInt32(SongLengthOffsetDEC.Text);
				
				// File.Open with only a FileMode opens the file read-write with no sharing, so
				// template.dat must not be held open elsewhere.
				BinaryReader reader = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength = (int)reader.BaseStream.Length;
				int pos = SongLengthOffsetDECvalue1;
				int stopPos = 1;
				int count = 0;
				reader.BaseStream.Seek(pos, SeekOrigin.Begin);
				while (pos < fileLength && count < stopPos)
				{
					byte value = reader.ReadByte();
					pos++;
					count++;
					// {0:x2} gives two lowercase digits per byte; the ToUpper at the end converts
					// the whole text.
					SongLengthHEXtextbox.Text = String.Format("{0:x2}", value);
				}
				reader.Close();
				
				int SongLengthOffsetDECvalue2 = Convert.ToInt32(SongLengthOffsetDEC.Text);
				int SongLengthOffsetDECmath2 = SongLengthOffsetDECvalue2 + 1;
				
				BinaryReader reader2 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength2 = (int)reader2.BaseStream.Length;
				int pos2 = SongLengthOffsetDECmath2;
				int stopPos2 = 1;
				int count2 = 0;
				reader2.BaseStream.Seek(pos2, SeekOrigin.Begin);
				while (pos2 < fileLength2 && count2 < stopPos2)
				{
					byte value = reader2.ReadByte();
					pos2++;
					count2++;
					SongLengthHEXtextbox.AppendText(String.Format("{0:x2}", value));
				}
				reader2.Close();
				
				int SongLengthOffsetDECvalue3 = Convert.ToInt32(SongLengthOffsetDEC.Text);
				int SongLengthOffsetDECmath3 = SongLengthOffsetDECvalue3 + 2;
				
				BinaryReader reader3 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength3 = (int)reader3.BaseStream.Length;
				int pos3 = SongLengthOffsetDECmath3;
				int stopPos3 = 1;
				int count3 = 0;
				reader3.BaseStream.Seek(pos3, SeekOrigin.Begin);
				while (pos3 < fileLength3 && count3 < stopPos3)
				{
					byte value = reader3.ReadByte();
					pos3++;
					count3++;
					SongLengthHEXtextbox.AppendText(String.Format("{0:x2}", value));
				}
				reader3.Close();
				
				int SongLengthOffsetDECvalue4 = Convert.ToInt32(SongLengthOffsetDEC.Text);
				int SongLengthOffsetDECmath4 = SongLengthOffsetDECvalue4 + 3;
				
				BinaryReader reader4 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength4 = (int)reader4.BaseStream.Length;
				int pos4 = SongLengthOffsetDECmath4;
				int stopPos4 = 1;
				int count4 = 0;
				reader4.BaseStream.Seek(pos4, SeekOrigin.Begin);
				while (pos4 < fileLength4 && count4 < stopPos4)
				{
					byte value = reader4.ReadByte();
					pos4++;
					count4++;
					SongLengthHEXtextbox.AppendText(String.Format("{0:x2}", value));
				}
				reader4.Close();
				
				SongLengthHEXtextbox.Text = SongLengthHEXtextbox.Text.ToUpper();
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Same as SongLengthDATA, reading at RhythmLengthOffsetDEC into RhythmLengthHEXtextbox.
		/// </summary>
		public void RhythmLengthDATA(String FileInputPath)
		{
	        try
	        {
				int RhythmLengthOffsetDECvalue1 = Convert.ToInt32(RhythmLengthOffsetDEC.Text);
				
				BinaryReader reader = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength = (int)reader.BaseStream.Length;
				int pos = RhythmLengthOffsetDECvalue1;
				int stopPos = 1;
				int count = 0;
				reader.BaseStream.Seek(pos, SeekOrigin.Begin);
				while (pos < fileLength && count < stopPos)
				{
					byte value = reader.ReadByte();
					pos++;
					count++;
					RhythmLengthHEXtextbox.Text = String.Format("{0:x2}", value);
				}
				reader.Close();
				
				int RhythmLengthOffsetDECvalue2 = Convert.ToInt32(RhythmLengthOffsetDEC.Text);
				int RhythmLengthOffsetDECmath2 = RhythmLengthOffsetDECvalue2 + 1;
				
				BinaryReader reader2 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength2 = (int)reader2.BaseStream.Length;
				int pos2 = RhythmLengthOffsetDECmath2;
				int stopPos2 = 1;
				int count2 = 0;
				reader2.BaseStream.Seek(pos2, SeekOrigin.Begin);
				while (pos2 < fileLength2 && count2 < stopPos2)
				{
					byte value = reader2.ReadByte();
					pos2++;
					count2++;
					RhythmLengthHEXtextbox.AppendText(String.Format("{0:x2}", value));
				}
				reader2.Close();
				
				int RhythmLengthOffsetDECvalue3 = Convert.ToInt32(RhythmLengthOffsetDEC.Text);
				int RhythmLengthOffsetDECmath3 = RhythmLengthOffsetDECvalue3 + 2;
				
				BinaryReader reader3 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength3 = (int)reader3.BaseStream.Length;
				int pos3 = RhythmLengthOffsetDECmath3;
				int stopPos3 = 1;
				int count3 = 0;
				reader3.BaseStream.Seek(pos3, SeekOrigin.Begin);
				while (pos3 < fileLength3 && count3 < stopPos3)
				{
					byte value = reader3.ReadByte();
					pos3++;
					count3++;
					RhythmLengthHEXtextbox.AppendText(String.Format("{0:x2}", value));
				}
				reader3.Close();
				
				int RhythmLengthOffsetDECvalue4 = Convert.ToInt32(RhythmLengthOffsetDEC.Text);
				int RhythmLengthOffsetDECmath4 = RhythmLengthOffsetDECvalue4 + 3;
				
				BinaryReader reader4 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength4 = (int)reader4.BaseStream.Length;
				int pos4 = RhythmLengthOffsetDECmath4;
				int stopPos4 = 1;
				int count4 = 0;
				reader4.BaseStream.Seek(pos4, SeekOrigin.Begin);
				while (pos4 < fileLength4 && count4 < stopPos4)
				{
					byte value = reader4.ReadByte();
					pos4++;
					count4++;
					RhythmLengthHEXtextbox.AppendText(String.Format("{0:x2}", value));
				}
				reader4.Close();
				
				RhythmLengthHEXtextbox.Text = RhythmLengthHEXtextbox.Text.ToUpper();
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Same as SongLengthDATA, reading at GuitarLengthOffsetDEC into GuitarLengthHEX.
		/// </summary>
		public void GuitarLengthDATA(String FileInputPath)
		{
	        try
	        {
				int GuitarLengthOffsetDECvalue1 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				
				BinaryReader reader = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength = (int)reader.BaseStream.Length;
				int pos = GuitarLengthOffsetDECvalue1;
				int stopPos = 1;
				int count = 0;
				reader.BaseStream.Seek(pos, SeekOrigin.Begin);
				while (pos < fileLength && count < stopPos)
				{
					byte value = reader.ReadByte();
					pos++;
					count++;
					GuitarLengthHEX.Text = String.Format("{0:x2}", value);
				}
				reader.Close();
				
				int GuitarLengthOffsetDECvalue2 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				int GuitarLengthOffsetDECmath2 = GuitarLengthOffsetDECvalue2 + 1;
				
				BinaryReader reader2 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength2 = (int)reader2.BaseStream.Length;
				int pos2 = GuitarLengthOffsetDECmath2;
				int stopPos2 = 1;
				int count2 = 0;
				reader2.BaseStream.Seek(pos2, SeekOrigin.Begin);
				while (pos2 < fileLength2 && count2 < stopPos2)
				{
					byte value = reader2.ReadByte();
					pos2++;
					count2++;
					GuitarLengthHEX.AppendText(String.Format("{0:x2}", value));
				}
				reader2.Close();
				
				int GuitarLengthOffsetDECvalue3 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				int GuitarLengthOffsetDECmath3 = GuitarLengthOffsetDECvalue3 + 2;
				
				BinaryReader reader3 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength3 = (int)reader3.BaseStream.Length;
				int pos3 = GuitarLengthOffsetDECmath3;
				int stopPos3 = 1;
				int count3 = 0;
				reader3.BaseStream.Seek(pos3, SeekOrigin.Begin);
				while (pos3 < fileLength3 && count3 < stopPos3)
				{
					byte value = reader3.ReadByte();
					pos3++;
					count3++;
					GuitarLengthHEX.AppendText(String.Format("{0:x2}", value));
				}
				reader3.Close();
				
				int GuitarLengthOffsetDECvalue4 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				int GuitarLengthOffsetDECmath4 = GuitarLengthOffsetDECvalue4 + 3;
				
				BinaryReader reader4 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength4 = (int)reader4.BaseStream.Length;
				int pos4 = GuitarLengthOffsetDECmath4;
				int stopPos4 = 1;
				int count4 = 0;
				reader4.BaseStream.Seek(pos4, SeekOrigin.Begin);
				while (pos4 < fileLength4 && count4 < stopPos4)
				{
					byte value = reader4.ReadByte();
					pos4++;
					count4++;
					GuitarLengthHEX.AppendText(String.Format("{0:x2}", value));
				}
				reader4.Close();
				
				GuitarLengthHEX.Text = GuitarLengthHEX.Text.ToUpper();
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Reads the same four bytes as GuitarLengthDATA but from offset + 3 down to the offset, so
		/// bytes 00 00 C4 5F give 5FC40000 and a little-endian value comes out as ordinary hex.
		/// </summary>
		public void GuitarLengthDATABackwards(String FileInputPath)
		{
	        try
	        {
				int GuitarLengthOffsetDECvalue1 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				
				BinaryReader reader = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength = (int)reader.BaseStream.Length;
				int GuitarLengthOffsetDECmath4 = GuitarLengthOffsetDECvalue1 + 3;
				int pos = GuitarLengthOffsetDECmath4;
				int stopPos = 1;
				int count = 0;
				reader.BaseStream.Seek(pos, SeekOrigin.Begin);
				while (pos < fileLength && count < stopPos)
				{
					byte value = reader.ReadByte();
					pos++;
					count++;
					GuitarLengthHEXBack.Text = String.Format("{0:x2}", value);
				}
				reader.Close();
				
				int GuitarLengthOffsetDECvalue2 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				int GuitarLengthOffsetDECmath3 = GuitarLengthOffsetDECvalue2 + 2;
				
				BinaryReader reader2 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength2 = (int)reader2.BaseStream.Length;
				int pos2 = GuitarLengthOffsetDECmath3;
				int stopPos2 = 1;
				int count2 = 0;
				reader2.BaseStream.Seek(pos2, SeekOrigin.Begin);
				while (pos2 < fileLength2 && count2 < stopPos2)
				{
					byte value = reader2.ReadByte();
					pos2++;
					count2++;
					GuitarLengthHEXBack.AppendText(String.Format("{0:x2}", value));
				}
				reader2.Close();
				
				int GuitarLengthOffsetDECvalue3 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				int GuitarLengthOffsetDECmath2 = GuitarLengthOffsetDECvalue3 + 1;
				
				BinaryReader reader3 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength3 = (int)reader3.BaseStream.Length;
				int pos3 = GuitarLengthOffsetDECmath2;
				int stopPos3 = 1;
				int count3 = 0;
				reader3.BaseStream.Seek(pos3, SeekOrigin.Begin);
				while (pos3 < fileLength3 && count3 < stopPos3)
				{
					byte value = reader3.ReadByte();
					pos3++;
					count3++;
					GuitarLengthHEXBack.AppendText(String.Format("{0:x2}", value));
				}
				reader3.Close();
				
				int GuitarLengthOffsetDECvalue4 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
				
				BinaryReader reader4 = new BinaryReader(File.Open(FileInputPath, FileMode.Open));
				int fileLength4 = (int)reader4.BaseStream.Length;
				int pos4 = GuitarLengthOffsetDECvalue4;
				int stopPos4 = 1;
				int count4 = 0;
				reader4.BaseStream.Seek(pos4, SeekOrigin.Begin);
				while (pos4 < fileLength4 && count4 < stopPos4)
				{
					byte value = reader4.ReadByte();
					pos4++;
					count4++;
					GuitarLengthHEXBack.AppendText(String.Format("{0:x2}", value));
				}
				reader4.Close();
				
				GuitarLengthHEXBack.Text = GuitarLengthHEXBack.Text.ToUpper();
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
			}
		}
		
		/// <summary>
		/// Converts NewSongLengthHEX two digits at a time into bytes and overwrites them in place
		/// at GuitarLengthOffsetDEC; 00B88D5F becomes bytes 00 B8 8D 5F. FileMode.Open keeps the
		/// file's length, so only those bytes change. There is no catch here, so errors reach
		/// SaveEncryptFSBXEN_Click's handler.
		/// </summary>
		public void SavingGuitarLengthDATA(String FileInputPath)
		{
			int GuitarLengthOffsetDECvalue1 = Convert.ToInt32(GuitarLengthOffsetDEC.Text);
			
			string hex = NewSongLengthHEX.Text;
			int NumberChars = hex.Length;
			// NewSongLengthHEX holds either 0 or 8 digits after CalculateCustomSongLength, so the
			// pairs divide evenly.
			byte[] bytes = new byte[NumberChars / 2];
			for (int i = 0; i < NumberChars; i += 2)
			    bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
			
			BinaryWriter writer = new BinaryWriter(File.Open(FileInputPath, FileMode.Open, FileAccess.ReadWrite));
			writer.BaseStream.Seek(GuitarLengthOffsetDECvalue1, SeekOrigin.Begin);
			writer.Write(bytes);
			writer.Close();
		}
		
		/// <summary>
		/// Same write at RhythmLengthOffsetDEC; all three fields receive identical bytes.
		/// </summary>
		public void SavingRhythmLengthDATA(String FileInputPath)
		{
			int RhythmLengthOffsetDECvalue1 = Convert.ToInt32(RhythmLengthOffsetDEC.Text);
			
			string hex = NewSongLengthHEX.Text;
			int NumberChars = hex.Length;
			byte[] bytes = new byte[NumberChars / 2];
			for (int i = 0; i < NumberChars; i += 2)
			    bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
			
			BinaryWriter writer = new BinaryWriter(File.Open(FileInputPath, FileMode.Open, FileAccess.ReadWrite));
			writer.BaseStream.Seek(RhythmLengthOffsetDECvalue1, SeekOrigin.Begin);
			writer.Write(bytes);
			writer.Close();
		}
		
		/// <summary>
		/// Same write at SongLengthOffsetDEC.
		/// </summary>
		public void SavingSongLengthDATA(String FileInputPath)
		{
			int SongLengthOffsetDECvalue1 = Convert.ToInt32(SongLengthOffsetDEC.Text);
			
			string hex = NewSongLengthHEX.Text;
			int NumberChars = hex.Length;
			byte[] bytes = new byte[NumberChars / 2];
			for (int i = 0; i < NumberChars; i += 2)
			    bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
			
			BinaryWriter writer = new BinaryWriter(File.Open(FileInputPath, FileMode.Open, FileAccess.ReadWrite));
			writer.BaseStream.Seek(SongLengthOffsetDECvalue1, SeekOrigin.Begin);
			writer.Write(bytes);
			writer.Close();
		}
		
		/// <summary>
		/// Runs fsbext023.exe with the patched template.dat and the decrypted archive path, which
		/// encryptingFSBXEN then reads as its input. A non-zero exit code, or any other exception,
		/// re-enables SaveEncryptFSBXEN, which SaveEncryptFSBXEN_Click treats as failure.
		/// </summary>
		public void savingFSBXEN()
		{
			try
			{
				ProgressBar.Value = 10;
				
				// Disabled before the tool runs, so a success leaves it off.
				SaveEncryptFSBXEN.Enabled = false;
				
				Process process = new Process();
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.FileName = Application.StartupPath + "/Tools/fsbext023.exe";
                // As in extractingFSBXEN, template.dat here is relative to the process's current
                // directory.
                process.StartInfo.Arguments = " -s template.dat -r \"" + FSBXENdirectory.Text + "/" + FSBXENfilename3.Text + "_decrypted.fsb.xen\"";
                
                ProgressBar.Value = 20;
                
                process.Start();
                
                ProgressBar.Value = 30;
                
                debugBox.AppendText("Saving Custom " + FSBXENfilename2.Text + "..." + Environment.NewLine);
                
                ProgressBar.Value = 40;
            	
                process.WaitForExit();
				
				if (process.ExitCode != 0)
				{
					throw new Exception("Could not save Custom " + FSBXENfilename2.Text + "!");
				}
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
				SaveEncryptFSBXEN.Enabled = true;
			}
		}
		
		/// <summary>
		/// Clears the working files, then encrypts the rebuilt archive into FSBXENdirectory as
		/// FSBXENfilename3 + .xen, which for abc.fsb.xen is abc.fsb.xen again. decryptingFSBXEN
		/// renamed the original to abc_original.fsb.xen, so that name is free. The decrypted copy
		/// is deleted once the tool exits.
		/// </summary>
		public void encryptingFSBXEN()
		{
			try
			{
				ProgressBar.Value = 60;
				
				// The .xma files next to each WAV and template.dat are removed before encryption
				// starts.
				if (File.Exists(GuitarWAVDirectory.Text + "/" + GuitarWAVfilename3.Text + ".xma"))
				{
        		  	File.Delete(GuitarWAVDirectory.Text + "/" + GuitarWAVfilename3.Text + ".xma");
				}
				
				if (File.Exists(PreviewWAVDirectory.Text + "/" + PreviewWAVfilename3.Text + ".xma"))
				{
        		  	File.Delete(PreviewWAVDirectory.Text + "/" + PreviewWAVfilename3.Text + ".xma");
				}
				
				if (File.Exists(RhythmWAVDirectory.Text + "/" + RhythmWAVfilename3.Text + ".xma"))
				{
        		  	File.Delete(RhythmWAVDirectory.Text + "/" + RhythmWAVfilename3.Text + ".xma");
				}
				
				if (File.Exists(SongWAVDirectory.Text + "/" + SongWAVfilename3.Text + ".xma"))
				{
        		  	File.Delete(SongWAVDirectory.Text + "/" + SongWAVfilename3.Text + ".xma");
				}
				
				if (File.Exists(FSBXENdirectory.Text + "/template.dat"))
				{
        		  	File.Delete(FSBXENdirectory.Text + "/template.dat");
				}
				
				Process process = new Process();
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.FileName = Application.StartupPath + "/Tools/SongFSBEncrypt.exe";
                process.StartInfo.Arguments = " \"" + FSBXENdirectory.Text + "/" + FSBXENfilename3.Text + "_decrypted.fsb.xen\"" + " \"" + FSBXENdirectory.Text + "/" + FSBXENfilename3.Text + ".xen\"";
                
                ProgressBar.Value = 70;
                
                process.Start();
                
                ProgressBar.Value = 80;
                
                debugBox.AppendText("Encrypting " + FSBXENfilename2.Text + "..." + Environment.NewLine);
                
                ProgressBar.Value = 90;
            	
                process.WaitForExit();
				
				File.Delete(FSBXENdirectory.Text + "/" + FSBXENfilename3.Text + "_decrypted.fsb.xen");
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
				SaveEncryptFSBXEN.Enabled = true;
			}
		}
		
		/// <summary>
		/// Writes the new length into the three template.dat fields before savingFSBXEN rebuilds
		/// from that template. A successful rebuild unlocks CreateCustomChartButton.
		/// </summary>
		private void SaveEncryptFSBXEN_Click(object sender, EventArgs e)
		{
			try
			{
				timer.Interval = 1000;
			    timer.Start();
			    
			    ProgressBar.Visible = true;
			    ProgressBar.Value = 0;
			    
				// An exception from any of these writes skips the rebuild; the catch shows it and
				// re-enables SaveEncryptFSBXEN.
				SavingGuitarLengthDATA(FSBXENdirectory.Text + "/template.dat");
				SavingRhythmLengthDATA(FSBXENdirectory.Text + "/template.dat");
				SavingSongLengthDATA(FSBXENdirectory.Text + "/template.dat");
				
				savingFSBXEN();
				
				// savingFSBXEN enables its button again when it fails
				if (SaveEncryptFSBXEN.Enabled)
				{
					return;
				}
				
				ProgressBar.Value = 50;
				
				encryptingFSBXEN();
				
				debugBox.AppendText("Done Saving/Encrypting the Custom FSB.XEN File!" + Environment.NewLine);
				
				CreateCustomChartButton.Enabled = true;

    		    timer.Stop();
			    timer.Interval = 1000;
		        timer.Start();
        		
			    ProgressBar.Visible = true;
			    ProgressBar.Value = 100;
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message);
				SaveEncryptFSBXEN.Enabled = true;
			}
		}
		
		/// <summary>
		/// Starts a process whose FileName is a web address, relying on shell execution to open it;
		/// the window style asks for a maximized window.
		/// </summary>
		private void TutorialLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "http://www.scorehero.com/forum/viewtopic.php?t=101482";
            psi.WindowStyle = ProcessWindowStyle.Maximized;
            
            Process p = new Process();
            p.StartInfo = psi;
            p.Start();
		}
		
		/// <summary>
		/// Fires once per restart because it stops the timer, so the bar hides one second after the
		/// last Start.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
            timer.Stop();
			ProgressBar.Visible = false;
		}
		
		/// <summary>
		/// Opens the converter as a modal dialog and disposes it when it closes.
		/// </summary>
		private void convertXMAToWAVToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (ConvertXMAtoWAV dialog = new ConvertXMAtoWAV())
			{
				dialog.ShowDialog(this);
			}
		}
		
		private void createCustomCHARTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (CreateCustomChart dialog = new CreateCustomChart())
			{
				dialog.ShowDialog(this);
			}
		}
		
		/// <summary>
		/// Opens the same dialog as the menu item; the button is enabled only by
		/// SaveEncryptFSBXEN_Click after savingFSBXEN succeeds.
		/// </summary>
		private void CreateCustomChartButton_Click(object sender, EventArgs e)
		{
			using (CreateCustomChart dialog = new CreateCustomChart())
			{
				dialog.ShowDialog(this);
			}
		}
		
		/// <summary>
		/// Leave fires whenever focus leaves the box, even with no change. After a completed lookup
		/// (Encode on, Get Song Length off), it turns the lookup back on and logs a warning,
		/// because NewSongLengthHEX is only recomputed there; EncodeWAV2XMA stays enabled.
		/// </summary>
		private void NewSongLengthSeconds_Leave(object sender, EventArgs e)
		{
	        if (EncodeWAV2XMA.Enabled == true && FindSongLengthbutton.Enabled == false)
	        {
	        	FindSongLengthbutton.Enabled = true;
				debugBox.AppendText("'New Song Length' has changed! You must click 'Get Song Length' to save your changes!" + Environment.NewLine);
			}
		}
		
        /// <summary>
        /// Calls FadeEffect.MainFadeForm on the form before anything is released, on every Dispose
        /// call. components, which holds the timer, is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
			FadeEffect.MainFadeForm(this, 10);
            
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Designer code that creates every control. Many hidden TextBoxes sit at the same
		/// positions as visible ones and serve only as storage for paths, offsets and hex text.
		/// Defaults set here are xmaQuality 60 with a two-digit mask, SampleRatetextBox 44100
		/// read-only, and DeleteCustomWAVFiles checked. The window is fixed at 640 by 480, and the
		/// timer is created with components so Dispose releases it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.convertXMAToWAVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createCustomCHARTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFSBXEN = new System.Windows.Forms.Button();
			this.EncodeWAV2XMA = new System.Windows.Forms.Button();
			this.FSBXENfilename = new System.Windows.Forms.TextBox();
			this.SongLengthHEX = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.FSBXENfilename2 = new System.Windows.Forms.TextBox();
			this.GuitarWAVfilename = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.openGuitarWAV = new System.Windows.Forms.Button();
			this.GuitarWAVfilename2 = new System.Windows.Forms.TextBox();
			this.openPreviewWAV = new System.Windows.Forms.Button();
			this.PreviewWAVfilename = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.PreviewWAVfilename2 = new System.Windows.Forms.TextBox();
			this.openRhythmWAV = new System.Windows.Forms.Button();
			this.RhythmWAVfilename = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.RhythmWAVfilename2 = new System.Windows.Forms.TextBox();
			this.openSongWAV = new System.Windows.Forms.Button();
			this.SongWAVfilename = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.SongWAVfilename2 = new System.Windows.Forms.TextBox();
			this.xmaQuality = new System.Windows.Forms.MaskedTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.GuitarWAVfilename3 = new System.Windows.Forms.TextBox();
			this.PreviewWAVfilename3 = new System.Windows.Forms.TextBox();
			this.RhythmWAVfilename3 = new System.Windows.Forms.TextBox();
			this.SongWAVfilename3 = new System.Windows.Forms.TextBox();
			this.FSBXENdirectory = new System.Windows.Forms.TextBox();
			this.FSBXENfilename3 = new System.Windows.Forms.TextBox();
			this.ProgressBar = new System.Windows.Forms.ProgressBar();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.TutorialLink = new System.Windows.Forms.LinkLabel();
			this.DecryptExtractFSBXEN = new System.Windows.Forms.Button();
			this.SaveEncryptFSBXEN = new System.Windows.Forms.Button();
			this.DeleteCustomWAVFiles = new System.Windows.Forms.CheckBox();
			this.debugBox = new System.Windows.Forms.TextBox();
			this.GuitarLengthOffsetDEC = new System.Windows.Forms.TextBox();
			this.CreateCustomChartButton = new System.Windows.Forms.Button();
			this.GuitarWAVDirectory = new System.Windows.Forms.TextBox();
			this.PreviewWAVDirectory = new System.Windows.Forms.TextBox();
			this.RhythmWAVDirectory = new System.Windows.Forms.TextBox();
			this.SongWAVDirectory = new System.Windows.Forms.TextBox();
			this.FSBXENfilename4 = new System.Windows.Forms.TextBox();
			this.OrigSongLengthSeconds = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.FindSongLengthbutton = new System.Windows.Forms.Button();
			this.GuitarLengthHEX = new System.Windows.Forms.TextBox();
			this.GuitarLengthHEXBack = new System.Windows.Forms.TextBox();
			this.SampleRatetextBox = new System.Windows.Forms.TextBox();
			this.GuitarLengthDECBack = new System.Windows.Forms.TextBox();
			this.NewSongLengthSeconds = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.GuitarWAVFileSizetextBox = new System.Windows.Forms.TextBox();
			this.NewSongLengthDECBack = new System.Windows.Forms.TextBox();
			this.NewSongLengthHEXBack = new System.Windows.Forms.TextBox();
			this.NewSongLengthHEX = new System.Windows.Forms.TextBox();
			this.RhythmLengthOffsetDEC = new System.Windows.Forms.TextBox();
			this.SongLengthOffsetDEC = new System.Windows.Forms.TextBox();
			this.SongLengthHEXtextbox = new System.Windows.Forms.TextBox();
			this.RhythmLengthHEXtextbox = new System.Windows.Forms.TextBox();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.toolsToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(634, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.convertXMAToWAVToolStripMenuItem,
			this.createCustomCHARTToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// convertXMAToWAVToolStripMenuItem
			// 
			this.convertXMAToWAVToolStripMenuItem.Name = "convertXMAToWAVToolStripMenuItem";
			this.convertXMAToWAVToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.convertXMAToWAVToolStripMenuItem.Text = "Convert XMA to WAV...";
			this.convertXMAToWAVToolStripMenuItem.Click += new System.EventHandler(this.convertXMAToWAVToolStripMenuItem_Click);
			// 
			// createCustomCHARTToolStripMenuItem
			// 
			this.createCustomCHARTToolStripMenuItem.Name = "createCustomCHARTToolStripMenuItem";
			this.createCustomCHARTToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.createCustomCHARTToolStripMenuItem.Text = "Create Custom Chart...";
			this.createCustomCHARTToolStripMenuItem.Click += new System.EventHandler(this.createCustomCHARTToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.aboutToolStripMenuItem.Text = "About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// openFSBXEN
			// 
			this.openFSBXEN.Location = new System.Drawing.Point(12, 27);
			this.openFSBXEN.Name = "openFSBXEN";
			this.openFSBXEN.Size = new System.Drawing.Size(157, 23);
			this.openFSBXEN.TabIndex = 1;
			this.openFSBXEN.Text = "Open Original FSB.XEN File";
			this.openFSBXEN.UseVisualStyleBackColor = true;
			this.openFSBXEN.Click += new System.EventHandler(this.openFSBXEN_Click);
			// 
			// EncodeWAV2XMA
			// 
			this.EncodeWAV2XMA.Location = new System.Drawing.Point(12, 230);
			this.EncodeWAV2XMA.Name = "EncodeWAV2XMA";
			this.EncodeWAV2XMA.Size = new System.Drawing.Size(157, 23);
			this.EncodeWAV2XMA.TabIndex = 8;
			this.EncodeWAV2XMA.Text = "Encode WAV Files to XMA";
			this.EncodeWAV2XMA.UseVisualStyleBackColor = true;
			this.EncodeWAV2XMA.Click += new System.EventHandler(this.EncodeWAV2XMA_Click);
			// 
			// FSBXENfilename
			// 
			this.FSBXENfilename.BackColor = System.Drawing.SystemColors.Control;
			this.FSBXENfilename.Location = new System.Drawing.Point(300, 29);
			this.FSBXENfilename.Name = "FSBXENfilename";
			this.FSBXENfilename.ReadOnly = true;
			this.FSBXENfilename.Size = new System.Drawing.Size(322, 20);
			this.FSBXENfilename.TabIndex = 21;
			this.FSBXENfilename.TabStop = false;
			this.FSBXENfilename.Visible = false;
			this.FSBXENfilename.WordWrap = false;
			// 
			// SongLengthHEX
			// 
			this.SongLengthHEX.BackColor = System.Drawing.SystemColors.Control;
			this.SongLengthHEX.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.SongLengthHEX.Location = new System.Drawing.Point(517, 385);
			this.SongLengthHEX.MaxLength = 100000;
			this.SongLengthHEX.Name = "SongLengthHEX";
			this.SongLengthHEX.ReadOnly = true;
			this.SongLengthHEX.Size = new System.Drawing.Size(105, 20);
			this.SongLengthHEX.TabIndex = 11;
			this.SongLengthHEX.TabStop = false;
			this.SongLengthHEX.Visible = false;
			this.SongLengthHEX.WordWrap = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(189, 32);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(113, 13);
			this.label8.TabIndex = 24;
			this.label8.Text = "FSB.XEN File Loaded:";
			// 
			// FSBXENfilename2
			// 
			this.FSBXENfilename2.BackColor = System.Drawing.SystemColors.Control;
			this.FSBXENfilename2.Location = new System.Drawing.Point(300, 29);
			this.FSBXENfilename2.Name = "FSBXENfilename2";
			this.FSBXENfilename2.ReadOnly = true;
			this.FSBXENfilename2.Size = new System.Drawing.Size(322, 20);
			this.FSBXENfilename2.TabIndex = 25;
			this.FSBXENfilename2.TabStop = false;
			this.FSBXENfilename2.WordWrap = false;
			// 
			// GuitarWAVfilename
			// 
			this.GuitarWAVfilename.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarWAVfilename.Location = new System.Drawing.Point(300, 87);
			this.GuitarWAVfilename.Name = "GuitarWAVfilename";
			this.GuitarWAVfilename.ReadOnly = true;
			this.GuitarWAVfilename.Size = new System.Drawing.Size(322, 20);
			this.GuitarWAVfilename.TabIndex = 26;
			this.GuitarWAVfilename.TabStop = false;
			this.GuitarWAVfilename.Visible = false;
			this.GuitarWAVfilename.WordWrap = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(178, 90);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(124, 13);
			this.label1.TabIndex = 27;
			this.label1.Text = "Guitar WAV File Loaded:";
			// 
			// openGuitarWAV
			// 
			this.openGuitarWAV.Location = new System.Drawing.Point(12, 85);
			this.openGuitarWAV.Name = "openGuitarWAV";
			this.openGuitarWAV.Size = new System.Drawing.Size(157, 23);
			this.openGuitarWAV.TabIndex = 3;
			this.openGuitarWAV.Text = "Open Guitar WAV File";
			this.openGuitarWAV.UseVisualStyleBackColor = true;
			this.openGuitarWAV.Click += new System.EventHandler(this.openGuitarWAV_Click);
			// 
			// GuitarWAVfilename2
			// 
			this.GuitarWAVfilename2.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarWAVfilename2.Location = new System.Drawing.Point(300, 87);
			this.GuitarWAVfilename2.Name = "GuitarWAVfilename2";
			this.GuitarWAVfilename2.ReadOnly = true;
			this.GuitarWAVfilename2.Size = new System.Drawing.Size(322, 20);
			this.GuitarWAVfilename2.TabIndex = 28;
			this.GuitarWAVfilename2.TabStop = false;
			this.GuitarWAVfilename2.WordWrap = false;
			// 
			// openPreviewWAV
			// 
			this.openPreviewWAV.Location = new System.Drawing.Point(12, 114);
			this.openPreviewWAV.Name = "openPreviewWAV";
			this.openPreviewWAV.Size = new System.Drawing.Size(157, 23);
			this.openPreviewWAV.TabIndex = 4;
			this.openPreviewWAV.Text = "Open Preview WAV File";
			this.openPreviewWAV.UseVisualStyleBackColor = true;
			this.openPreviewWAV.Click += new System.EventHandler(this.openPreviewWAV_Click);
			// 
			// PreviewWAVfilename
			// 
			this.PreviewWAVfilename.BackColor = System.Drawing.SystemColors.Control;
			this.PreviewWAVfilename.Location = new System.Drawing.Point(300, 116);
			this.PreviewWAVfilename.Name = "PreviewWAVfilename";
			this.PreviewWAVfilename.ReadOnly = true;
			this.PreviewWAVfilename.Size = new System.Drawing.Size(322, 20);
			this.PreviewWAVfilename.TabIndex = 30;
			this.PreviewWAVfilename.TabStop = false;
			this.PreviewWAVfilename.Visible = false;
			this.PreviewWAVfilename.WordWrap = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(168, 119);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(134, 13);
			this.label2.TabIndex = 31;
			this.label2.Text = "Preview WAV File Loaded:";
			// 
			// PreviewWAVfilename2
			// 
			this.PreviewWAVfilename2.BackColor = System.Drawing.SystemColors.Control;
			this.PreviewWAVfilename2.Location = new System.Drawing.Point(300, 116);
			this.PreviewWAVfilename2.Name = "PreviewWAVfilename2";
			this.PreviewWAVfilename2.ReadOnly = true;
			this.PreviewWAVfilename2.Size = new System.Drawing.Size(322, 20);
			this.PreviewWAVfilename2.TabIndex = 32;
			this.PreviewWAVfilename2.TabStop = false;
			this.PreviewWAVfilename2.WordWrap = false;
			// 
			// openRhythmWAV
			// 
			this.openRhythmWAV.Location = new System.Drawing.Point(12, 143);
			this.openRhythmWAV.Name = "openRhythmWAV";
			this.openRhythmWAV.Size = new System.Drawing.Size(157, 23);
			this.openRhythmWAV.TabIndex = 5;
			this.openRhythmWAV.Text = "Open Rhythm WAV File";
			this.openRhythmWAV.UseVisualStyleBackColor = true;
			this.openRhythmWAV.Click += new System.EventHandler(this.openRhythmWAV_Click);
			// 
			// RhythmWAVfilename
			// 
			this.RhythmWAVfilename.BackColor = System.Drawing.SystemColors.Control;
			this.RhythmWAVfilename.Location = new System.Drawing.Point(300, 145);
			this.RhythmWAVfilename.Name = "RhythmWAVfilename";
			this.RhythmWAVfilename.ReadOnly = true;
			this.RhythmWAVfilename.Size = new System.Drawing.Size(322, 20);
			this.RhythmWAVfilename.TabIndex = 34;
			this.RhythmWAVfilename.TabStop = false;
			this.RhythmWAVfilename.Visible = false;
			this.RhythmWAVfilename.WordWrap = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(170, 148);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(132, 13);
			this.label3.TabIndex = 35;
			this.label3.Text = "Rhythm WAV File Loaded:";
			// 
			// RhythmWAVfilename2
			// 
			this.RhythmWAVfilename2.BackColor = System.Drawing.SystemColors.Control;
			this.RhythmWAVfilename2.Location = new System.Drawing.Point(300, 145);
			this.RhythmWAVfilename2.Name = "RhythmWAVfilename2";
			this.RhythmWAVfilename2.ReadOnly = true;
			this.RhythmWAVfilename2.Size = new System.Drawing.Size(322, 20);
			this.RhythmWAVfilename2.TabIndex = 36;
			this.RhythmWAVfilename2.TabStop = false;
			this.RhythmWAVfilename2.WordWrap = false;
			// 
			// openSongWAV
			// 
			this.openSongWAV.Location = new System.Drawing.Point(12, 172);
			this.openSongWAV.Name = "openSongWAV";
			this.openSongWAV.Size = new System.Drawing.Size(157, 23);
			this.openSongWAV.TabIndex = 6;
			this.openSongWAV.Text = "Open Song WAV File";
			this.openSongWAV.UseVisualStyleBackColor = true;
			this.openSongWAV.Click += new System.EventHandler(this.openSongWAV_Click);
			// 
			// SongWAVfilename
			// 
			this.SongWAVfilename.BackColor = System.Drawing.SystemColors.Control;
			this.SongWAVfilename.Location = new System.Drawing.Point(300, 174);
			this.SongWAVfilename.Name = "SongWAVfilename";
			this.SongWAVfilename.ReadOnly = true;
			this.SongWAVfilename.Size = new System.Drawing.Size(322, 20);
			this.SongWAVfilename.TabIndex = 38;
			this.SongWAVfilename.TabStop = false;
			this.SongWAVfilename.Visible = false;
			this.SongWAVfilename.WordWrap = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(181, 177);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(121, 13);
			this.label4.TabIndex = 39;
			this.label4.Text = "Song WAV File Loaded:";
			// 
			// SongWAVfilename2
			// 
			this.SongWAVfilename2.BackColor = System.Drawing.SystemColors.Control;
			this.SongWAVfilename2.Location = new System.Drawing.Point(300, 174);
			this.SongWAVfilename2.Name = "SongWAVfilename2";
			this.SongWAVfilename2.ReadOnly = true;
			this.SongWAVfilename2.Size = new System.Drawing.Size(322, 20);
			this.SongWAVfilename2.TabIndex = 40;
			this.SongWAVfilename2.TabStop = false;
			this.SongWAVfilename2.WordWrap = false;
			// 
			// xmaQuality
			// 
			this.xmaQuality.Location = new System.Drawing.Point(300, 232);
			this.xmaQuality.Mask = "00";
			this.xmaQuality.Name = "xmaQuality";
			this.xmaQuality.PromptChar = ' ';
			this.xmaQuality.Size = new System.Drawing.Size(322, 20);
			this.xmaQuality.TabIndex = 7;
			this.xmaQuality.Text = "60";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(234, 235);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 13);
			this.label5.TabIndex = 43;
			this.label5.Text = "XMA Quality:";
			// 
			// GuitarWAVfilename3
			// 
			this.GuitarWAVfilename3.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarWAVfilename3.Location = new System.Drawing.Point(300, 87);
			this.GuitarWAVfilename3.Name = "GuitarWAVfilename3";
			this.GuitarWAVfilename3.ReadOnly = true;
			this.GuitarWAVfilename3.Size = new System.Drawing.Size(320, 20);
			this.GuitarWAVfilename3.TabIndex = 44;
			this.GuitarWAVfilename3.TabStop = false;
			this.GuitarWAVfilename3.Visible = false;
			this.GuitarWAVfilename3.WordWrap = false;
			// 
			// PreviewWAVfilename3
			// 
			this.PreviewWAVfilename3.BackColor = System.Drawing.SystemColors.Control;
			this.PreviewWAVfilename3.Location = new System.Drawing.Point(300, 116);
			this.PreviewWAVfilename3.Name = "PreviewWAVfilename3";
			this.PreviewWAVfilename3.ReadOnly = true;
			this.PreviewWAVfilename3.Size = new System.Drawing.Size(320, 20);
			this.PreviewWAVfilename3.TabIndex = 45;
			this.PreviewWAVfilename3.TabStop = false;
			this.PreviewWAVfilename3.Visible = false;
			this.PreviewWAVfilename3.WordWrap = false;
			// 
			// RhythmWAVfilename3
			// 
			this.RhythmWAVfilename3.BackColor = System.Drawing.SystemColors.Control;
			this.RhythmWAVfilename3.Location = new System.Drawing.Point(300, 145);
			this.RhythmWAVfilename3.Name = "RhythmWAVfilename3";
			this.RhythmWAVfilename3.ReadOnly = true;
			this.RhythmWAVfilename3.Size = new System.Drawing.Size(320, 20);
			this.RhythmWAVfilename3.TabIndex = 46;
			this.RhythmWAVfilename3.TabStop = false;
			this.RhythmWAVfilename3.Visible = false;
			this.RhythmWAVfilename3.WordWrap = false;
			// 
			// SongWAVfilename3
			// 
			this.SongWAVfilename3.BackColor = System.Drawing.SystemColors.Control;
			this.SongWAVfilename3.Location = new System.Drawing.Point(300, 174);
			this.SongWAVfilename3.Name = "SongWAVfilename3";
			this.SongWAVfilename3.ReadOnly = true;
			this.SongWAVfilename3.Size = new System.Drawing.Size(320, 20);
			this.SongWAVfilename3.TabIndex = 47;
			this.SongWAVfilename3.TabStop = false;
			this.SongWAVfilename3.Visible = false;
			this.SongWAVfilename3.WordWrap = false;
			// 
			// FSBXENdirectory
			// 
			this.FSBXENdirectory.BackColor = System.Drawing.SystemColors.Control;
			this.FSBXENdirectory.Location = new System.Drawing.Point(300, 29);
			this.FSBXENdirectory.Name = "FSBXENdirectory";
			this.FSBXENdirectory.ReadOnly = true;
			this.FSBXENdirectory.Size = new System.Drawing.Size(322, 20);
			this.FSBXENdirectory.TabIndex = 52;
			this.FSBXENdirectory.TabStop = false;
			this.FSBXENdirectory.Visible = false;
			this.FSBXENdirectory.WordWrap = false;
			// 
			// FSBXENfilename3
			// 
			this.FSBXENfilename3.BackColor = System.Drawing.SystemColors.Control;
			this.FSBXENfilename3.Location = new System.Drawing.Point(300, 29);
			this.FSBXENfilename3.Name = "FSBXENfilename3";
			this.FSBXENfilename3.ReadOnly = true;
			this.FSBXENfilename3.Size = new System.Drawing.Size(322, 20);
			this.FSBXENfilename3.TabIndex = 53;
			this.FSBXENfilename3.TabStop = false;
			this.FSBXENfilename3.Visible = false;
			this.FSBXENfilename3.WordWrap = false;
			// 
			// ProgressBar
			// 
			this.ProgressBar.Location = new System.Drawing.Point(12, 437);
			this.ProgressBar.Name = "ProgressBar";
			this.ProgressBar.Size = new System.Drawing.Size(610, 10);
			this.ProgressBar.TabIndex = 56;
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// TutorialLink
			// 
			this.TutorialLink.AutoSize = true;
			this.TutorialLink.Location = new System.Drawing.Point(33, 340);
			this.TutorialLink.Name = "TutorialLink";
			this.TutorialLink.Size = new System.Drawing.Size(114, 13);
			this.TutorialLink.TabIndex = 12;
			this.TutorialLink.TabStop = true;
			this.TutorialLink.Text = "Tutorial on ScoreHero!";
			this.TutorialLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TutorialLink_LinkClicked);
			// 
			// DecryptExtractFSBXEN
			// 
			this.DecryptExtractFSBXEN.Location = new System.Drawing.Point(12, 56);
			this.DecryptExtractFSBXEN.Name = "DecryptExtractFSBXEN";
			this.DecryptExtractFSBXEN.Size = new System.Drawing.Size(157, 23);
			this.DecryptExtractFSBXEN.TabIndex = 2;
			this.DecryptExtractFSBXEN.Text = "Decrypt/Extract FSB.XEN File";
			this.DecryptExtractFSBXEN.UseVisualStyleBackColor = true;
			this.DecryptExtractFSBXEN.Click += new System.EventHandler(this.DecryptExtractFSBXEN_Click);
			// 
			// SaveEncryptFSBXEN
			// 
			this.SaveEncryptFSBXEN.Location = new System.Drawing.Point(12, 259);
			this.SaveEncryptFSBXEN.Name = "SaveEncryptFSBXEN";
			this.SaveEncryptFSBXEN.Size = new System.Drawing.Size(157, 23);
			this.SaveEncryptFSBXEN.TabIndex = 9;
			this.SaveEncryptFSBXEN.Text = "Save/Encrypt FSB.XEN File";
			this.SaveEncryptFSBXEN.UseVisualStyleBackColor = true;
			this.SaveEncryptFSBXEN.Click += new System.EventHandler(this.SaveEncryptFSBXEN_Click);
			// 
			// DeleteCustomWAVFiles
			// 
			this.DeleteCustomWAVFiles.AutoSize = true;
			this.DeleteCustomWAVFiles.Checked = true;
			this.DeleteCustomWAVFiles.CheckState = System.Windows.Forms.CheckState.Checked;
			this.DeleteCustomWAVFiles.Location = new System.Drawing.Point(300, 60);
			this.DeleteCustomWAVFiles.Name = "DeleteCustomWAVFiles";
			this.DeleteCustomWAVFiles.Size = new System.Drawing.Size(147, 17);
			this.DeleteCustomWAVFiles.TabIndex = 11;
			this.DeleteCustomWAVFiles.Text = "Delete Custom WAV Files";
			this.DeleteCustomWAVFiles.UseVisualStyleBackColor = true;
			// 
			// debugBox
			// 
			this.debugBox.BackColor = System.Drawing.SystemColors.Window;
			this.debugBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.debugBox.Location = new System.Drawing.Point(175, 258);
			this.debugBox.MaxLength = 100000;
			this.debugBox.Multiline = true;
			this.debugBox.Name = "debugBox";
			this.debugBox.ReadOnly = true;
			this.debugBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.debugBox.ShortcutsEnabled = false;
			this.debugBox.Size = new System.Drawing.Size(447, 173);
			this.debugBox.TabIndex = 59;
			this.debugBox.TabStop = false;
			// 
			// GuitarLengthOffsetDEC
			// 
			this.GuitarLengthOffsetDEC.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarLengthOffsetDEC.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.GuitarLengthOffsetDEC.Location = new System.Drawing.Point(175, 359);
			this.GuitarLengthOffsetDEC.MaxLength = 100000;
			this.GuitarLengthOffsetDEC.Name = "GuitarLengthOffsetDEC";
			this.GuitarLengthOffsetDEC.ReadOnly = true;
			this.GuitarLengthOffsetDEC.Size = new System.Drawing.Size(107, 20);
			this.GuitarLengthOffsetDEC.TabIndex = 60;
			this.GuitarLengthOffsetDEC.TabStop = false;
			this.GuitarLengthOffsetDEC.Visible = false;
			this.GuitarLengthOffsetDEC.WordWrap = false;
			// 
			// CreateCustomChartButton
			// 
			this.CreateCustomChartButton.Location = new System.Drawing.Point(12, 288);
			this.CreateCustomChartButton.Name = "CreateCustomChartButton";
			this.CreateCustomChartButton.Size = new System.Drawing.Size(157, 23);
			this.CreateCustomChartButton.TabIndex = 61;
			this.CreateCustomChartButton.Text = "Create Custom Chart";
			this.CreateCustomChartButton.UseVisualStyleBackColor = true;
			this.CreateCustomChartButton.Click += new System.EventHandler(this.CreateCustomChartButton_Click);
			// 
			// GuitarWAVDirectory
			// 
			this.GuitarWAVDirectory.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarWAVDirectory.Location = new System.Drawing.Point(300, 87);
			this.GuitarWAVDirectory.Name = "GuitarWAVDirectory";
			this.GuitarWAVDirectory.ReadOnly = true;
			this.GuitarWAVDirectory.Size = new System.Drawing.Size(322, 20);
			this.GuitarWAVDirectory.TabIndex = 62;
			this.GuitarWAVDirectory.TabStop = false;
			this.GuitarWAVDirectory.Visible = false;
			this.GuitarWAVDirectory.WordWrap = false;
			// 
			// PreviewWAVDirectory
			// 
			this.PreviewWAVDirectory.BackColor = System.Drawing.SystemColors.Control;
			this.PreviewWAVDirectory.Location = new System.Drawing.Point(300, 116);
			this.PreviewWAVDirectory.Name = "PreviewWAVDirectory";
			this.PreviewWAVDirectory.ReadOnly = true;
			this.PreviewWAVDirectory.Size = new System.Drawing.Size(322, 20);
			this.PreviewWAVDirectory.TabIndex = 63;
			this.PreviewWAVDirectory.TabStop = false;
			this.PreviewWAVDirectory.Visible = false;
			this.PreviewWAVDirectory.WordWrap = false;
			// 
			// RhythmWAVDirectory
			// 
			this.RhythmWAVDirectory.BackColor = System.Drawing.SystemColors.Control;
			this.RhythmWAVDirectory.Location = new System.Drawing.Point(300, 145);
			this.RhythmWAVDirectory.Name = "RhythmWAVDirectory";
			this.RhythmWAVDirectory.ReadOnly = true;
			this.RhythmWAVDirectory.Size = new System.Drawing.Size(322, 20);
			this.RhythmWAVDirectory.TabIndex = 64;
			this.RhythmWAVDirectory.TabStop = false;
			this.RhythmWAVDirectory.Visible = false;
			this.RhythmWAVDirectory.WordWrap = false;
			// 
			// SongWAVDirectory
			// 
			this.SongWAVDirectory.BackColor = System.Drawing.SystemColors.Control;
			this.SongWAVDirectory.Location = new System.Drawing.Point(300, 174);
			this.SongWAVDirectory.Name = "SongWAVDirectory";
			this.SongWAVDirectory.ReadOnly = true;
			this.SongWAVDirectory.Size = new System.Drawing.Size(322, 20);
			this.SongWAVDirectory.TabIndex = 65;
			this.SongWAVDirectory.TabStop = false;
			this.SongWAVDirectory.Visible = false;
			this.SongWAVDirectory.WordWrap = false;
			// 
			// FSBXENfilename4
			// 
			this.FSBXENfilename4.BackColor = System.Drawing.SystemColors.Control;
			this.FSBXENfilename4.Location = new System.Drawing.Point(300, 29);
			this.FSBXENfilename4.Name = "FSBXENfilename4";
			this.FSBXENfilename4.ReadOnly = true;
			this.FSBXENfilename4.Size = new System.Drawing.Size(322, 20);
			this.FSBXENfilename4.TabIndex = 66;
			this.FSBXENfilename4.TabStop = false;
			this.FSBXENfilename4.Visible = false;
			this.FSBXENfilename4.WordWrap = false;
			// 
			// OrigSongLengthSeconds
			// 
			this.OrigSongLengthSeconds.BackColor = System.Drawing.SystemColors.Control;
			this.OrigSongLengthSeconds.Location = new System.Drawing.Point(300, 203);
			this.OrigSongLengthSeconds.Name = "OrigSongLengthSeconds";
			this.OrigSongLengthSeconds.ReadOnly = true;
			this.OrigSongLengthSeconds.Size = new System.Drawing.Size(49, 20);
			this.OrigSongLengthSeconds.TabIndex = 67;
			this.OrigSongLengthSeconds.TabStop = false;
			this.OrigSongLengthSeconds.WordWrap = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(193, 206);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(109, 13);
			this.label6.TabIndex = 71;
			this.label6.Text = "Original Song Length:";
			// 
			// FindSongLengthbutton
			// 
			this.FindSongLengthbutton.Location = new System.Drawing.Point(12, 201);
			this.FindSongLengthbutton.Name = "FindSongLengthbutton";
			this.FindSongLengthbutton.Size = new System.Drawing.Size(157, 23);
			this.FindSongLengthbutton.TabIndex = 72;
			this.FindSongLengthbutton.Text = "Get Song Length (in seconds)";
			this.FindSongLengthbutton.UseVisualStyleBackColor = true;
			this.FindSongLengthbutton.Click += new System.EventHandler(this.FindSongLengthbutton_Click);
			// 
			// GuitarLengthHEX
			// 
			this.GuitarLengthHEX.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarLengthHEX.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.GuitarLengthHEX.Location = new System.Drawing.Point(288, 385);
			this.GuitarLengthHEX.MaxLength = 100000;
			this.GuitarLengthHEX.Name = "GuitarLengthHEX";
			this.GuitarLengthHEX.ReadOnly = true;
			this.GuitarLengthHEX.Size = new System.Drawing.Size(103, 20);
			this.GuitarLengthHEX.TabIndex = 73;
			this.GuitarLengthHEX.TabStop = false;
			this.GuitarLengthHEX.Visible = false;
			this.GuitarLengthHEX.WordWrap = false;
			// 
			// GuitarLengthHEXBack
			// 
			this.GuitarLengthHEXBack.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarLengthHEXBack.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.GuitarLengthHEXBack.Location = new System.Drawing.Point(397, 385);
			this.GuitarLengthHEXBack.MaxLength = 100000;
			this.GuitarLengthHEXBack.Name = "GuitarLengthHEXBack";
			this.GuitarLengthHEXBack.ReadOnly = true;
			this.GuitarLengthHEXBack.Size = new System.Drawing.Size(114, 20);
			this.GuitarLengthHEXBack.TabIndex = 74;
			this.GuitarLengthHEXBack.TabStop = false;
			this.GuitarLengthHEXBack.Visible = false;
			this.GuitarLengthHEXBack.WordWrap = false;
			// 
			// SampleRatetextBox
			// 
			this.SampleRatetextBox.BackColor = System.Drawing.SystemColors.Window;
			this.SampleRatetextBox.Location = new System.Drawing.Point(573, 203);
			this.SampleRatetextBox.Name = "SampleRatetextBox";
			this.SampleRatetextBox.ReadOnly = true;
			this.SampleRatetextBox.Size = new System.Drawing.Size(49, 20);
			this.SampleRatetextBox.TabIndex = 75;
			this.SampleRatetextBox.TabStop = false;
			this.SampleRatetextBox.Text = "44100";
			this.SampleRatetextBox.WordWrap = false;
			// 
			// GuitarLengthDECBack
			// 
			this.GuitarLengthDECBack.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarLengthDECBack.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.GuitarLengthDECBack.Location = new System.Drawing.Point(517, 385);
			this.GuitarLengthDECBack.MaxLength = 100000;
			this.GuitarLengthDECBack.Name = "GuitarLengthDECBack";
			this.GuitarLengthDECBack.ReadOnly = true;
			this.GuitarLengthDECBack.Size = new System.Drawing.Size(105, 20);
			this.GuitarLengthDECBack.TabIndex = 77;
			this.GuitarLengthDECBack.TabStop = false;
			this.GuitarLengthDECBack.Visible = false;
			this.GuitarLengthDECBack.WordWrap = false;
			// 
			// NewSongLengthSeconds
			// 
			this.NewSongLengthSeconds.BackColor = System.Drawing.SystemColors.Window;
			this.NewSongLengthSeconds.Location = new System.Drawing.Point(449, 203);
			this.NewSongLengthSeconds.Name = "NewSongLengthSeconds";
			this.NewSongLengthSeconds.Size = new System.Drawing.Size(49, 20);
			this.NewSongLengthSeconds.TabIndex = 78;
			this.NewSongLengthSeconds.TabStop = false;
			this.NewSongLengthSeconds.WordWrap = false;
			this.NewSongLengthSeconds.Leave += new System.EventHandler(this.NewSongLengthSeconds_Leave);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(355, 206);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 13);
			this.label7.TabIndex = 79;
			this.label7.Text = "New Song Length:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(504, 206);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(71, 13);
			this.label9.TabIndex = 80;
			this.label9.Text = "Sample Rate:";
			// 
			// GuitarWAVFileSizetextBox
			// 
			this.GuitarWAVFileSizetextBox.BackColor = System.Drawing.SystemColors.Control;
			this.GuitarWAVFileSizetextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.GuitarWAVFileSizetextBox.Location = new System.Drawing.Point(517, 359);
			this.GuitarWAVFileSizetextBox.MaxLength = 100000;
			this.GuitarWAVFileSizetextBox.Name = "GuitarWAVFileSizetextBox";
			this.GuitarWAVFileSizetextBox.ReadOnly = true;
			this.GuitarWAVFileSizetextBox.Size = new System.Drawing.Size(105, 20);
			this.GuitarWAVFileSizetextBox.TabIndex = 81;
			this.GuitarWAVFileSizetextBox.TabStop = false;
			this.GuitarWAVFileSizetextBox.Visible = false;
			this.GuitarWAVFileSizetextBox.WordWrap = false;
			// 
			// NewSongLengthDECBack
			// 
			this.NewSongLengthDECBack.BackColor = System.Drawing.SystemColors.Control;
			this.NewSongLengthDECBack.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.NewSongLengthDECBack.Location = new System.Drawing.Point(397, 359);
			this.NewSongLengthDECBack.MaxLength = 100000;
			this.NewSongLengthDECBack.Name = "NewSongLengthDECBack";
			this.NewSongLengthDECBack.ReadOnly = true;
			this.NewSongLengthDECBack.Size = new System.Drawing.Size(114, 20);
			this.NewSongLengthDECBack.TabIndex = 82;
			this.NewSongLengthDECBack.TabStop = false;
			this.NewSongLengthDECBack.Visible = false;
			this.NewSongLengthDECBack.WordWrap = false;
			// 
			// NewSongLengthHEXBack
			// 
			this.NewSongLengthHEXBack.BackColor = System.Drawing.SystemColors.Control;
			this.NewSongLengthHEXBack.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.NewSongLengthHEXBack.Location = new System.Drawing.Point(288, 411);
			this.NewSongLengthHEXBack.MaxLength = 100000;
			this.NewSongLengthHEXBack.Name = "NewSongLengthHEXBack";
			this.NewSongLengthHEXBack.ReadOnly = true;
			this.NewSongLengthHEXBack.Size = new System.Drawing.Size(103, 20);
			this.NewSongLengthHEXBack.TabIndex = 83;
			this.NewSongLengthHEXBack.TabStop = false;
			this.NewSongLengthHEXBack.Visible = false;
			this.NewSongLengthHEXBack.WordWrap = false;
			// 
			// NewSongLengthHEX
			// 
			this.NewSongLengthHEX.BackColor = System.Drawing.SystemColors.Control;
			this.NewSongLengthHEX.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.NewSongLengthHEX.Location = new System.Drawing.Point(288, 359);
			this.NewSongLengthHEX.MaxLength = 100000;
			this.NewSongLengthHEX.Name = "NewSongLengthHEX";
			this.NewSongLengthHEX.ReadOnly = true;
			this.NewSongLengthHEX.Size = new System.Drawing.Size(103, 20);
			this.NewSongLengthHEX.TabIndex = 84;
			this.NewSongLengthHEX.TabStop = false;
			this.NewSongLengthHEX.Visible = false;
			this.NewSongLengthHEX.WordWrap = false;
			// 
			// RhythmLengthOffsetDEC
			// 
			this.RhythmLengthOffsetDEC.BackColor = System.Drawing.SystemColors.Control;
			this.RhythmLengthOffsetDEC.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.RhythmLengthOffsetDEC.Location = new System.Drawing.Point(175, 385);
			this.RhythmLengthOffsetDEC.MaxLength = 100000;
			this.RhythmLengthOffsetDEC.Name = "RhythmLengthOffsetDEC";
			this.RhythmLengthOffsetDEC.ReadOnly = true;
			this.RhythmLengthOffsetDEC.Size = new System.Drawing.Size(107, 20);
			this.RhythmLengthOffsetDEC.TabIndex = 85;
			this.RhythmLengthOffsetDEC.TabStop = false;
			this.RhythmLengthOffsetDEC.Visible = false;
			this.RhythmLengthOffsetDEC.WordWrap = false;
			// 
			// SongLengthOffsetDEC
			// 
			this.SongLengthOffsetDEC.BackColor = System.Drawing.SystemColors.Control;
			this.SongLengthOffsetDEC.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.SongLengthOffsetDEC.Location = new System.Drawing.Point(175, 411);
			this.SongLengthOffsetDEC.MaxLength = 100000;
			this.SongLengthOffsetDEC.Name = "SongLengthOffsetDEC";
			this.SongLengthOffsetDEC.ReadOnly = true;
			this.SongLengthOffsetDEC.Size = new System.Drawing.Size(107, 20);
			this.SongLengthOffsetDEC.TabIndex = 86;
			this.SongLengthOffsetDEC.TabStop = false;
			this.SongLengthOffsetDEC.Visible = false;
			this.SongLengthOffsetDEC.WordWrap = false;
			// 
			// SongLengthHEXtextbox
			// 
			this.SongLengthHEXtextbox.BackColor = System.Drawing.SystemColors.Control;
			this.SongLengthHEXtextbox.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.SongLengthHEXtextbox.Location = new System.Drawing.Point(517, 411);
			this.SongLengthHEXtextbox.MaxLength = 100000;
			this.SongLengthHEXtextbox.Name = "SongLengthHEXtextbox";
			this.SongLengthHEXtextbox.ReadOnly = true;
			this.SongLengthHEXtextbox.Size = new System.Drawing.Size(105, 20);
			this.SongLengthHEXtextbox.TabIndex = 87;
			this.SongLengthHEXtextbox.TabStop = false;
			this.SongLengthHEXtextbox.Visible = false;
			this.SongLengthHEXtextbox.WordWrap = false;
			// 
			// RhythmLengthHEXtextbox
			// 
			this.RhythmLengthHEXtextbox.BackColor = System.Drawing.SystemColors.Control;
			this.RhythmLengthHEXtextbox.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.RhythmLengthHEXtextbox.Location = new System.Drawing.Point(397, 411);
			this.RhythmLengthHEXtextbox.MaxLength = 100000;
			this.RhythmLengthHEXtextbox.Name = "RhythmLengthHEXtextbox";
			this.RhythmLengthHEXtextbox.ReadOnly = true;
			this.RhythmLengthHEXtextbox.Size = new System.Drawing.Size(114, 20);
			this.RhythmLengthHEXtextbox.TabIndex = 88;
			this.RhythmLengthHEXtextbox.TabStop = false;
			this.RhythmLengthHEXtextbox.Visible = false;
			this.RhythmLengthHEXtextbox.WordWrap = false;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(634, 453);
			this.Controls.Add(this.debugBox);
			this.Controls.Add(this.NewSongLengthSeconds);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.SampleRatetextBox);
			this.Controls.Add(this.FindSongLengthbutton);
			this.Controls.Add(this.OrigSongLengthSeconds);
			this.Controls.Add(this.FSBXENfilename2);
			this.Controls.Add(this.CreateCustomChartButton);
			this.Controls.Add(this.DeleteCustomWAVFiles);
			this.Controls.Add(this.SaveEncryptFSBXEN);
			this.Controls.Add(this.DecryptExtractFSBXEN);
			this.Controls.Add(this.openSongWAV);
			this.Controls.Add(this.openRhythmWAV);
			this.Controls.Add(this.openPreviewWAV);
			this.Controls.Add(this.openGuitarWAV);
			this.Controls.Add(this.EncodeWAV2XMA);
			this.Controls.Add(this.openFSBXEN);
			this.Controls.Add(this.TutorialLink);
			this.Controls.Add(this.ProgressBar);
			this.Controls.Add(this.xmaQuality);
			this.Controls.Add(this.SongWAVfilename2);
			this.Controls.Add(this.RhythmWAVfilename2);
			this.Controls.Add(this.PreviewWAVfilename2);
			this.Controls.Add(this.GuitarWAVfilename2);
			this.Controls.Add(this.FSBXENfilename);
			this.Controls.Add(this.menuStrip);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.GuitarWAVfilename3);
			this.Controls.Add(this.PreviewWAVfilename3);
			this.Controls.Add(this.RhythmWAVfilename3);
			this.Controls.Add(this.SongWAVfilename3);
			this.Controls.Add(this.FSBXENfilename3);
			this.Controls.Add(this.FSBXENdirectory);
			this.Controls.Add(this.GuitarWAVDirectory);
			this.Controls.Add(this.PreviewWAVDirectory);
			this.Controls.Add(this.RhythmWAVDirectory);
			this.Controls.Add(this.SongWAVDirectory);
			this.Controls.Add(this.FSBXENfilename4);
			this.Controls.Add(this.GuitarWAVfilename);
			this.Controls.Add(this.PreviewWAVfilename);
			this.Controls.Add(this.RhythmWAVfilename);
			this.Controls.Add(this.SongWAVfilename);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.RhythmLengthHEXtextbox);
			this.Controls.Add(this.SongLengthHEXtextbox);
			this.Controls.Add(this.SongLengthOffsetDEC);
			this.Controls.Add(this.RhythmLengthOffsetDEC);
			this.Controls.Add(this.NewSongLengthHEX);
			this.Controls.Add(this.NewSongLengthDECBack);
			this.Controls.Add(this.GuitarWAVFileSizetextBox);
			this.Controls.Add(this.GuitarLengthHEXBack);
			this.Controls.Add(this.GuitarLengthHEX);
			this.Controls.Add(this.GuitarLengthOffsetDEC);
			this.Controls.Add(this.NewSongLengthHEXBack);
			this.Controls.Add(this.GuitarLengthDECBack);
			this.Controls.Add(this.SongLengthHEX);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(640, 480);
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "Form1";
			this.Text = "GH3 360 Custom FSB.XEN File Creator v3.420";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
