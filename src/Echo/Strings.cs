/*
 * Turns stored integer codes into report phrases. GetString maps a one-based position to an entry,
 * and GetCombination maps a bit mask to a comma-separated list of the entries whose bits are set.
 * The nested EKGDorosly class holds the phrase tables they index, so an entry's position is its
 * code, and reordering or inserting entries changes which phrase a given code yields.
 */
namespace Lormebex.Echo {

using System;
using System.Collections.Generic;

public class Strings {
	/// <summary>
	/// Position 1 is the first entry, so GetString(2, LK_RUCH) reads index 1 and returns
	/// "paradoksalny". A zero, negative or too-large position throws IndexOutOfRangeException.
	/// </summary>
	public static string GetString(int i, string[] a) {
		return a[i - 1];
	}

	/// <summary>
	/// Bit i selects a[i], in array order. Mask 21 (1|4|16) picks indices 0, 2 and 4. Bits at or
	/// above a.Length are ignored, and mask 0 gives an empty string.
	/// </summary>
	public static string GetCombination(int mask, string[] a) {
		List<string> wybrane = new List<string>();
		for (int i = 0; i < a.Length; i++) {
			if ((mask & (1 << i)) != 0)
				wybrane.Add(a[i]);
		}
		return string.Join(", ", wybrane.ToArray());
	}

	public class EKGDorosly {
		public static readonly string[] MORFOLOGIA = {"prawidłowe", "pogrubiałe", "zwłókniałe", "zwapniałe"};
		public static readonly string[] RUCHOMOSC = {"prawidłowa", "ograniczona", "brak ruchomości"};
		public static readonly string[] RUCHOMOSC_MITR = {"prawidłowa", "ograniczona", "brak ruchomości", "ruch zgodny płatków"};
		public static readonly string[] FALA = {"nieobecna", "I stopnia", "I/II stopnia", "II stopnia", "II/III stopnia", "III stopnia", "III/IV stopnia", "IV stopnia"};
		public static readonly string[] NIEDOMYKALNOSC = {"brak", "mała", "średnia", "duża"};
		/// <summary>
		/// Same texts, in the same order, as the WielkoscPanel radios on Page5.
		/// </summary>
		public static readonly string[] LK_WIELKOSC = {"prawidłowa", "powiększona", "znacznie powiększona"};
		public static readonly string[] LK_ROZKURCZ = {"prawidłowa", "nieznacznie pogrubiała", "pogrubiała", "znacznie pogrubiała", "ścieńczała"};
		public static readonly string[] LK_EF = {"prawidłowa", "nieznacznie obniżona", "umiarkowanie obniżona", "znacznie obniżona", "podwyższona"};
		public static readonly string[] LK_RUCH = {"prawidłowy", "paradoksalny", "hypokinetyczny"};
		public static readonly string[] LK_PRZEROST = {"symetryczny", "asymetryczny", "ogniskowy"};
		public static readonly string[] LK_RODZAJ_ASP = {"miarowa", "niemiarowa", "rytm zatokowy", "migotanie przedsionków", "inna"};
		public static readonly string[] LK_CZYNNOSC = {"prawidłowa", "uogólniona hypokineza", "uogólniona hyperkineza"};
		public static readonly string[] LK_ZAKRES = {"przegrody międzykomorowej", "ściany przedniej", "ściany tylnej", "ściany bocznej", "ściany dolnej"};
		public static readonly string[] LK_ZABURZENIA = {"wszystkich poziomów", "poziomu podstawowego", "poziomu środkowego", "poziomu koniuszkowego"};
		public static readonly string[] LP_WIELKOSC = {"prawidłowa", "powiększona", "znacznie powiększona"};
		/// <summary>
		/// Same array instance as LP_WIELKOSC, not a copy. readonly fixes only the reference, so
		/// changing an element changes both tables.
		/// </summary>
		public static readonly string[] PP_WIELKOSC = LP_WIELKOSC;
		public static readonly string[] PK_WIELKOSC = {"prawidłowa", "powiększona", "znacznie powiększona", "zmniejszona"};
		public static readonly string[] PK_KURCZLIWOSC = {"prawidłowa", "obniżona", "znacznie obniżona"};
		public static readonly string[] PK_ZMNIEJSZENIE_KURCZ = {"ściany wolnej", "koniuszka", "drogi odpływu"};
		public static readonly string[] PP_NADCISNIENIE = {"brak", "nieznaczne", "umiarkowane", "znaczne"};
		public static readonly string[] PP_ZYLA_PROZNA = {"prawidłowa", "poszerzona", "poszerzona bez zapadania na wdechu"};
		public static readonly string[] OSIERDZIE = {"nieobecny", "śladowa ilość", "mała ilość", "średnia ilość", "duża ilość"};
		public static readonly string[] WCIECIE = {"prawego przedsionka", "prawej komory", "obu jam prawych"};
		public static readonly string[] ZALECENIA = {"badanie przezprzełykowe", "echokardiografia obciążeniowa", "badanie kontrolne za 6 miesięcy", "badanie kontrolne za rok", "konsultacja kardiologiczna"};
	}
}
}
