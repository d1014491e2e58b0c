/*
 * Fills in the controls of each examination page, then checks the text that MainForm.Raport builds
 * from them. Most tests go through a window made for the test class instance, which xUnit creates
 * anew for every test, so no test sees another's input. Some tests instead create a page directly
 * to check values it computes itself: the maximum gradient from the peak velocity, and the
 * wall-motion sum, segment count and index. Values with units are expected to be joined by a
 * non-breaking space.
 */
using System.Reflection;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Echo;
using Xunit;

namespace Lormebex.EKGDorosly.Testy
{
	public class StronyTesty
	{
		/// <summary>
		/// A new window for every test, since xUnit builds a new StronyTesty instance for each test
		/// method.
		/// </summary>
		private readonly MainForm okno = Program.UtworzOkno();

		private T Strona<T>() where T : Control
		{
			return Pomocnik.Strona<T>(okno);
		}

		[Fact]
		public void Page2_LewaKomoraWRaporcie()
		{
			Page2 page2 = Strona<Page2>();
			Pomocnik.Wybierz(page2.WielkoscPanel, "inna");
			page2.InnaWielkosc.Text = "olbrzymia";
			page2.LVD.Text = "52.5";
			page2.EFTeicholz.Text = "40";
			Pomocnik.Wybierz(page2.EFPanel, "umiarkowanie obniżona");
			Pomocnik.Wybierz(page2.PrzerostPanel, "tak");
			page2.PrzerostCombo.SelectedIndex = 2;
			page2.ASP.Text = "72";
			Pomocnik.Wybierz(page2.AkcjaGroup, "miarowa");
			page2.Miarowa.Text = "70/min";
			Pomocnik.Wybierz(page2.AkcjaGroup, "migotanie przedsionków");
			Pomocnik.Wybierz(page2.AkcjaGroup, "inna");
			page2.InneAsp.Text = "trzepotanie";
			page2.MasaCheck.Checked = true;
			page2.Masa.Text = "110";

			// Choosing "inna" or "tak" and ticking MasaCheck is expected to enable the fields that
			// depend on them.
			Assert.True(page2.InnaWielkosc.Enabled && page2.PrzerostCombo.Enabled && page2.InneAsp.Enabled && page2.Masa.Enabled);
			string raport = okno.Raport().ToString();
			Assert.Contains("Wielkość: olbrzymia. Wymiar rozkurczowy (LVD): 52.5\u00A0mm.", raport);
			Assert.Contains("Frakcja wyrzutowa(EF): 40\u00A0% (metoda Teicholz'a), umiarkowanie obniżona. ", raport);
			// PrzerostCombo index 2 is expected to show up as "ogniskowy".
			Assert.Contains("Przerost_przegrody ogniskowy. ", raport);
			Assert.Contains("Masa lewej komory: 110\u00A0g/m². ", raport);
			Assert.Contains("Akcja serca (HR): 72\u00A0u/min. ", raport);
			// AkcjaGroup takes several choices at once: "miarowa" with its rate, atrial
			// fibrillation and the "inna" text are all listed, in that order, separated by commas.
			Assert.Contains("Częstość akcji serca: miarowa - 70/min, migotanie przedsionków, trzepotanie. ", raport);
		}

		[Fact]
		public void Page3_ZastawkaMitralnaWRaporcie()
		{
			Page3 page3 = Strona<Page3>();
			Pomocnik.Wybierz(page3.MorfologiaGroup, "inne");
			page3.InnaMorfologia.Text = "guzkowate";
			Pomocnik.Wybierz(page3.RuchomoscGroup, "ruch zgodny płatków");
			page3.PredkoscMaks.Text = "2";
			page3.EA.Text = "1.2";
			page3.ZwezenieCheck.Checked = true;
			Pomocnik.Wybierz(page3.ZwezeniePanel, "krytyczne");
			page3.WypadanieCheck.Checked = true;
			Pomocnik.Wybierz(page3.WypadaniePanel, "obu płatków");

			string raport = okno.Raport().ToString();
			Assert.Contains("Zastawka_mitralna \n   Płatki: morfologia: guzkowate. ruchomość: ruch zgodny płatków. ", raport);
			// The maximum gradient is four times the squared peak velocity: 2 gives 4 × 2² = 16
			// mmHg. The mean velocity was left empty and shows as 0.
			Assert.Contains("Prędkość: maksymalna 2\u00A0cm/s, średnia 0\u00A0cm/s. Gradient: maksymalny 16\u00A0mmHg, ", raport);
			Assert.Contains("Wskaźnik E:A 1.2. Zwężenie_zastawki: krytyczne. Wypadanie_płatków: obu płatków. ", raport);
		}

