/*
 * Runs each tool dialog's action handler on a temporary file and checks the tool's output by
 * parsing the WAV or MIDI bytes it wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GH3_360.Tests
{
	public class ToolDialogTests
	{
		[Fact]
		public void ConvertXMAtoWAVWritesTheWAVBesideIt()
		{
			string folder = Song.NewFolder();
			File.WriteAllBytes(folder + "/slowride_guitar.xma", Song.Wav(44100, 3));

			using (ConvertXMAtoWAV dialog = new ConvertXMAtoWAV())
			{
				Song.Set(dialog, "XMAfilename", folder + "/slowride_guitar.xma");
				Song.Set(dialog, "XMAfilename2", "slowride_guitar.xma");
				Song.Click(dialog, "ConvertXMA2WAV_Click");

				Assert.EndsWith("Done Converting XMA to WAV!" + Environment.NewLine, Song.Get<TextBox>(dialog, "debugBox").Text);
			}
			byte[] wav = File.ReadAllBytes(folder + "/slowride_guitar.wav");
			// Walks the RIFF chunks from offset 12, past the RIFF header and WAVE tag, skipping 8
			// bytes of id and size plus each chunk's size until the data chunk.
			int position = 12;
			while (Encoding.ASCII.GetString(wav, position, 4) != "data")
				position += 8 + BitConverter.ToInt32(wav, position + 4);
			// 44100 stereo 16-bit frames of 4 bytes each give a data size of 176400.
			Assert.Equal(44100 * 4, BitConverter.ToInt32(wav, position + 4));
			Directory.Delete(folder, true);
		}

		[Fact]
		public void CreateCustomChartWritesTheTempoAndNotesToMIDI()
		{
			string folder = Song.NewFolder();
			File.WriteAllText(folder + "/slowride.chart",
				"[Song]\n{\n  Resolution = 192\n}\n[SyncTrack]\n{\n  0 = TS 4\n  0 = B 120000\n}\n" +
				"[EasySingle]\n{\n  192 = N 0 0\n  384 = N 2 96\n  384 = S 2 384\n}\n" +
				"[ExpertSingle]\n{\n  192 = N 4 48\n  288 = N 7 0\n}\n");

			using (CreateCustomChart dialog = new CreateCustomChart())
			{
				Song.Set(dialog, "Chartfilename", folder + "/slowride.chart");
				Song.Set(dialog, "Chartfilename2", "slowride.chart");
				Song.Click(dialog, "CreateChart_Click");

				Assert.EndsWith("Done Creating Custom Chart!" + Environment.NewLine, Song.Get<TextBox>(dialog, "debugBox").Text);
			}
			List<string> events = MidiEvents(File.ReadAllBytes(folder + "/slowride.mid"));
			// The expected events are a tempo track with 500000 microseconds per quarter note (120
			// beats a minute), then a guitar track. For example, Easy N 0 at 192 with length 0
			// expects note 60 on at 192 and off at 193, and Expert N 4 48 expects note 100 from
			// 192 to 240.
			Assert.Equal(new[] {
				"0 tempo 500000", "0 end",
				"0 name PART GUITAR", "192 on 60", "192 on 100", "193 off 60", "240 off 100",
				"384 on 62", "384 on 116", "480 off 62", "768 off 116", "768 end" }, events);
			Directory.Delete(folder, true);
		}

		// The events of a standard MIDI file, track after track, as "tick kind value".
		static List<string> MidiEvents(byte[] mid)
		{
			List<string> events = new List<string>();
			// Bytes 12 and 13 of the header chunk hold the division, which must match the chart's
			// Resolution of 192.
			Assert.Equal(192, mid[12] << 8 | mid[13]);
			int position = 14;
			while (position < mid.Length)
			{
				// A chunk ends after its 8-byte id and length field plus the big-endian length
				// stored in bytes 4 to 7.
				int end = position + 8 + (mid[position + 4] << 24 | mid[position + 5] << 16 | mid[position + 6] << 8 | mid[position + 7]);
				position += 8;
				int tick = 0;
				while (position < end)
				{
					tick += VariableLength(mid, ref position);
					int status = mid[position++];
					if (status == 0xFF)
					{
						int type = mid[position++];
						int length = VariableLength(mid, ref position);
						if (type == 0x51)
							events.Add(tick + " tempo " + (mid[position] << 16 | mid[position + 1] << 8 | mid[position + 2]));
						else if (type == 0x03)
							events.Add(tick + " name " + Encoding.ASCII.GetString(mid, position, length));
						else if (type == 0x2F)
							events.Add(tick + " end");
						position += length;
					}
					else
					{
						// Status 0x90 is note-on; any other non-meta status is logged as off, and
						// the note and velocity bytes are skipped.
						events.Add(tick + (status == 0x90 ? " on " : " off ") + mid[position]);
						position += 2;
					}
				}
			}
			return events;
		}

		/// <summary>
		/// Reads a MIDI variable-length number, 7 bits per byte with the high bit marking more to
		/// come, e.g. 0x81 0x40 gives 1 &lt;&lt; 7 | 0x40 = 192.
		/// </summary>
		static int VariableLength(byte[] data, ref int position)
		{
			int value = 0;
			while ((data[position] & 0x80) != 0)
				value = value << 7 | data[position++] & 0x7F;
			return value << 7 | data[position++];
		}
	}
}
