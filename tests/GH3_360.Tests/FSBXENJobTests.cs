/*
 * Drives Form1's private handlers in the order a user clicks them, against a song folder built
 * fresh for each test and deleted afterwards. The helpers chain, so Encode runs GetSongLength,
 * which runs DecryptExtract. Each helper sets the form's text fields as the open dialogs would,
 * then invokes the handler by name. The tests then check the files left in the folder and which
 * buttons are enabled.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GH3_360.Tests
{
	// The main window's jobs, step by step, as a user runs them on slowride.fsb.xen.
	public class FSBXENJobTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance per test, so each test gets its own folder and form; Dispose
		/// removes the folder recursively.
		/// </summary>
		readonly string folder = Song.Folder();
		readonly Form1 form = new Form1();

		public FSBXENJobTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			Directory.Delete(folder, true);
		}

		string[] Files()
		{
			// Names are sorted so they can be compared with the expected arrays in a fixed order.
			return Directory.GetFileSystemEntries(folder).Select(Path.GetFileName).OrderBy(name => name).ToArray();
		}

		// Step 1, with the file as the open dialog gives it.
		void DecryptExtract()
		{
			Song.Set(form, "FSBXENfilename", folder + "/slowride.fsb.xen");
			Song.Set(form, "FSBXENfilename2", "slowride.fsb.xen");
			Song.Set(form, "FSBXENfilename3", "slowride.fsb");
			Song.Set(form, "FSBXENfilename4", "slowride");
			Song.Set(form, "FSBXENdirectory", folder);
			Song.Click(form, "DecryptExtractFSBXEN_Click");
		}

		// Step 2, with the four WAVs as the open dialogs give them.
		void GetSongLength()
		{
			DecryptExtract();
			foreach (string part in Song.Parts)
			{
				// Turns a part into a field prefix, e.g. "guitar" gives "GuitarWAV", so
				// GuitarWAVfilename, GuitarWAVfilename2 and the rest are set.
				string prefix = char.ToUpper(part[0]) + part.Substring(1) + "WAV";
				Song.Set(form, prefix + "filename", folder + "/slowride_" + part + ".wav");
				Song.Set(form, prefix + "filename2", "slowride_" + part + ".wav");
				Song.Set(form, prefix + "filename3", "slowride_" + part);
				Song.Set(form, prefix + "Directory", folder);
			}
			Song.Click(form, "FindSongLengthbutton_Click");
		}

		void Encode()
		{
			GetSongLength();
			Song.Click(form, "EncodeWAV2XMA_Click");
		}

		bool Enabled(string button)
		{
			return Song.Get<Button>(form, button).Enabled;
		}

		[Fact]
		public void DecryptExtractLeavesTheOriginalAndTheTemplate()
		{
			DecryptExtract();

			Assert.Equal(new[] { "slowride_guitar.wav", "slowride_original.fsb.xen", "slowride_preview.wav", "slowride_rhythm.wav", "slowride_song.wav", "template.dat" }, Files());
			Assert.True(Enabled("openGuitarWAV") && Enabled("openPreviewWAV") && Enabled("openRhythmWAV") && Enabled("openSongWAV"));
		}

		[Fact]
		public void GetSongLengthReadsTheBankAndTheGuitarWAV()
		{
			GetSongLength();

			// Song.Folder builds the bank from 88200-sample parts and the new WAVs from 132300
			// samples, so at 44100 Hz the lengths are 2 and 3 seconds.
			Assert.Equal("2", Song.Get<TextBox>(form, "OrigSongLengthSeconds").Text);
			Assert.Equal("3", Song.Get<TextBox>(form, "NewSongLengthSeconds").Text);
			Assert.True(Enabled("EncodeWAV2XMA"));
		}

		[Fact]
		public void EncodeLeavesTheXMAFilesAndDeletesTheWAVs()
		{
			byte[] guitar = File.ReadAllBytes(folder + "/slowride_guitar.wav");

			Encode();

			Assert.Equal(new[] { "slowride_guitar.xma", "slowride_original.fsb.xen", "slowride_preview.xma", "slowride_rhythm.xma", "slowride_song.xma", "template.dat" }, Files());
			Assert.Equal(guitar, File.ReadAllBytes(folder + "/slowride_guitar.xma"));
			Assert.True(Enabled("SaveEncryptFSBXEN"));
		}

		[Fact]
		public void EncodeKeepsTheWAVsAndStopsWhenTheEncoderFails()
		{
			// Overwriting the preview WAV with text that is not a WAV makes the encoder fail; the
			// test expects exactly one message box and every WAV left in place.
			File.WriteAllText(folder + "/slowride_preview.wav", "ID3 an MP3 file named .wav");
			GetSongLength();

			Assert.Equal(1, Song.ClickClosingMessages(form, "EncodeWAV2XMA_Click"));

			Assert.Equal(new[] { "slowride_guitar.wav", "slowride_original.fsb.xen", "slowride_preview.wav", "slowride_rhythm.wav", "slowride_song.wav", "template.dat" }, Files());
			Assert.DoesNotContain("Done Encoding", Song.Get<TextBox>(form, "debugBox").Text);
			Assert.False(Enabled("SaveEncryptFSBXEN"));
			Assert.True(Enabled("EncodeWAV2XMA"));
		}

		[Fact]
		public void EncodeMovesTheWAVsToBackupWhenDeleteIsUnchecked()
		{
			// With the box unchecked, the WAVs are expected in a backup subfolder rather than
			// deleted.
			Song.Get<CheckBox>(form, "DeleteCustomWAVFiles").Checked = false;

			Encode();

			Assert.Equal(new[] { "slowride_guitar.wav", "slowride_preview.wav", "slowride_rhythm.wav", "slowride_song.wav" },
				Directory.GetFiles(folder + "/backup").Select(Path.GetFileName).OrderBy(name => name).ToArray());
			Assert.True(File.Exists(folder + "/slowride_song.xma"));
		}

		[Fact]
		public void SaveEncryptWritesTheTypedLengthIntoTheNewBank()
		{
			byte[][] wavs = Song.Parts.Select(part => File.ReadAllBytes(folder + "/slowride_" + part + ".wav")).ToArray();
			Song.Set(form, "NewSongLengthSeconds", "4");

			Encode();
			Song.Click(form, "SaveEncryptFSBXEN_Click");

			Assert.Equal(new[] { "slowride.fsb.xen", "slowride_original.fsb.xen" }, Files());
			Song.RunTool("SongFSBDecrypt.exe", "\"" + folder + "/slowride.fsb.xen\" \"" + folder + "/decrypted.fsb\"");
			byte[] bank = File.ReadAllBytes(folder + "/decrypted.fsb");
			// The decrypted bank is read with sample headers from offset 48, 80 bytes each, so the
			// data of four samples starts at 48 + 320 = 368. Each header holds the sample count at
			// +32 and the data size at +36.
			int data = 48 + 4 * 80;
			for (int i = 0; i < 4; i++)
			{
				int sample = 48 + i * 80;
				// The preview keeps its 88200 samples; the others expect the typed 4 seconds, 4 ×
				// 44100 = 176400.
				Assert.Equal(i == 1 ? 88200 : 4 * 44100, BitConverter.ToInt32(bank, sample + 32));
				int size = BitConverter.ToInt32(bank, sample + 36);
				Assert.Equal(wavs[i], bank.Skip(data).Take(size).ToArray());
				data += size;
			}
			// The sample data are expected back to back, ending exactly at the end of the bank.
			Assert.Equal(data, bank.Length);
			Assert.True(Enabled("CreateCustomChartButton"));
		}

		[Fact]
		public void SaveEncryptKeepsTheEncodedFilesWhenTheRebuildFails()
		{
			Encode();
			// Removing one encoded file makes the rebuild fail, after which the remaining files
			// and the enabled Save button are expected to stay.
			File.Delete(folder + "/slowride_song.xma");

			Assert.Equal(1, Song.ClickClosingMessages(form, "SaveEncryptFSBXEN_Click"));

			Assert.Equal(new[] { "slowride_guitar.xma", "slowride_original.fsb.xen", "slowride_preview.xma", "slowride_rhythm.xma", "template.dat" }, Files());
			Assert.True(Enabled("SaveEncryptFSBXEN"));
			Assert.False(Enabled("CreateCustomChartButton"));
		}
	}
}