		[Fact]
		public void Page4_ZastawkaAortalnaWRaporcie()
		{
			Page4 page4 = Strona<Page4>();
			Pomocnik.Wybierz(page4.RuchomoscGroup, "inna");
			page4.InnaRuchomosc.Text = "sztywna";
			Pomocnik.Wybierz(page4.FalaZwrotnaGroup, "III stopnia");
			Pomocnik.Wybierz(page4.NiedomykalnoscGroup, "średnia");
			Pomocnik.Wybierz(page4.ZwezeniePanel, "tak");
			page4.Zwezenie.Text = "umiarkowane";

			Assert.Contains("ruchomość: sztywna. Fala zwrotna: III stopnia. Niedomykalność_zastawki średnia. Zwężenie_zastawki umiarkowane. ",
				okno.Raport().ToString());
		}

		[Fact]
		public void Page5_LewyPrzedsionekIAortaWRaporcie()
		{
			Page5 page5 = Strona<Page5>();
			Pomocnik.Wybierz(page5.WielkoscPanel, "znacznie powiększona");
			Pomocnik.Wybierz(page5.AortaGroup, "nieprawidłowy");
			page5.AortaNieprawidlowa.Text = "poszerzona";
			page5.Opuszka.Text = "30";
			page5.Luk.Text = "28";
			page5.ZylyCheck.Checked = true;
			Pomocnik.Wybierz(page5.ZylyGroup, "nieprawidłowy");
			page5.ZylyNieprawidlowe.Text = "turbulentny";
			page5.UjscieZylCheck.Checked = true;
			page5.UjscieZylPrawidlowe.Text = "typowe";

			string raport = okno.Raport().ToString();
			// In this expected text, "Wielkość" is followed directly by the value, with no colon.
			Assert.Contains("Wielkość znacznie powiększona. ", raport);
			Assert.Contains("Ujście żył płucnych: prawidłowe: typowe. Aorta - przepływ naczyniowy: nieprawidłowy: poszerzona. ", raport);
			Assert.Contains("Aorta - szerokość: opuszka 30\u00A0mm, łuk 28\u00A0mm. Żyły płucne - przepływ naczyniowy: nieprawidłowy: turbulentny. ", raport);

			// Before the descending aorta was filled in, the width line ended at the arch. A
			// filled value is appended after it.
			page5.Zstepujaca.Text = "25";
			Assert.Contains("łuk 28\u00A0mm, zstępująca 25\u00A0mm. Żyły", okno.Raport().ToString());
		}

		[Fact]
		public void Page6_PrawaKomoraWRaporcie()
		{
			Page6 page6 = Strona<Page6>();
			Pomocnik.Wybierz(page6.WielkoscGroup, "inna");
			page6.InnaWielkosc.Text = "hipoplastyczna";
			Pomocnik.Wybierz(page6.KurczliwoscGroup, "znacznie obniżona");
			page6.ZmniejszenieCheck.Checked = true;
			Pomocnik.Wybierz(page6.ZmniejszenieGroup, "koniuszka");
			Pomocnik.Wybierz(page6.PrzeciekPanel, "obecny");
			page6.QpQs.Text = "1.5";

			// "inna" is expected to be replaced in the report by the text typed into InnaWielkosc.
			Assert.Contains("Wielkość hipoplastyczna. Kurczliwość: znacznie obniżona. Zmniejszona_kurczliwość_w_zakresie: koniuszka. Przeciek: obecny. Qp/Qs: 1.5. ",
				okno.Raport().ToString());
		}

		[Fact]
		public void Page7_ZastawkaTrojdzielnaIPrawyPrzedsionekWRaporcie()
		{
			Page7 page7 = Strona<Page7>();
			Pomocnik.Wybierz(page7.RuchomoscGroup, "inna");
			page7.InnaRuchomosc.Text = "ograniczona w części";
			Pomocnik.Wybierz(page7.NadcisnieniePanel, "umiarkowane");
			page7.PredkoscMaks.Text = "3";
			Pomocnik.Wybierz(page7.ZwezeniePanel, "tak");
			page7.Zwezenie.Text = "łagodne";
			Pomocnik.Wybierz(page7.WielkoscPanel, "powiększona");

			string raport = okno.Raport().ToString();
			Assert.Contains("ruchomość: ograniczona w części. ", raport);
			Assert.Contains("Cechy nadciśnienia płucnego: umiarkowane. ", raport);
			// A velocity of 3 gives 4 × 3² = 36 mmHg, the same rule as on the mitral page.
			Assert.Contains("Gradient: maksymalny 36\u00A0mmHg, średni 0\u00A0mmHg. Zwężenie_zastawki łagodne. ", raport);
			Assert.Contains("Prawy przedsionek \n   Wielkość powiększona. ", raport);
		}

