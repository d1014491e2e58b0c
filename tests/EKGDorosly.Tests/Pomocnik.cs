/*
 * Test helpers that find a page of a given type in a MainForm, check a radio or check box by its
 * label, and print a Render to in-memory page images. The assembly attribute runs test collections
 * one at a time.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lormebex.Echo;
using Lormebex.Printing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lormebex.EKGDorosly.Testy
{
	static class Pomocnik
	{
		public static T Strona<T>(MainForm okno) where T : Control
		{
			foreach (TabPage zakladka in okno.Strony.TabPages)
				if (zakladka.Controls[0] is T)
					return (T)zakladka.Controls[0];
			throw new ArgumentException(typeof(T).Name);
		}

		public static void Wybierz(Control box, string tekst)
		{
			foreach (Control control in box.Controls)
			{
				// Only direct children of box are searched, and the first control whose Text
				// matches is checked. No match throws ArgumentException carrying the text.
				if (control.Text != tekst)
					continue;
				if (control is RadioButton)
					((RadioButton)control).Checked = true;
				else
					((CheckBox)control).Checked = true;
				return;
			}
			throw new ArgumentException(tekst);
		}

		public static Bitmap[] Drukuj(Render render)
		{
			PreviewPrintController podglad = new PreviewPrintController();
			render.PrintController = podglad;
			render.Print();
			// PreviewPrintController keeps each printed page as an image, giving one bitmap per
			// page, in page order.
			return Array.ConvertAll(podglad.GetPreviewPageInfo(), strona => (Bitmap)strona.Image);
		}
	}
}
