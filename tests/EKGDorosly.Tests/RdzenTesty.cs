/*
 * xUnit tests of the report text built from a full MainForm, the data module's radio positions,
 * check-box bit masks and empty values, and phrase lookup in Strings. They also cover
 * NumericTextBox parsing and how Render wraps and pages printed text. xUnit creates a new class
 * instance for each test, so the modul field starts fresh every time.
 */
using System;
using System.Drawing;
using Lormebex.Common;
using Lormebex.Echo;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.EKGDorosly.Testy
{
	public class RdzenTesty
	{
		private readonly EKGDoroslyDataModule modul = new EKGDoroslyDataModule();

		[Fact]
		public void Pacjent_DaneOsoboweStojaPodTytulem()
		{
			MainForm okno = Program.UtworzOkno();
			Page1 page1 = Pomocnik.Strona<Page1>(okno);
			page1.Pacjent.Text = "Jan Kowalski";
			page1.DataBadania.Value = new DateTime(2026, 3, 5);
			page1.Wskazanie.Text = "duszność";
			page1.Wzrost.Text = "180";
			page1.Waga.Text = "80.5";
			page1.BSAText.Text = "2.01";

			// Values typed into Page1 pass through Raport, which runs GetData on every page and
			// then FillRender. The report must begin exactly with these lines, including the
			// no-break space before cm and no space before m².
			Assert.StartsWith("WYNIK BADANIA ECHOKARDIOGRAFICZNEGO DOROSŁYCH\nPacjent: Jan Kowalski. Data badania: 05.03.2026.\n" +
				"Wzrost: 180\u00A0cm. Waga: 80.5 kg. Powierzchnia ciała (BSA): 2.01m².\nWskazanie: duszność\n", okno.Raport().ToString());
		}

		[Fact]
		public void Radio_PozycjaWedlugTabIndexBezKontrolekInnychNizRadio()
		{
			Page11 page11 = new Page11();
			page11.UposlRadio.Checked = true;
			// With UposlRadio checked the panel reads 4. Writing 3 back checks radioButton10 and
			// clears UposlRadio.
			Assert.Equal(4, modul.GetRadioData(page11.CzynnoscPanel));

			modul["klucz"] = 3;
			modul.SetRadioData("klucz", page11.CzynnoscPanel);
			Assert.True(page11.radioButton10.Checked);
			Assert.False(page11.UposlRadio.Checked);
		}

		[Fact]
		public void CheckBox_BitWedlugTabIndexWObieStrony()
		{
			Page11 page11 = new Page11();
			page11.R1.Checked = true;
			page11.InnaCzynnoscCheck.Checked = true;
			// R1 and InnaCzynnoscCheck give 9 = 1|8, which is bits 0 and 3. Writing 6 = 2|4 back
			// sets R2 and R3 and clears the two boxes that were checked.
			Assert.Equal(9, modul.GetCheckBoxData(page11.UposledzonaPanel));

			modul["klucz"] = 6;
			modul.SetCheckBoxData("klucz", page11.UposledzonaPanel);
			Assert.Equal(new[] {false, true, true, false},
				new[] {page11.R1.Checked, page11.R2.Checked, page11.R3.Checked, page11.InnaCzynnoscCheck.Checked});
		}

		[Fact]
		public void EmptyVal_PustaWartoscKazdegoTypu()
		{
			modul["s"] = "";
			modul["i"] = 0;
			modul["d"] = 0.0;
			modul["b"] = false;
			modul["s1"] = "a";
			modul["i1"] = 2;
			modul["d1"] = 0.1;
			modul["b1"] = true;

			// Each type has its own empty value: "", 0, 0.0 or false. EmptyAll is true only when
			// every named key is empty, so one non-empty key makes it false.
			Assert.True(modul.EmptyAll("s", "i", "d", "b"));
			Assert.False(modul.EmptyAll("s", "i1"));
			foreach (string klucz in new[] {"s1", "i1", "d1", "b1"})
				Assert.False(modul.EmptyVal(klucz));
		}

		[Fact]
		public void Strings_PozycjaOdJednegoIKombinacjaBitow()
		{
			Assert.Equal("paradoksalny", Strings.GetString(2, Strings.EKGDorosly.LK_RUCH));
			Assert.Equal("badanie przezprzełykowe, badanie kontrolne za 6 miesięcy, konsultacja kardiologiczna",
				Strings.GetCombination(1 | 4 | 16, Strings.EKGDorosly.ZALECENIA));
			Assert.Equal("", Strings.GetCombination(0, Strings.EKGDorosly.ZALECENIA));
		}

		[Fact]
		public void DataMap_ZaburzeniaPage11TamIZPowrotem()
		{
			modul.Initialize();
			Page11 page11 = new Page11();
			page11.ZaburzeniePrzedniejCheck.Checked = true;
			Pomocnik.Wybierz(page11.ZaburzeniePrzedniejPanel, "poziomu podstawowego");
			page11.ZaburzenieDolnejCheck.Checked = true;
			page11.ZaburzenieDolnejRadio.Checked = true;
			page11.ZaburzenieDolnej.Text = "segmentu 4";
			modul.GetData(page11);
			// Ticking two check boxes stores 18 = 2|16 under ENABLED_ZABURZENIA_KEY. SetData on a
			// fresh Page11 must then restore the checks, the enabled panels, the radio choice and
			// the text, and leave the other boxes unchecked.
			Assert.Equal(2 | 16, modul.GetInt(EKGDoroslyDataModule.ENABLED_ZABURZENIA_KEY));

			Page11 nowa = new Page11();
			modul.SetData(nowa);
			Assert.True(nowa.ZaburzeniePrzedniejCheck.Checked && nowa.ZaburzeniePrzedniejPanel.Enabled);
			Assert.True(nowa.radioButton4.Checked);
			Assert.True(nowa.ZaburzenieDolnejRadio.Checked && nowa.ZaburzenieDolnej.Enabled);
			Assert.Equal("segmentu 4", nowa.ZaburzenieDolnej.Text);
			Assert.False(nowa.ZaburzenieMiedzyCheck.Checked);
		}

		[Fact]
		public void NumericTextBox_TekstNieLiczbaJestZaznaczonyICzytanyJakoZero()
		{
			NumericTextBox box = new NumericTextBox();
			box.AllowFloat = true;
			box.Text = "12,5";
			// A comma is rejected as the decimal separator: the box turns Tomato and reads 0. With
			// AllowFloat false, any decimal point is rejected the same way.
			Assert.Equal(Color.Tomato, box.BackColor);
			Assert.Equal(0.0, box.DoubleValue);
			box.Text = "12.5";
			Assert.Equal(SystemColors.Window, box.BackColor);
			Assert.Equal(12.5, box.DoubleValue);

			box.AllowFloat = false;
			box.Text = "7.5";
			Assert.Equal(Color.Tomato, box.BackColor);
			Assert.Equal(0, box.IntValue);
		}

		[Fact]
		public void Render_DlugiAkapitZawijaDoMarginesu()
		{
			Render render = new Render();
			render.Write("Wstęp: ");
			render.SetMargin();
			for (int i = 0; i < 80; i++)
				render.Write("słowo" + i + " ");
			Bitmap strona = Pomocnik.Drukuj(render)[0];
			Rectangle obszar = new Rectangle(100, 100, strona.Width - 200, strona.Height - 200);

			int linie = 0, lewa = int.MaxValue, prawa = 0;
			bool poprzedni = false;
			for (int y = obszar.Top; y < obszar.Top + 200; y++)
			{
				int min = int.MaxValue;
				for (int x = 0; x < strona.Width; x++)
				{
					Color piksel = strona.GetPixel(x, y);
					if (piksel.A < 128 || piksel.GetBrightness() >= 0.5f)
						continue;
					min = Math.Min(min, x);
					prawa = Math.Max(prawa, x);
				}
				if (min != int.MaxValue && !poprzedni && ++linie > 1)
					lewa = Math.Min(lewa, min);
				poprzedni = min != int.MaxValue;
			}
			Assert.True(linie > 1);
			// Wrapped lines must start more than 20 px inside the inset area, and no dark pixel
			// may pass its right edge.
			Assert.True(lewa > obszar.Left + 20);
			Assert.True(prawa <= obszar.Right);
		}

		[Fact]
		public void Render_DlugiRaportNaWieluStronachKrotkiNaJednej()
		{
			Render krotki = new Render();
			krotki.Write("Krótki raport.");
			Render dlugi = new Render();
			for (int i = 0; i < 150; i++)
			{
				dlugi.Write("Linia " + i);
				dlugi.NewLine();
			}

			Assert.Single(Pomocnik.Drukuj(krotki));
			Assert.True(Pomocnik.Drukuj(dlugi).Length > 1);
			// ToString gives the text with lines joined by \n, whatever the paging.
			Assert.StartsWith("Linia 0\nLinia 1\n", dlugi.ToString());
		}
	}
}