		[Fact]
		public void Page8_ZastawkaPlucnaWRaporcie()
		{
			Page8 page8 = Strona<Page8>();
			Pomocnik.Wybierz(page8.MorfologiaGroup, "inne");
			page8.InnaMorfologia.Text = "pogrubiałe brzegi";
			Pomocnik.Wybierz(page8.NiedomykalnoscGroup, "mała");
			page8.Srednica.Text = "22";
			Pomocnik.Wybierz(page8.ZwezeniePanel, "tak");
			page8.Zwezenie.Text = "zastawkowe";

			Assert.Contains("morfologia: pogrubiałe brzegi. ruchomość: prawidłowa. Fala zwrotna: nieobecna. Niedomykalność_zastawki mała. " +
				"Średnica pierścienia płucnego: 22\u00A0mm.. Zwężenie_zastawki zastawkowe. ", okno.Raport().ToString());
		}

		[Fact]
		public void Page9_NaczyniaWRaporcie()
		{
			Page9 page9 = Strona<Page9>();
			page9.TetnicaSzerokosc.Text = "25";
			Pomocnik.Wybierz(page9.TetnicaGroup, "nieprawidłowy");
			page9.TetnicaNieprawidlowa.Text = "przyspieszony";
			Pomocnik.Wybierz(page9.ZylaProznaGroup, "poszerzona bez zapadania na wdechu");

			string raport = okno.Raport().ToString();
			Assert.Contains("Tętnica płucna - przepływ naczyniowy: nieprawidłowy: przyspieszony. Tętnica płucna - szerokość: 25\u00A0mm. ", raport);
			Assert.Contains("Żyła główna dolna: poszerzona bez zapadania na wdechu. ", raport);
		}

		[Fact]
		public void Page10_OsierdzieWRaporcie()
		{
			Page10 page10 = Strona<Page10>();
			Pomocnik.Wybierz(page10.OsierdzieGroup, "duża ilość");
			Pomocnik.Wybierz(page10.DuzaIloscPanel, "bez zapadania");
			Pomocnik.Wybierz(page10.WcieciePanel, "obu jam prawych");
			page10.Lokalizacja.Text = "za lewą komorą";
			Pomocnik.Wybierz(page10.TkankaPanel, "tak");
			page10.BadanieWykonalCombo.Text = "dr Nowak";

			// A large amount of fluid is expected to enable the panels for the amount, the
			// indentation and the location.
			Assert.True(page10.DuzaIloscPanel.Enabled && page10.WcieciePanel.Enabled && page10.Lokalizacja.Enabled);
			string raport = okno.Raport().ToString();
			Assert.Contains("Płyn: duża ilość bez zapadania obu jam prawych. Lokalizacja płynu: za lewą komorą. Tkanka tłuszczowa okołosercowa.", raport);
			// The examiner's signature is expected to end the report.
			Assert.EndsWith("Badanie wykonał: dr Nowak", raport);
		}

		[Fact]
		public void Page11_CzynnoscLewejKomoryWRaporcie()
		{
			Page11 page11 = Strona<Page11>();
			page11.UposlRadio.Checked = true;
			page11.R1.Checked = true;
			page11.InnaCzynnoscCheck.Checked = true;
			page11.InnaCzynnosc.Text = "dyssynchronia";

			// With UposlRadio and R1 checked, the report is expected to name the condition as
			// "hypokineza", followed by the extra text typed in.
			Assert.Contains("Czynność mięśnia sercowego: upośledzona: hypokineza, dyssynchronia. ", okno.Raport().ToString());
		}

		[Fact]
		public void Page12_WallMotionWRaporcie()
		{
			Page12 page12 = Strona<Page12>();
			page12.WallCheck.Checked = true;
			// S5 is expected to be reported as segment 8, so a control's number is not its segment
			// number.
			page12.S1.Value = 2;
			page12.S5.Value = 3;

			string raport = okno.Raport().ToString();
			Assert.Contains("Ściana przednia: segment 1: 2 pkt, ", raport);
			Assert.Contains("segment 8: 3 pkt. ", raport);
			// Index = sum / counted segments: (2 + 3) / 2 = 2.5. Segments left at 0 are not
			// counted.
			Assert.Contains("Suma punktów w analizowanych segmentach: 5. Liczba analizowanych segmentów: 2. Wall Motion Score Index: 2.5. ", raport);
		}

