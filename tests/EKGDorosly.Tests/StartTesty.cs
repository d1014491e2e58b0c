/*
 * Builds the main window through Program.UtworzOkno and checks the state of a freshly opened form,
 * that text typed on a page reaches the report, and that closing the print preview disposes both
 * the dialog and its document. Each test creates its own window.
 */
using System.Linq;
using System.Windows.Forms;
using Lormebex.Echo;
using Xunit;

namespace Lormebex.EKGDorosly.Testy
{
	public class StartTesty
	{
		[Fact]
		public void Start_OknoPokazujeDwanascieStronZWartosciamiInitialize()
		{
			MainForm okno = Program.UtworzOkno();

			Assert.Equal("Echokardiografia dorosłych", okno.Text);
			Assert.Equal(new[] {"Pacjent", "Lewa komora", "Czynność LK", "Wall motion", "Zastawka mitralna", "Zastawka aortalna",
				"Lewy przedsionek", "Prawa komora", "Zastawka trójdzielna", "Zastawka płucna", "Naczynia", "Osierdzie"},
				okno.Strony.TabPages.Cast<TabPage>().Select(zakladka => zakladka.Text).ToArray());
			// On start, Page4's first option is expected to be selected and the examiner combo
			// prefilled with the current user's signature.
			Assert.True(Pomocnik.Strona<Page4>(okno).radioButton1.Checked);
			Assert.Equal(User.Current.Podpis, Pomocnik.Strona<Page10>(okno).BadanieWykonalCombo.Text);
		}

		[Fact]
		public void Podglad_RaportPrzyciskuZawieraWpisanaWartosc()
		{
			MainForm okno = Program.UtworzOkno();
			Pomocnik.Strona<Page4>(okno).Komentarz.Text = "Zastawka dwupłatkowa";

			// The typed comment appears in the report followed by ". ", and printing that report
			// yields exactly one element.
			Assert.Contains("Zastawka dwupłatkowa. ", okno.Raport().ToString());
			Assert.Single(Pomocnik.Drukuj(okno.Raport()));
		}

		[Fact]
		public void Podglad_ZamknietyPodgladZwalniaOknoIDokument()
		{
			MainForm okno = Program.UtworzOkno();
			okno.Show();
			bool oknoZwolnione = false, dokumentZwolniony = false;
			// The timer is started before the click because its Tick handler runs only while a
			// message loop is pumping, such as the preview's; closing the preview from there is
			// what lets the click return.
			Timer zegar = new Timer();
			zegar.Tick += delegate {
				foreach (Form form in Application.OpenForms)
					if (form is PrintPreviewDialog) {
						zegar.Stop();
						form.Disposed += delegate { oknoZwolnione = true; };
						((PrintPreviewDialog)form).Document.Disposed += delegate { dokumentZwolniony = true; };
						form.Close();
						break;
					}
			};
			zegar.Start();
			okno.PodgladButton.PerformClick();
			okno.Dispose();

			Assert.True(oknoZwolnione);
			Assert.True(dokumentZwolniony);
		}
	}
}
