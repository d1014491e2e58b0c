/*
 * Collects text runs, each with the font set by the last Font call, plus margin markers, and wraps
 * them into lines and pages at print time. Layout happens once per print job, on its first page,
 * using that page's Graphics and margin bounds, and later pages reuse it. ToString returns the raw
 * text without layout.
 */
namespace Lormebex.Printing {

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Text.RegularExpressions;

public class Render: PrintDocument {
	public static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 10f);
	public static readonly Font DefaultBoldFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
	public static readonly Font DefaultUnderlineFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Underline);
	private static readonly StringFormat FORMAT = new StringFormat(StringFormat.GenericTypographic);

	private enum Rodzaj { Tekst, Margines, BezMarginesu }

	private class Element {
		public Rodzaj Rodzaj;
		public string Tekst;
		public Font Czcionka;
		public float X, Y;
	}

	private List<Element> elementy = new List<Element>();
	private List<List<Element>> strony;
	private int strona;
	private Font czcionka = DefaultFont;

	static Render() {
		// Without this flag, measuring "word " would leave out the space, and the next word would
		// overlap it.
		FORMAT.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
	}

	public void Write(string tekst) {
		this.Dodaj(Rodzaj.Tekst, tekst);
	}

	public void Font(Font font) {
		this.czcionka = font;
	}

	public void NewLine() {
		this.Dodaj(Rodzaj.Tekst, "\n");
	}

	public void SetMargin() {
		this.Dodaj(Rodzaj.Margines, "");
	}

	public void ResetMargin() {
		this.Dodaj(Rodzaj.BezMarginesu, "");
	}

	private void Dodaj(Rodzaj rodzaj, string tekst) {
		Element element = new Element();
		element.Rodzaj = rodzaj;
		element.Tekst = tekst;
		element.Czcionka = this.czcionka;
		this.elementy.Add(element);
	}

	public override string ToString() {
		StringBuilder tekst = new StringBuilder();
		foreach (Element element in this.elementy)
			tekst.Append(element.Tekst);
		return tekst.ToString();
	}

	protected override void OnBeginPrint(PrintEventArgs e) {
		// Forces a fresh layout for each print job.
		this.strony = null;
		this.strona = 0;
		base.OnBeginPrint(e);
	}

	protected override void OnPrintPage(PrintPageEventArgs e) {
		base.OnPrintPage(e);
		if (this.strony == null)
			this.strony = this.Rozloz(e.Graphics, e.MarginBounds);
		// Under Mono, when printing rather than previewing, the transform is reset and scaled by
		// 0.72 before drawing.
		if (!base.PrintController.IsPreview && Type.GetType("Mono.Runtime") != null) {
			e.Graphics.ResetTransform();
			e.Graphics.ScaleTransform(0.72f, 0.72f);
		}
		foreach (Element element in this.strony[this.strona])
			e.Graphics.DrawString(element.Tekst, element.Czcionka, Brushes.Black, element.X, element.Y, FORMAT);
		this.strona++;
		e.HasMorePages = this.strona < this.strony.Count;
	}

	private List<List<Element>> Rozloz(Graphics g, Rectangle obszar) {
		List<List<Element>> wynik = new List<List<Element>>();
		List<Element> biezaca = new List<Element>();
		wynik.Add(biezaca);
		// Every line uses DefaultFont's height whatever fonts the runs use. poczatek is the x
		// where the current word began and slowo is the index of its first element, so a word
		// split across font changes moves as one.
		float wysokosc = DefaultFont.GetHeight(g), x = 0, y = 0, margines = 0, poczatek = 0;
		int slowo = 0;
		foreach (Element element in this.elementy) {
			if (element.Rodzaj == Rodzaj.Margines)
				margines = x;
			if (element.Rodzaj == Rodzaj.BezMarginesu)
				margines = 0;
			// Each token is a newline, a word with its trailing spaces, or a run of spaces; the
			// empty margin markers yield no tokens.
			foreach (Match czesc in Regex.Matches(element.Tekst, "\n|[^ \n]+ *| +")) {
				bool nowaLinia = czesc.Value == "\n";
				if (nowaLinia) {
					// A newline moves nothing and sets x back to the margin, so after SetMargin
					// later lines stay indented at the x where the marker was added.
					poczatek = x;
					slowo = biezaca.Count;
				}
				// A word wraps when it would pass the right edge, unless it already starts at the
				// margin, so an over-long word stays where it is. Example: width 100, margin 0, x
				// at 40 after "aaa ", and "bbbbbb" 70 wide would end at 110, so it moves to the
				// next line at x 0.
				if (nowaLinia || (poczatek > margines && x + g.MeasureString(czesc.Value.TrimEnd(' '), element.Czcionka, PointF.Empty, FORMAT).Width > obszar.Width)) {
					List<Element> przeniesione = biezaca.GetRange(slowo, biezaca.Count - slowo);
					biezaca.RemoveRange(slowo, przeniesione.Count);
					y += wysokosc;
					if (y + wysokosc > obszar.Height) {
						biezaca = new List<Element>();
						wynik.Add(biezaca);
						y = 0;
					}
					slowo = biezaca.Count;
					foreach (Element przeniesiony in przeniesione) {
						przeniesiony.X -= poczatek - margines;
						przeniesiony.Y = obszar.Top + y;
						biezaca.Add(przeniesiony);
					}
					x -= poczatek - margines;
					poczatek = margines;
					if (nowaLinia)
						continue;
				}
				Element napis = new Element();
				napis.Tekst = czesc.Value;
				napis.Czcionka = element.Czcionka;
				napis.X = obszar.Left + x;
				napis.Y = obszar.Top + y;
				biezaca.Add(napis);
				x += g.MeasureString(czesc.Value, element.Czcionka, PointF.Empty, FORMAT).Width;
				if (czesc.Value.EndsWith(" ")) {
					poczatek = x;
					slowo = biezaca.Count;
				}
			}
		}
		return wynik;
	}
}
}