		[Theory]
		[InlineData(typeof(Page3))]
		[InlineData(typeof(Page4))]
		[InlineData(typeof(Page7))]
		[InlineData(typeof(Page8))]
		public void GradientMaks_CzteryRazyKwadratPredkosci(System.Type typ)
		{
			// The pages are created without a window. Their gradient and velocity boxes are public
			// fields, so they are read by reflection, which lets one test cover all four pages.
			Control strona = (Control)System.Activator.CreateInstance(typ);
			NumericTextBox predkosc = (NumericTextBox)typ.GetField("PredkoscMaks").GetValue(strona);
			NumericTextBox gradient = (NumericTextBox)typ.GetField("GradientMaks").GetValue(strona);

			predkosc.Text = "1.25";
			// 4 × 1.25² = 4 × 1.5625 = 6.25.
			Assert.Equal("6.25", gradient.Text);
			predkosc.Text = "1,25";
			// Only a dot is read as the decimal separator: with a comma, the gradient drops to 0.
			Assert.Equal("0", gradient.Text);
			Assert.True(gradient.ReadOnly);
		}

		[Fact]
		public void Page12_SumaLiczbaIIndeksPrzyKazdejZmianie()
		{
			Page12 page12 = new Page12();
			page12.S1.Value = 1;
			page12.S9.Value = 2;
			page12.S17.Value = 1;
			// Each change recalculates everything: 1 + 2 + 1 = 4 over 3 segments gives 4 / 3 ≈
			// 1.33, rounded to two decimals.
			Assert.Equal(new[] {"4", "3", "1.33"}, new[] {page12.Suma.Text, page12.Liczba.Text, page12.Wall.Text});

			page12.S1.Value = 0;
			page12.S9.Value = 0;
			page12.S17.Value = 0;
			// With no segment scored, the sum and count show 0 and the index is left empty.
			Assert.Equal(new[] {"0", "0", ""}, new[] {page12.Suma.Text, page12.Liczba.Text, page12.Wall.Text});
		}

		[Fact]
		public void Page10_ZaleceniaZInnymi()
		{
			Page10 page10 = Strona<Page10>();
			Pomocnik.Wybierz(page10.ZaleceniaGroup, "badanie przezprzełykowe");
			Pomocnik.Wybierz(page10.ZaleceniaGroup, "badanie kontrolne za rok");
			Pomocnik.Wybierz(page10.ZaleceniaGroup, "inne");
			page10.InneZalecenia.Text = "RTG klatki piersiowej";

			// The chosen recommendations are joined with commas, "inne" is replaced by
			// InneZalecenia's text, and the line ends with a newline.
			Assert.Contains("Zalecenia diagnostyczne: badanie przezprzełykowe, badanie kontrolne za rok, RTG klatki piersiowej\n", okno.Raport().ToString());

			page10.checkBox1.Checked = false;
			page10.checkBox4.Checked = false;
			// Unchecking checkBox1 and checkBox4 drops the first two recommendations, so those
			// boxes are the options chosen above.
			Assert.Contains("Zalecenia diagnostyczne: RTG klatki piersiowej\n", okno.Raport().ToString());
		}

		[Fact]
		public void Page11_ZaburzeniaKurczliwosciWDwochScianach()
		{
			Page11 page11 = Strona<Page11>();
			page11.ZaburzeniePrzedniejCheck.Checked = true;
			Pomocnik.Wybierz(page11.ZaburzeniePrzedniejPanel, "poziomu środkowego");
			page11.ZaburzenieDolnejCheck.Checked = true;
			page11.ZaburzenieDolnejRadio.Checked = true;
			page11.ZaburzenieDolnej.Text = "segmentu 4";

			// Each wall gets its own sentence. The lower wall uses the text typed into
			// ZaburzenieDolnej, chosen through its radio button, instead of a fixed option.
			Assert.Contains("Zaburzenie_kurczliwości_w_zakresie ściany przedniej poziomu środkowego. " +
				"Zaburzenie_kurczliwości_w_zakresie ściany dolnej segmentu 4. ", okno.Raport().ToString());
		}
	}
}
