/*
 * Checks the main window's start-up state and the About dialog by running the real message loop
 * and acting from Application.Idle.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GH3_360.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void ProgramStartsTheMainWindowWithOnlyOpenEnabled()
		{
			string[] enabled = null;
			EventHandler idle = null;
			// Idle fires once the loop is running with the window shown; the handler unhooks
			// itself, records the texts of the enabled buttons and closes the window so Run
			// returns.
			idle = (sender, e) =>
			{
				Application.Idle -= idle;
				Form main = Application.OpenForms[0];
				enabled = main.Controls.OfType<Button>().Where(button => button.Enabled).Select(button => button.Text).ToArray();
				main.Close();
			};
			Application.Idle += idle;

			typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

			Assert.Equal(new[] { "Open Original FSB.XEN File" }, enabled);
		}

		[Fact]
		public void HelpAboutShowsNameAndVersionAndOKCloses()
		{
			string[] labels = null;
			About shown = null;
			EventHandler idle = null;
			// The About box is modal, so the click blocks; Idle keeps polling until the box is
			// open, then presses its OK.
			idle = (sender, e) =>
			{
				shown = Application.OpenForms.OfType<About>().FirstOrDefault();
				if (shown == null)
					return;
				Application.Idle -= idle;
				labels = shown.Controls.OfType<Label>().Select(label => label.Text).ToArray();
				shown.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
			};

			using (Form1 form = new Form1())
			{
				form.Show();
				Application.Idle += idle;
				Song.Click(form, "aboutToolStripMenuItem_Click");
			}

			Assert.Equal(new[] { "GH3 360 Custom FSB.XEN File Creator v3.420", "by SampleModder" }, labels);
			Assert.True(shown.IsDisposed);
		}
	}
}
