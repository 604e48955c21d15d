/*
 * Fades a form out by lowering its opacity from 1.0 in 0.05 steps, about 20 in all, sleeping speed
 * milliseconds each time on the calling thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace GH3_360
{
	public static class FadeEffect
	{
		public static void MainFadeForm(Form form, int speed)
		{
			for (double opacity = 1.0; opacity > 0; opacity -= 0.05)
			{
				form.Opacity = opacity;
				Thread.Sleep(speed);
			}
			// The last value set in the loop is still above zero, so this completes the fade.
			form.Opacity = 0;
		}
	}
}
