/*
 * Starts the application with a MainForm built from this study's data module, twelve pages and
 * their tab titles.
 */
namespace Lormebex.EKGDorosly {

using System;
using System.Windows.Forms;

using Lormebex.Echo;

public class Program {
	[STAThread]
	public static void Main() {
		Application.Run(UtworzOkno());
	}

	public static MainForm UtworzOkno() {
		// Titles and pages pair by index, and the pages are not in numeric order (Page11 and
		// Page12 come third and fourth).
		return new MainForm(new EKGDoroslyDataModule(),
			new string[] {"Pacjent", "Lewa komora", "Czynność LK", "Wall motion", "Zastawka mitralna", "Zastawka aortalna",
				"Lewy przedsionek", "Prawa komora", "Zastawka trójdzielna", "Zastawka płucna", "Naczynia", "Osierdzie"},
			new Control[] {new Page1(), new Page2(), new Page11(), new Page12(), new Page3(), new Page4(),
				new Page5(), new Page6(), new Page7(), new Page8(), new Page9(), new Page10()});
	}
}
}
