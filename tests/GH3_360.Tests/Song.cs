using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace GH3_360.Tests
{
	// A song folder as a user has it, and Form1's private parts reached as the program reaches them.
	static class Song
	{
		/// <summary>
		/// The order matters: the bank is built in this order, and the tests index parts by
		/// position, with preview at 1.
		/// </summary>
		public static readonly string[] Parts = { "guitar", "preview", "rhythm", "song" };

		public static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "gh3-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		// A RIFF WAV file: 44100 Hz, stereo, 16-bit, with the 44-byte header that Form1 counts on.
		public static byte[] Wav(int samples, short level)
		{
			// Each frame is 4 bytes (2 channels times 2 bytes), so the byte rate is 176400. For
			// 88200 samples the data is 352800 bytes, and the RIFF size is 36 more.
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(Encoding.ASCII.GetBytes("RIFF"));
			writer.Write(36 + samples * 4);
			writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
			writer.Write(16);
			writer.Write((short)1);
			writer.Write((short)2);
			writer.Write(44100);
			writer.Write(44100 * 4);
			writer.Write((short)4);
			writer.Write((short)16);
			writer.Write(Encoding.ASCII.GetBytes("data"));
			writer.Write(samples * 4);
			// There is one short per channel, so samples * 2 values are written. The level only
			// makes the files' contents differ.
			for (int i = 0; i < samples * 2; i++)
				writer.Write((short)(i % 100 * level));
			return stream.ToArray();
		}

		public static void RunTool(string tool, string arguments)
		{
			ProcessStartInfo start = new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + "Tools/" + tool, arguments);
			// The executable runs directly so ExitCode can be read. A nonzero exit fails the
			// calling test.
			start.UseShellExecute = false;
			using (Process process = Process.Start(start))
			{
				process.WaitForExit();
				Assert.Equal(0, process.ExitCode);
			}
		}

		// The original slowride.fsb.xen, 2 s a sample (88200 samples), built and encrypted with the tools,
		// and the user's four new WAVs of 3 s beside it.
		public static string Folder()
		{
			string folder = NewFolder();
			string build = NewFolder();
			StringBuilder list = new StringBuilder();
			foreach (string part in Parts)
			{
				// The original parts are WAV bytes under .xma names, 88200 frames each.
				File.WriteAllBytes(build + "/slowride_" + part + ".xma", Wav(88200, 1));
				File.WriteAllBytes(folder + "/slowride_" + part + ".wav", Wav(132300, 2));
				list.AppendLine(build + "/slowride_" + part + ".xma");
			}
			File.WriteAllText(build + "/list.txt", list.ToString());
			RunTool("fsbankexcl.exe", "-o \"" + build + "/slowride.fsb\" \"" + build + "/list.txt\" -p xbox360 -f xma -m s -q 60 -h -n");
			RunTool("SongFSBEncrypt.exe", "\"" + build + "/slowride.fsb\" \"" + folder + "/slowride.fsb.xen\"");
			Directory.Delete(build, true);
			return folder;
		}

		public static T Get<T>(object form, string field)
		{
			// GetField returns null for an unknown name, so a renamed field makes this throw
			// NullReferenceException.
			return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
		}

		public static void Set(object form, string field, string text)
		{
			Get<Control>(form, field).Text = text;
		}

		public static void Click(object form, string handler)
		{
			// Handlers get a null sender, so a handler reached this way must not use it.
			form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		// Clicks, closing each message box that the click shows, as a user's OK would; returns how many it showed.
		public static int ClickClosingMessages(object form, string handler)
		{
			List<Form> shown = new List<Form>();
			EventHandler idle = (sender, e) =>
			{
				// Only modal forms are closed, and each one only once, because a box that is
				// closing can still be open on a later Idle event.
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open.Modal && !shown.Contains(open)).ToArray())
				{
					shown.Add(box);
					box.Close();
				}
			};
			Application.Idle += idle;
			try
			{
				Click(form, handler);
			}
			finally
			{
				// The handler is unhooked in finally, so a throwing click doesn't leave later
				// tests' message boxes being closed.
				Application.Idle -= idle;
			}
			return shown.Count;
		}
	}
}
