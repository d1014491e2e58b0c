/*
 * Keeps the values of one adult echocardiography study in the keyed store inherited from
 * MainDataModule, moves them between that store and the form pages, and writes the printed report.
 * Initialize seeds each key used here with a typed default. GetData copies the matching page's
 * controls into the store and SetData copies them back, each after the base class has handled the
 * control. PoDanychOsobowych and FillRender read only the store, so page edits reach the report
 * after GetData has run for that page. Integer radio choices, check-box bit masks and free-text
 * fallbacks decide which report lines appear and which are underlined.
 */
using System;
using System.Drawing;

using Lormebex.Echo;
using Lormebex.Printing;
using System.Windows.Forms;

using System.Globalization;


namespace Lormebex.EKGDorosly
{
	/// <summary>
	/// Every value lives under one of the string keys declared below and is read and written
	/// through the inherited indexer and the typed getters. The key constants are therefore the
	/// only link between page controls, Initialize defaults and report lines. Two constants holding
	/// the same string would share one slot. Changing a string means values already held under the
	/// old string are no longer found under the new one.
	/// </summary>
	public class EKGDoroslyDataModule:MainDataModule
	{
		/// <summary>
		/// Sets only the inherited name. Value defaults are seeded in Initialize, not here.
		/// </summary>
		public EKGDoroslyDataModule()
		{
			this.name = "EKGDorosly";
		}
		/// <summary>
		/// Patient measures from Page1. Height and weight are stored as doubles and printed with
		/// "0.##". BSA is kept as the text shown on the page and printed unchanged by
		/// PoDanychOsobowych.
		/// </summary>
		public static readonly string WZROST_KEY = "wzrost";
		public static readonly string WAGA_KEY = "waga";
		public static readonly string BSA_KEY = "bsa";

		/// <summary>
		/// Indication text from Page1. FillRender writes its line only when EmptyVal reports the
		/// key not empty.
		/// </summary>
		public static readonly string WSKAZANIE_KEY = "wksazanie";

		/// <summary>
		/// Left-ventricle keys. Most are filled from Page2. The function, impairment,
		/// segment-disorder and comment keys come from Page11. Radio selections are stored as ints,
		/// measurements as doubles, and several values shown as page text (ejection volume,
		/// shortening fraction, cardiac output, mass) as the raw text of their fields.
		/// </summary>
		public static readonly string LK_WIELKOSC_KEY = "lk_wielk";
		public static readonly string LK_INNA_WIELKOSC_KEY = "lk_inna_wielk";
		public static readonly string LK_LVD_KEY = "lk_lvd";
		public static readonly string LK_LVS_KEY = "lk_lvs";
		public static readonly string LK_SKURCZ_KEY = "lk_skurcz";
		public static readonly string LK_ROZKURCZ_KEY = "lk_rozk";
		/// <summary>
		/// Choice of the septum description in diastole. In FillRender, 6 selects the
		/// LK_ROZKURCZ_INNY_KEY text instead of the LK_ROZKURCZ table entry.
		/// </summary>
		public static readonly string LK_ROZKURCZ_RODZ = "lk_rozk_rodz";
		public static readonly string LK_ROZKURCZ_INNY_KEY = "lk_rozk_inny";
		public static readonly string LK_TYLNA_SKURCZ_KEY = "lk_tyl_skurcz";
		public static readonly string LK_TYLNA_ROZKURCZ_KEY = "lk_tyl_rozk";
		public static readonly string LK_LVEDV_KEY = "lk_lvedv";
		public static readonly string LK_LVESV_KEY = "lk_lvesv";
		public static readonly string LK_WYRZUT_KEY = "lk_wyrzut";
		public static readonly string LK_ASP_KEY = "lk_asp";
		/// <summary>
		/// Bit mask from the AkcjaGroup check boxes. FillRender gives bit 1 and bit 2 their own
		/// rhythm text and maps bit 16 to the LK_ASP_INNA free text. Only the remaining bits are
		/// passed to Strings.GetCombination.
		/// </summary>
		public static readonly string LK_ASP_RODZAJ_KEY = "lk_asp_rodz";
		public static readonly string LK_ASP_INNA = "lk_asp_inna";
		public static readonly string LK_RZUT_KEY ="lk_rzut";
		/// <summary>
		/// Myocardial function choice from Page11. Value 4 prints "upośledzona" followed by the
		/// decoded LK_UPOSL_KEY mask instead of a table entry.
		/// </summary>
		public static readonly string LK_CZYNNOSC_KEY = "lk_czynnosc";
		/// <summary>
		/// Bit mask from UposledzonaPanel, read by FillRender only when LK_CZYNNOSC_KEY is 4. Bits
		/// 1, 2, 4 and 8 add hypokineza, akineza, dyskineza and the LK_INNA_CZYNNOSC_KEY text, in
		/// that order.
		/// </summary>
		public static readonly string LK_UPOSL_KEY = "lk_uposl";
		public static readonly string LK_INNA_CZYNNOSC_KEY = "lk_czynnosc_inn";
		/// <summary>
		/// Five pairs for segment contraction disorders. Slot n holds the radio choice and the free
		/// text that replaces the table entry when that choice is 5. A slot is printed only when
		/// bit 1&lt;&lt;n of ENABLED_ZABURZENIA_KEY is set: slot 0 by bit 1, slot 4 by bit 16.
		/// </summary>
		public static readonly string LK_ZABURZENIE_KEY_0 = "lk_zaburz_0";
		public static readonly string LK_INNE_ZABURZENIE_KEY_0 = "lk_zaburz_inn_0";
		public static readonly string LK_ZABURZENIE_KEY_1 = "lk_zaburz_1";
		public static readonly string LK_INNE_ZABURZENIE_KEY_1 = "lk_zaburz_inn_1";
		public static readonly string LK_ZABURZENIE_KEY_2 = "lk_zaburz_2";
		public static readonly string LK_INNE_ZABURZENIE_KEY_2 = "lk_zaburz_inn_2";
		public static readonly string LK_ZABURZENIE_KEY_3 = "lk_zaburz_3";
		public static readonly string LK_INNE_ZABURZENIE_KEY_3 = "lk_zaburz_inn_3";
		public static readonly string LK_ZABURZENIE_KEY_4 = "lk_zaburz_4";
		public static readonly string LK_INNE_ZABURZENIE_KEY_4 = "lk_zaburz_inn_4";
		public static readonly string LK_SIMPSON_KEY = "lk_simps";
		/// <summary>
		/// Teicholz ejection fraction and its method choice. The line is printed only when the
		/// value is not empty. Method choice 6 prints LK_TEICHOLZ_INNY_KEY instead of an LK_EF
		/// entry.
		/// </summary>
		public static readonly string LK_TEICHOLZ_KEY = "lk_teich";
		public static readonly string LK_TEICHOLZ_RODZAJ_KEY = "lk_teich_rodz";
		public static readonly string LK_TEICHOLZ_INNY_KEY = "lk_teich_inn";
		public static readonly string LK_FRAKCJA_KEY = "lk_frak";
		public static readonly string LK_RUCH_KEY = "lk_ruch";
		public static readonly string LK_RUCH_INNY_KEY = "lk_ruch_inny";
		/// <summary>
		/// Hypertrophy choice and kind. The kind is the zero-based SelectedIndex of PrzerostCombo
		/// and is printed only when LK_PRZEROST_KEY is 2.
		/// </summary>
		public static readonly string LK_PRZEROST_KEY = "lk_przer";
		public static readonly string LK_PRZEROST_RODZAJ_KEY = "lk_przer_rodz";

		public static readonly string LK_KOMENT_KEY = "lk_koment";

		/// <summary>
		/// Cardiac index and the two rhythm texts. The rhythm texts reach the report only through
		/// bits 1 and 2 of LK_ASP_RODZAJ_KEY.
		/// </summary>
		public static readonly string LK_WYRZUT_MIN_KEY = "lk_wyrzut_min";
		public static readonly string LK_MIAROWA_KEY = "lk_miarowa";
		public static readonly string LK_NIEMIAROWA_KEY = "lk_niemiarowa";

		/// <summary>
		/// Bit mask from the check box registered against the Page11 control itself in
		/// ZaburzeniaDataMap. Bits 1, 2, 4, 8 and 16 switch on the five disorder lines. The
		/// Initialize default 0 prints none.
		/// </summary>
		public static readonly string ENABLED_ZABURZENIA_KEY = "zaburz_enabled";
		public static readonly string LK_MASA_KEY = "lk_masa";
		/// <summary>
		/// Bool from MasaCheck. The LK_MASA_KEY text is printed only while it is true. The other
		/// _OB_ booleans below gate their report lines the same way.
		/// </summary>
		public static readonly string LK_MASA_OB_KEY = "lk_masa_ob";

		/// <summary>
		/// Mitral valve keys, all exchanged with Page3. The _MIN_ gradient and velocity keys are
		/// filled from the page's mean ("Sred") fields and printed as "średni"/"średnia".
		/// </summary>
		public static readonly string ZM_MORFOLOGIA_KEY = "zm_morf";
		public static readonly string ZM_INNA_MORFOLOGIA_KEY = "zm_morf_inn";

		public static readonly string ZM_RUCHOMOSC_KEY = "zm_ruch";
		public static readonly string ZM_INNA_RUCHOMOSC_KEY = "zm_ruch_inn";

		public static readonly string ZM_FALA_KEY = "zm_fala";
		public static readonly string ZM_NIEDOMYKALNOSC_KEY = "zm_niedomyk";

		public static readonly string ZM_DE_KEY = "zm_de";
		public static readonly string ZM_EF_KEY = "zm_ef";
		public static readonly string ZM_GRADIENT_MAX_KEY = "zm_grad_max";
		public static readonly string ZM_GRADIENT_MIN_KEY = "zm__grad_min";
		public static readonly string ZM_PREDKOSC_MAX_KEY = "zm_pred_max";
		public static readonly string ZM_PREDKOSC_MIN_KEY = "zm_pred_min";
		public static readonly string ZM_POLE_KEY = "zm_pole";
		public static readonly string ZM_ZWEZENIE_KEY = "zm_zwez";
		public static readonly string ZM_EA_KEY = "zm_ea";
		public static readonly string ZM_WYPADANIE_KEY = "zm_wypadanie";

		public static readonly string ZM_KOMENT_KEY = "zm_koment";
		public static readonly string ZM_WYPADANIE_OB_KEY = "zm_wypad_ob";
		public static readonly string ZM_ZWEZENIE_OB_KEY = "zm_zwez_ob";

		/// <summary>
		/// Aortic valve keys, exchanged with Page4. ZA_ZWEZENIE_TXT_KEY is printed only when
		/// ZA_ZWEZENIE_KEY is 1.
		/// </summary>
		public static readonly string ZA_MORFOLOGIA_KEY= "za_morf";
		public static readonly string ZA_INNA_MORFOLOGIA_KEY= "za_morf_inn";

		public static readonly string ZA_RUCHOMOSC_KEY = "za_ruch";
		public static readonly string ZA_INNA_RUCHOMOSC_KEY = "za_ruch_inn";

		public static readonly string ZA_FALA_KEY = "za_fala";
		public static readonly string ZA_NIEDOMYKALNOSC_KEY = "za_nideomyk";
		public static readonly string ZA_AORTA_KEY = "za_aorta";
		public static readonly string ZA_PIERSCIEN_KEY = "za_piersc";
		public static readonly string ZA_ZWEZENIE_KEY = "za_zwez";
		public static readonly string ZA_ZWEZENIE_TXT_KEY = "za_zwez_txt";
		public static readonly string ZA_SEPARACJA_KEY = "za_separ";
		public static readonly string ZA_GRADIENT_MAX_KEY = "za_grad_max";
		public static readonly string ZA_GRADIENT_MIN_KEY = "za_grad_min";
		public static readonly string ZA_PREDKOSC_MAX_KEY = "za_pred_max";
		public static readonly string ZA_PREDKOSC_MIN_KEY = "za_Pred_min";
		public static readonly string ZA_POLE_KEY = "za_pole";

		public static readonly string ZA_KOMENT_KEY = "za_koment";

		/// <summary>
		/// Left atrium, aorta and pulmonary-vein keys, exchanged with Page5. Each
		/// _PRAWIDLOWA/_NIEPRAWIDLOWA text pair holds separate notes for choice 1 and for the other
		/// choices. A note typed for one choice is kept but not printed after switching to the
		/// other.
		/// </summary>
		public static readonly string LP_WYMIAR_KEY = "lp_wymiar";
		public static readonly string LP_PODLUZNY_KEY = "lp_podl";
		public static readonly string LP_POPRZECZNY_KEY = "lp_poprz";
		public static readonly string LP_WIELKOSC_KEY = "lp_wielk";
		public static readonly string LP_NIEPRAWIDLOWOSCI_KEY = "lp_niepra";
		public static readonly string LP_AORTA_KEY = "lp_aort";
		public static readonly string LP_AORTA_PRAWIDLOWA_KEY = "lp_aort_pr";
		public static readonly string LP_AORTA_NIEPRAWIDLOWA_KEY = "lp_aort_niep";
		public static readonly string LP_ZYLY_KEY = "lp_zyly";
		public static readonly string LP_ZYLY_PRAWIDLOWE_KEY = "lp_zyly_pr";
		public static readonly string LP_ZYLY_NIEPRAWIDLOWE_KEY = "lp_zyly_niep";
		public static readonly string LP_OPUSZKA_KEY = "lp_opuszka";
		public static readonly string LP_USTEPUJACA_KEY = "lp_ustepujaca";
		public static readonly string LP_LUK_KEY = "lp_luk";
		public static readonly string LP_ZSTEPUJACA_KEY = "lp_zstepujaca";
		public static readonly string LP_UJSCIE_ZYL_KEY= "lp_ujscie_zyl";
		public static readonly string LP_UJSCIE_ZYL_PRAW_KEY = "lp_ujscie_praw";
		public static readonly string LP_UJSCIE_ZYL_NIEPRAW_KEY = "lp_ujscie_niepraw";

		/// <summary>
		/// Booleans that gate the pulmonary-vein flow line and the vein-inflow line in the report.
		/// </summary>
		public static readonly string LP_ZYLY_OB_KEY = "lp_zyly_ob";
		public static readonly string LP_UJSCIE_OB_KEY = "lp_ujscie_ob";

		/// <summary>
		/// Right ventricle keys, exchanged with Page6. PK_WIELKOSC_KEY uses 5 for the free-text
		/// PK_INNA_WIELKOSC_KEY.
		/// </summary>
		public static readonly string PK_RVD_KEY = "pk_rvd";
		public static readonly string PK_RVS_KEY = "pk_rvs";
		public static readonly string PK_WIELKOSC_KEY = "pk_wielk";
		public static readonly string PK_INNA_WIELKOSC_KEY = "pk_wielk_inn";
		public static readonly string PK_KURCZLIWOSC_KEY = "pk_kurcz";

		/// <summary>
		/// PK_ZMNIEJSZENIE_KEY is printed only while PK_ZMNIEJSZENIE_OB_KEY is true.
		/// </summary>
		public static readonly string PK_ZMNIEJSZENIE_OB_KEY = "pk_zmni_ob";
		public static readonly string PK_ZMNIEJSZENIE_KEY = "pk_zmni";

		public static readonly string PK_KOMENT_KEY = "pk_koment";

		/// <summary>
		/// PK_PRZECIEK is an int choice printed as absent for 1 and present for any other value.
		/// PK_QPQS is a double printed only when not empty.
		/// </summary>
		public static readonly string PK_PRZECIEK = "pk_przeciek";
		public static readonly string PK_QPQS = "pk_qpqs";

		/// <summary>
		/// Tricuspid valve keys, exchanged with Page7 together with part of the right-atrium keys
		/// below.
		/// </summary>
		public static readonly string ZT_MORFOLOGIA_KEY = "zt_morf";
		public static readonly string ZT_INNA_MORFOLOGIA_KEY = "zt_morf_inn";

		public static readonly string ZT_RUCHOMOSC_KEY = "zt_ruch";
		public static readonly string ZT_INNA_RUCHOMOSC_KEY = "zt_ruch_inn";

		public static readonly string ZT_FALA_KEY = "zt_fala";
		public static readonly string ZT_NIEDOMYKALNOSC_KEY = "zt_niedom";
		public static readonly string ZT_RVSP_KEY = "zt_rvsp";
		public static readonly string ZT_GRADIENT_MAX_KEY = "zt_grad_max";
		public static readonly string ZT_GRADIENT_MIN_KEY = "zt_grad_min";
		public static readonly string ZT_PREDKOSC_MAX_KEY = "zt_pred_max";
		public static readonly string ZT_PREDKOSC_MIN_KEY = "zt_pred_min";
		public static readonly string ZT_ZWEZENIE_KEY = "zt_zwez";
		public static readonly string ZT_ZWEZENIE_TXT_KEY = "zt_zwez_txt";
		public static readonly string ZT_KOMENT_KEY = "zt_koment";

		/// <summary>
		/// Pulmonary valve keys, exchanged with Page8. ZP_PIERSCIEN_KEY is filled from the page's
		/// Srednica field.
		/// </summary>
		public static readonly string ZP_MORFOLOGIA_KEY = "zp_morf";
		public static readonly string ZP_MORFOLOGIA_INNA_KEY = "zp_morf_inn";

		public static readonly string ZP_RUCHOMOSC_KEY = "zp_ruch";
		public static readonly string ZP_RUCHOMOSC_INNA_KEY = "zp_ruch_inn";

		public static readonly string ZP_FALA_KEY = "zp_fala";
		public static readonly string ZP_NIEDOMYKALNOSC_KEY = "zp_niedo";
		public static readonly string ZP_PIERSCIEN_KEY = "zp_piersc";
		public static readonly string ZP_ZWEZENIE_KEY = "zp_zwez";
		public static readonly string ZP_ZWEZENIE_TXT_KEY = "zp_zwez_txt";
		public static readonly string ZP_PIEN_KEY = "zp_pien";
		public static readonly string ZP_GRADIENT_MAX_KEY = "zp_grad_max";
		public static readonly string ZP_GRADIENT_MIN_KEY = "zp_grad_min";
		public static readonly string ZP_PREDKOSC_MAX_KEY = "zp_pred_max";
		public static readonly string ZP_PREDKOSC_MIN_KEY = "zp_pred_min";

		public static readonly string ZP_KOMENT_KEY = "zp_koment";

		/// <summary>
		/// Right atrium and great-vessel keys, split between two pages. PP_SZEROKOSC_TET_KEY, the
		/// artery and vein choices, their notes and PP_KOMENT_KEY go through Page9. The
		/// hypertension choice, the two four-chamber dimensions, the size and the abnormality text
		/// go through Page7.
		/// </summary>
		public static readonly string PP_SZEROKOSC_TET_KEY = "pp_szer_tet";
		public static readonly string PP_PODLUZNY_KEY ="pp_podluz";
		public static readonly string PP_POPRZECZNY_KEY ="pp_poprze";
		public static readonly string PP_WIELKOSC_KEY ="pp_wielk";
		public static readonly string PP_NADCISNIENIE_KEY ="pp_nadcisn";
		public static readonly string PP_NIEPRAWIDLOWOSCI_KEY ="pp_niepraw";
		public static readonly string PP_TETNICA_KEY ="pp_tet";
		public static readonly string PP_TETNICA_PRAWIDLOWA_KEY ="pp_tet_praw";
		public static readonly string PP_TETNICA_NIEPRAWIDLOWA_KEY ="pp_tet_niep";
		public static readonly string PP_ZYLA_GORNA_KEY ="pp_gorna";
		public static readonly string PP_ZYLA_GORNA_PRAWIDLOWA_KEY ="pp_gorna_praw";
		public static readonly string PP_ZYLA_GORNA_NIEPRAWIDLOWA_KEY ="pp_gorna_niep";
		public static readonly string PP_ZYLA_PROZNA_KEY ="pp_proz";
		public static readonly string PP_KOMENT_KEY ="pp_koment";

		/// <summary>
		/// Pericardium, recommendations, closing comment and examiner, exchanged with Page10.
		/// ZALECENIA_KEY is a check-box bit mask whose bit 32 stands for the INNE_ZALECENIA_KEY
		/// text.
		/// </summary>
		public static readonly string PLYN_KEY = "plyn";
		public static readonly string DUZA_ILOSC_KEY = "duza_ilosc";
		public static readonly string ZAPADANIE_KEY = "zapad";
		public static readonly string LOKALIZACJA_PLYNU_KEY = "lok_plyn";
		public static readonly string OSIERDZIE_KOMENT_KEY = "osierdz";
		public static readonly string TKANKA_KEY = "tkanka";
		public static readonly string ZALECENIA_KEY = "zalec";
		public static readonly string INNE_ZALECENIA_KEY = "zalec_inn";
		public static readonly string KOMENT_KEY = "koment";
		public static readonly string BADANIE_KEY = "badanie";

		/// <summary>
		/// Wall-motion keys, exchanged with Page12 through WallMap. WALL_OB_KEY gates the whole
		/// report section. S1 to S17 hold integer points and are printed under segment numbers that
		/// do not follow their own suffixes: S2 is printed as segment 7 and S4 as segment 2.
		/// </summary>
		public static readonly string WALL_OB_KEY = "wall_ob";
		public static readonly string  WALL_S1_KEY = "s1";
		public static readonly string  WALL_S2_KEY = "s2";
		public static readonly string  WALL_S3_KEY = "s3";
		public static readonly string  WALL_S4_KEY = "s4";
		public static readonly string  WALL_S5_KEY = "s5";
		public static readonly string  WALL_S6_KEY = "s6";
		public static readonly string  WALL_S7_KEY = "s7";
		public static readonly string  WALL_S8_KEY = "s8";
		public static readonly string  WALL_S9_KEY = "s9";
		public static readonly string  WALL_S10_KEY = "s10";
		public static readonly string  WALL_S11_KEY = "s11";
		public static readonly string  WALL_S12_KEY = "s12";
		public static readonly string  WALL_S13_KEY = "s13";
		public static readonly string  WALL_S14_KEY = "s14";
		public static readonly string  WALL_S15_KEY = "s15";
		public static readonly string  WALL_S16_KEY = "s16";
		public static readonly string  WALL_S17_KEY = "s17";

		/// <summary>
		/// Segment count, sum and index are taken as text from Page12 controls and printed
		/// unchanged. Nothing in this class derives them from S1 to S17.
		/// </summary>
		public static readonly string  WALL_LICZBA_KEY = "wall_liczba";
		public static readonly string  WALL_SUMA_KEY = "wall_suma";
		public static readonly string  WALL_INDEX_KEY = "wall_index";

		/// <summary>
		/// Override returning the fixed study name.
		/// </summary>
		public override string NazwaBadania()
		{
			return "Echokardiografia dorosłych";
		}
		/// <summary>
		/// Override returning the fixed upper-case report title.
		/// </summary>
		public override string MainTitle()
		{
			return "WYNIK BADANIA ECHOKARDIOGRAFICZNEGO DOROSŁYCH";
		}
		/// <summary>
		/// Calls base.Initialize first, then seeds every key this class uses. Each runtime type
		/// matches the later read: 0.0 for values read with GetDouble, ints for GetInt choices,
		/// empty strings for text and false for the _OB_ flags. Most choices start at 1, which
		/// FillRender prints without underline. A new key needs a default here and matching lines
		/// in both GetData and SetData.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Height and weight start as doubles because Page1 supplies DoubleValue and the report
			// formats them with GetDouble.
			this[WZROST_KEY] = 0.0;
			this[WAGA_KEY] = 0.0;
			this[BSA_KEY] = "";

			this[WSKAZANIE_KEY] = "";

			// Size choice 1 is the plain case in FillRender; 4 would switch to the
			// LK_INNA_WIELKOSC_KEY text.
			this[LK_WIELKOSC_KEY] = 1;
			this[LK_INNA_WIELKOSC_KEY] = "";
			this[LK_LVD_KEY] = 0.0;
			this[LK_LVS_KEY] = 0.0;
			this[LK_SKURCZ_KEY] = 0.0;
			this[LK_ROZKURCZ_KEY] = 0.0;
			this[LK_ROZKURCZ_RODZ] = 1;
			this[LK_ROZKURCZ_INNY_KEY] = "";
			this[LK_TYLNA_SKURCZ_KEY] = 0.0;
			this[LK_TYLNA_ROZKURCZ_KEY] = 0.0;
			this[LK_LVEDV_KEY] = 0.0;
			this[LK_LVESV_KEY] = 0.0;
			this[LK_WYRZUT_KEY] = "";
			// Heart rate is an int because GetData reads IntValue and FillRender prints GetInt.
			// LK_ASP_RODZAJ_KEY starts at 0, so no rhythm-kind bits are set.
			this[LK_ASP_KEY] = 0;
			this[LK_ASP_RODZAJ_KEY] = 0;
			this[LK_ASP_INNA] = "";
			this[LK_RZUT_KEY] = "";

			this[LK_UPOSL_KEY] = 0;
			this[LK_CZYNNOSC_KEY] = 1;
			this[LK_INNA_CZYNNOSC_KEY] = "";
			this[LK_ZABURZENIE_KEY_0] = 1;
			this[LK_INNE_ZABURZENIE_KEY_0] = "";
			this[LK_ZABURZENIE_KEY_1] = 1;
			this[LK_INNE_ZABURZENIE_KEY_1] = "";
			this[LK_ZABURZENIE_KEY_2] = 1;
			this[LK_INNE_ZABURZENIE_KEY_2] = "";
			this[LK_ZABURZENIE_KEY_3] = 1;
			this[LK_INNE_ZABURZENIE_KEY_3] = "";
			this[LK_ZABURZENIE_KEY_4] = 1;
			this[LK_INNE_ZABURZENIE_KEY_4] = "";

			this[LK_SIMPSON_KEY] = 0.0;
			this[LK_TEICHOLZ_KEY] = 0.0;
			this[LK_TEICHOLZ_RODZAJ_KEY] = 1;
			this[LK_TEICHOLZ_INNY_KEY] = "";
			this[LK_FRAKCJA_KEY] = "";
			this[LK_RUCH_KEY] = 1;
			this[LK_RUCH_INNY_KEY] = "";
			this[LK_PRZEROST_KEY] = 1;
			// 0 is the first combo entry; FillRender adds 1 before the table lookup.
			this[LK_PRZEROST_RODZAJ_KEY] = 0;

			this[LK_KOMENT_KEY] = "";

			this[LK_WYRZUT_MIN_KEY] = "";
			this[LK_MIAROWA_KEY] = "";
			this[LK_NIEMIAROWA_KEY] = "";

			// No bit set, so a new study prints no contraction-disorder lines.
			this[ENABLED_ZABURZENIA_KEY] = 0;
			this[LK_MASA_KEY] = "";
			// The mass line stays hidden until MasaCheck is ticked and read back by GetData.
			this[LK_MASA_OB_KEY] = false;

			this[ZM_MORFOLOGIA_KEY] = 1;
			this[ZM_INNA_MORFOLOGIA_KEY] = "";
			this[ZM_RUCHOMOSC_KEY] = 1;
			this[ZM_INNA_RUCHOMOSC_KEY] = "";
			this[ZM_FALA_KEY] = 1;
			this[ZM_NIEDOMYKALNOSC_KEY] = 1;
			this[ZM_DE_KEY] = 0.0;
			this[ZM_EF_KEY] = 0.0;
			this[ZM_GRADIENT_MAX_KEY] = 0.0;
			this[ZM_GRADIENT_MIN_KEY] = 0.0;
			this[ZM_PREDKOSC_MAX_KEY] = 0.0;
			this[ZM_PREDKOSC_MIN_KEY] = 0.0;
			this[ZM_ZWEZENIE_KEY] = 1;
			this[ZM_POLE_KEY] = 0.0;
			this[ZM_EA_KEY] = 0.0;
			this[ZM_WYPADANIE_KEY] = 1;
			this[ZM_KOMENT_KEY] = "";
			this[ZM_ZWEZENIE_OB_KEY] = false;
			this[ZM_WYPADANIE_OB_KEY] = false;

			this[ZA_MORFOLOGIA_KEY]= 1;
			this[ZA_INNA_MORFOLOGIA_KEY]= "";
			this[ZA_RUCHOMOSC_KEY] = 1;
			this[ZA_INNA_RUCHOMOSC_KEY] = "";
			this[ZA_FALA_KEY] = 1;
			this[ZA_NIEDOMYKALNOSC_KEY] = 1;
			this[ZA_AORTA_KEY] = 0.0;
			this[ZA_PIERSCIEN_KEY] = 0.0;
			// Default 2 keeps the aortic stenosis text out of the report, because FillRender
			// writes it only for 1.
			this[ZA_ZWEZENIE_KEY] = 2; // 1 Nizej podane
			this[ZA_ZWEZENIE_TXT_KEY] = "";
			this[ZA_SEPARACJA_KEY] = 0.0;
			this[ZA_GRADIENT_MAX_KEY] = 0.0;
			this[ZA_GRADIENT_MIN_KEY] = 0.0;
			this[ZA_PREDKOSC_MAX_KEY] = 0.0;
			this[ZA_PREDKOSC_MIN_KEY] = 0.0;
			this[ZA_POLE_KEY] = 0.0;

			this[ZA_KOMENT_KEY] = "";

			this[LP_WYMIAR_KEY] = 0.0;
			this[LP_PODLUZNY_KEY] = 0.0;
			this[LP_POPRZECZNY_KEY] = 0.0;
			this[LP_WIELKOSC_KEY] = 1;
			this[LP_NIEPRAWIDLOWOSCI_KEY] = "";
			this[LP_AORTA_KEY] = 1;
			this[LP_AORTA_PRAWIDLOWA_KEY] = "";
			this[LP_AORTA_NIEPRAWIDLOWA_KEY] = "";
			this[LP_ZYLY_KEY] = 1;
			this[LP_ZYLY_PRAWIDLOWE_KEY] = "";
			this[LP_ZYLY_NIEPRAWIDLOWE_KEY] = "";
			this[LP_OPUSZKA_KEY] = 0.0;
			this[LP_USTEPUJACA_KEY] = 0.0;
			this[LP_LUK_KEY] = 0.0;
			this[LP_ZSTEPUJACA_KEY] = 0.0;
			this[LP_UJSCIE_ZYL_KEY] = 1;
			this[LP_UJSCIE_ZYL_PRAW_KEY] = "";
			this[LP_UJSCIE_ZYL_NIEPRAW_KEY] = "";

			this[LP_ZYLY_OB_KEY] = false;
			this[LP_UJSCIE_OB_KEY] = false;


			this[PK_RVD_KEY] = 0.0;
			this[PK_RVS_KEY] = 0.0;
			this[PK_WIELKOSC_KEY] = 1;
			this[PK_INNA_WIELKOSC_KEY] = "";
			this[PK_KURCZLIWOSC_KEY] = 1;

			this[PK_ZMNIEJSZENIE_KEY] = 1;
			this[PK_KOMENT_KEY] = "";

			this[PK_PRZECIEK] = 1;
			this[PK_QPQS] = 0.0;

			this[PK_ZMNIEJSZENIE_OB_KEY] = false;

			this[ZT_MORFOLOGIA_KEY] = 1;
			this[ZT_INNA_MORFOLOGIA_KEY] = "";
			this[ZT_RUCHOMOSC_KEY] = 1;
			this[ZT_INNA_RUCHOMOSC_KEY] = "";
			this[ZT_FALA_KEY] = 1;
			this[ZT_NIEDOMYKALNOSC_KEY] = 1;
			this[ZT_RVSP_KEY] = 0.0;
			this[ZT_GRADIENT_MAX_KEY] = 0.0;
			this[ZT_GRADIENT_MIN_KEY] = 0.0;
			this[ZT_PREDKOSC_MAX_KEY] = 0.0;
			this[ZT_PREDKOSC_MIN_KEY] = 0.0;
			// Same scheme as the aortic valve: 2 keeps the tricuspid stenosis text out of the
			// report.
			this[ZT_ZWEZENIE_KEY] = 2;
			this[ZT_ZWEZENIE_TXT_KEY] = "";

			this[ZT_KOMENT_KEY] = "";

			this[ZP_MORFOLOGIA_KEY] = 1;
			this[ZP_MORFOLOGIA_INNA_KEY] = "";
			this[ZP_RUCHOMOSC_KEY] = 1;
			this[ZP_RUCHOMOSC_INNA_KEY] = "";
			this[ZP_FALA_KEY] = 1;
			this[ZP_NIEDOMYKALNOSC_KEY] = 1;
			this[ZP_PIERSCIEN_KEY] = 0.0;
			// Same scheme for the pulmonary valve: only 1 prints ZP_ZWEZENIE_TXT_KEY.
			this[ZP_ZWEZENIE_KEY] = 2;
			this[ZP_ZWEZENIE_TXT_KEY] = "";
			this[ZP_PIEN_KEY] = 0.0;
			this[ZP_GRADIENT_MAX_KEY] = 0.0;
			this[ZP_GRADIENT_MIN_KEY] = 0.0;
			this[ZP_PREDKOSC_MAX_KEY] = 0.0;
			this[ZP_PREDKOSC_MIN_KEY] = 0.0;

			this[ZP_KOMENT_KEY] = "";

			this[PP_SZEROKOSC_TET_KEY] = 0.0;
			this[PP_PODLUZNY_KEY] = 0.0;
			this[PP_POPRZECZNY_KEY] = 0.0;
			this[PP_WIELKOSC_KEY] = 1;
			this[PP_NADCISNIENIE_KEY] = 1;
			this[PP_NIEPRAWIDLOWOSCI_KEY] = "";
			this[PP_TETNICA_KEY] = 1;
			this[PP_TETNICA_PRAWIDLOWA_KEY] = "";
			this[PP_TETNICA_NIEPRAWIDLOWA_KEY] = "";
			this[PP_ZYLA_GORNA_KEY] = 1;
			this[PP_ZYLA_GORNA_PRAWIDLOWA_KEY] = "";
			this[PP_ZYLA_GORNA_NIEPRAWIDLOWA_KEY] = "";
			this[PP_ZYLA_PROZNA_KEY] = 1;
			this[PP_KOMENT_KEY] = "";

			// Fluid choice 1 is the plain case. The location text is printed only for other
			// values, and 5 adds the collapse details.
			this[PLYN_KEY] = 1;
			this[DUZA_ILOSC_KEY] = 1;
			this[ZAPADANIE_KEY] = 1;
			this[LOKALIZACJA_PLYNU_KEY] = "";
			this[OSIERDZIE_KOMENT_KEY] = "";
			// 2 keeps the fat-tissue sentence out; FillRender writes it only for 1.
			this[TKANKA_KEY] = 2;

			// No recommendation bits set; the recommendations block is skipped while EmptyVal
			// reports the key empty.
			this[ZALECENIA_KEY] = 0;
			this[INNE_ZALECENIA_KEY] = "";

			this[KOMENT_KEY] = "";
			// Examiner defaults to User.Current.Podpis. The Page10 combo text replaces it when
			// GetData reads that page.
			this[BADANIE_KEY] = User.Current.Podpis;

			// The wall-motion section starts disabled, with all seventeen segment scores at int 0
			// and empty summary texts, matching the types WallMap registers.
			this[WALL_OB_KEY] = false;
			this[WALL_S1_KEY] = 0;
			this[WALL_S2_KEY] = 0;
			this[WALL_S3_KEY] = 0;
			this[WALL_S4_KEY] = 0;
			this[WALL_S5_KEY] = 0;
			this[WALL_S6_KEY] = 0;
			this[WALL_S7_KEY] = 0;
			this[WALL_S8_KEY] = 0;
			this[WALL_S9_KEY] = 0;
			this[WALL_S10_KEY] = 0;
			this[WALL_S11_KEY] = 0;
			this[WALL_S12_KEY] = 0;
			this[WALL_S13_KEY] = 0;
			this[WALL_S14_KEY] = 0;
			this[WALL_S15_KEY] = 0;
			this[WALL_S16_KEY] = 0;
			this[WALL_S17_KEY] = 0;
			this[WALL_LICZBA_KEY] = "";
			this[WALL_SUMA_KEY] = "";
			this[WALL_INDEX_KEY] = "";

		}


		/// <summary>
		/// Builds a fresh DataMap bound to this module that pairs each contraction-disorder key
		/// with a Page11 control and a value type. GetZaburzenie, called from GetData, runs Get on
		/// it. SetZaburzenie, called from SetData, runs Set on it. The key-control pairs are
		/// therefore listed once for both directions. A new map is built on every call, so nothing
		/// is kept between pages.
		/// </summary>
		private DataMap ZaburzeniaDataMap( Page11 page11)
		{
			DataMap map = new DataMap(this);
			// The enabled mask is registered against page11 itself with CheckBox as its type,
			// unlike the radio panels and text boxes below.
			map.Register(ENABLED_ZABURZENIA_KEY, page11,typeof(CheckBox));
			// Each slot pairs a radio panel with the text box whose value is printed when that
			// slot's choice is 5.
			map.Register(LK_ZABURZENIE_KEY_0, page11.ZaburzenieMiedzyPanel, typeof(RadioButton));
			map.Register(LK_INNE_ZABURZENIE_KEY_0, page11.InneZaburzenieMiedzy, typeof(String));
			map.Register(LK_ZABURZENIE_KEY_1, page11.ZaburzeniePrzedniejPanel, typeof(RadioButton));
			map.Register(LK_INNE_ZABURZENIE_KEY_1, page11.ZaburzeniePrzedniej, typeof(String));
			map.Register(LK_ZABURZENIE_KEY_2, page11.ZaburzenieTylnejPanel, typeof(RadioButton));
			map.Register(LK_INNE_ZABURZENIE_KEY_2, page11.ZaburzenieTylnej, typeof(String));
			map.Register(LK_ZABURZENIE_KEY_3, page11.ZaburzenieBocznejPanel, typeof(RadioButton));
			map.Register(LK_INNE_ZABURZENIE_KEY_3, page11.ZaburzenieBocznej, typeof(String));
			map.Register(LK_ZABURZENIE_KEY_4, page11.ZaburzenieDolnejPanel, typeof(RadioButton));
			map.Register(LK_INNE_ZABURZENIE_KEY_4, page11.ZaburzenieDolnej, typeof(String));
			return map;
		}


		/// <summary>
		/// Used by GetData for Page11. It is public, so code holding a Page11 can run just the
		/// disorder part.
		/// </summary>
		public void GetZaburzenie(Page11 page11)
		{
			this.ZaburzeniaDataMap(page11).Get();
		}
		/// <summary>
		/// Used by SetData for Page11, the mirror of GetZaburzenie.
		/// </summary>
		public void SetZaburzenie(Page11 page11)
		{
			this.ZaburzeniaDataMap(page11).Set();
		}

		/// <summary>
		/// Copies values from one page into the store. base.GetData runs first, then each
		/// independent type test copies the fields of the matching page. A control that matches
		/// none of these types adds nothing here. Radio panels are read as ints through
		/// GetRadioData and check-box groups through GetCheckBoxData. Numeric boxes go through
		/// DoubleValue or IntValue, text boxes as strings. Each line has a mirror in SetData with
		/// the same key and control, so a change to one side needs the other.
		/// </summary>
		public override void GetData(Control control)
		{
			base.GetData(control);
			// From Page1 only the indication, height, weight and BSA belong to this module.
			if (control is Lormebex.Echo.Page1)
			{
				Lormebex.Echo.Page1 page1 = (Lormebex.Echo.Page1)control;

				this[WSKAZANIE_KEY] = page1.Wskazanie.Text;
				this[WZROST_KEY] = page1.Wzrost.DoubleValue;
				this[WAGA_KEY] = page1.Waga.DoubleValue;
				this[BSA_KEY] = page1.BSAText.Text;
			}
			// Page11 holds the myocardial function choice, the impairment mask and the segment
			// disorders. The disorder fields go through the DataMap rather than direct
			// assignments.
			if (control is Page11)
			{                
				Page11 page11 = control as Page11;

				GetZaburzenie(page11);
				this[LK_KOMENT_KEY] = page11.Komentarz.Text;
				this[LK_CZYNNOSC_KEY] = GetRadioData(page11.CzynnoscPanel);
				this[LK_INNA_CZYNNOSC_KEY] = page11.InnaCzynnosc.Text;

				// Stored as a bit mask that FillRender decodes into bits 1, 2, 4 and 8.
				this[LK_UPOSL_KEY] = GetCheckBoxData(page11.UposledzonaPanel);
			}
			// Page2 holds the M-mode and 2D left-ventricle measures, the ejection fraction
			// methods, septum motion, hypertrophy and mass.
			if (control is Page2)
			{
				Page2 page2 = control as Page2;

				this[LK_WIELKOSC_KEY] = GetRadioData(page2.WielkoscPanel);
				this[LK_INNA_WIELKOSC_KEY] = page2.InnaWielkosc.Text;
				this[LK_LVD_KEY] = page2.LVD.DoubleValue;
				this[LK_LVS_KEY] = page2.LVS.DoubleValue;
				this[LK_SKURCZ_KEY] = page2.PrzegrodaSkurcz.DoubleValue;
				this[LK_ROZKURCZ_KEY] = page2.PrzegrodaRozkurcz.DoubleValue;
				this[LK_ROZKURCZ_RODZ] = GetRadioData(page2.PrzegrodaRozkurczPanel);
				this[LK_ROZKURCZ_INNY_KEY] = page2.InnyRozkurcz.Text;
				this[LK_TYLNA_SKURCZ_KEY] = page2.TylnaSkurcz.DoubleValue;
				this[LK_TYLNA_ROZKURCZ_KEY] = page2.TylnaRozkurcz.DoubleValue;
				this[LK_LVEDV_KEY] = page2.LVEDV.DoubleValue;
				this[LK_LVESV_KEY] = page2.LVESV.DoubleValue;
				this[LK_WYRZUT_KEY] = page2.Wyrzut.Text;
				// IntValue, not DoubleValue: heart rate is kept as an int and printed with GetInt.
				this[LK_ASP_KEY] = page2.ASP.IntValue;
				this[LK_ASP_INNA] = page2.InneAsp.Text;
				// Check-box group read as a bit mask whose bits 1, 2 and 16 FillRender handles
				// itself.
				this[LK_ASP_RODZAJ_KEY] = GetCheckBoxData(page2.AkcjaGroup);
				this[LK_RZUT_KEY] = page2.Rzut.Text;

				this[LK_SIMPSON_KEY] = page2.EFSimpson.DoubleValue;
				this[LK_TEICHOLZ_KEY] = page2.EFTeicholz.DoubleValue;
				this[LK_TEICHOLZ_RODZAJ_KEY] = GetRadioData(page2.EFPanel);
				this[LK_TEICHOLZ_INNY_KEY] = page2.InnaEF.Text;
				this[LK_FRAKCJA_KEY] = page2.Frakcja.Text;

				this[LK_RUCH_KEY] = GetRadioData(page2.RuchPrzegrodyPanel);
				this[LK_RUCH_INNY_KEY] = page2.InnyRuch.Text;

				this[LK_PRZEROST_KEY] = GetRadioData(page2.PrzerostPanel);
				// Stores the zero-based combo index; SetData writes it straight back into
				// SelectedIndex.
				this[LK_PRZEROST_RODZAJ_KEY] = page2.PrzerostCombo.SelectedIndex;

				this[LK_WYRZUT_MIN_KEY] = page2.RzutMinutowy.Text;
				this[LK_MIAROWA_KEY] = page2.Miarowa.Text;
				this[LK_NIEMIAROWA_KEY] = page2.Niemiarowa.Text;

				// Mass is kept as the page's text; only MasaCheck decides whether the report
				// prints it.
				this[LK_MASA_KEY] = page2.Masa.Text;
				this[LK_MASA_OB_KEY] = page2.MasaCheck.Checked;
			}
			// Mitral page. Its mean gradient and velocity ("Sred") fields are stored under the
			// _MIN_ keys.
			if (control is Page3)
			{
				Page3 page3 = control as Page3;

				this[ZM_MORFOLOGIA_KEY] = GetRadioData(page3.MorfologiaGroup);
				this[ZM_INNA_MORFOLOGIA_KEY] = page3.InnaMorfologia.Text;

				this[ZM_RUCHOMOSC_KEY] = GetRadioData(page3.RuchomoscGroup);
				this[ZM_INNA_RUCHOMOSC_KEY] = page3.InnaRuchomosc.Text;

				this[ZM_FALA_KEY] = GetRadioData(page3.FalaZwrotnaGroup);
				this[ZM_NIEDOMYKALNOSC_KEY] = GetRadioData(page3.NiedomykalnoscGroup);
				this[ZM_DE_KEY] = page3.DE.DoubleValue;
				this[ZM_EF_KEY] = page3.EF.DoubleValue;
				this[ZM_GRADIENT_MAX_KEY] = page3.GradientMaks.DoubleValue;
				this[ZM_GRADIENT_MIN_KEY] = page3.GradientSred.DoubleValue;
				this[ZM_PREDKOSC_MAX_KEY] = page3.PredkoscMaks.DoubleValue;
				this[ZM_PREDKOSC_MIN_KEY] = page3.PredkoscSred.DoubleValue;
				this[ZM_ZWEZENIE_KEY] = GetRadioData(page3.ZwezeniePanel);
				this[ZM_POLE_KEY] = page3.Pole.DoubleValue;
				this[ZM_EA_KEY] = page3.EA.DoubleValue;
				this[ZM_WYPADANIE_KEY] = GetRadioData(page3.WypadaniePanel);
				this[ZM_KOMENT_KEY] = page3.Komentarz.Text;

				// These booleans gate the prolapse and stenosis report lines. The radio values
				// beside them are printed only while the booleans are true.
				this[ZM_WYPADANIE_OB_KEY] = page3.WypadanieCheck.Checked;
				this[ZM_ZWEZENIE_OB_KEY] = page3.ZwezenieCheck.Checked;
			}
			// Aortic page. The stenosis is a radio choice plus free text, with no separate check
			// box.
			if (control is Page4)
			{
				Page4 page4 = control as Page4;

				this[ZA_MORFOLOGIA_KEY] = GetRadioData(page4.MorfologiaGroup);
				this[ZA_INNA_MORFOLOGIA_KEY] = page4.InnaMorfologia.Text;

				this[ZA_RUCHOMOSC_KEY] = GetRadioData(page4.RuchomoscGroup);
				this[ZA_INNA_RUCHOMOSC_KEY] = page4.InnaRuchomosc.Text;

				this[ZA_FALA_KEY] = GetRadioData(page4.FalaZwrotnaGroup);
				this[ZA_NIEDOMYKALNOSC_KEY] = GetRadioData(page4.NiedomykalnoscGroup);
				this[ZA_AORTA_KEY] = page4.Aorta.DoubleValue;
				this[ZA_PIERSCIEN_KEY] = page4.Pierscien.DoubleValue;
				this[ZA_ZWEZENIE_KEY] = GetRadioData(page4.ZwezeniePanel);
				this[ZA_SEPARACJA_KEY] = page4.Separacja.DoubleValue;
				this[ZA_GRADIENT_MAX_KEY] = page4.GradientMaks.DoubleValue;
				this[ZA_GRADIENT_MIN_KEY] = page4.GradientSred.DoubleValue;
				this[ZA_PREDKOSC_MAX_KEY] = page4.PredkoscMaks.DoubleValue;
				this[ZA_PREDKOSC_MIN_KEY] = page4.PredkoscSred.DoubleValue;
				this[ZA_POLE_KEY] = page4.Pole.DoubleValue;

				this[ZA_KOMENT_KEY] = page4.Komentarz.Text;
				this[ZA_ZWEZENIE_TXT_KEY] = page4.Zwezenie.Text;
			}
			// Left-atrium page, also carrying aorta widths, aorta flow, pulmonary-vein flow and
			// vein inflow, each flow with a pair of notes.
			if (control is Page5)
			{
				Page5 page5 = control as Page5;

				this[LP_WYMIAR_KEY] = page5.Wymiar.DoubleValue;
				this[LP_PODLUZNY_KEY] = page5.Podluzny.DoubleValue;
				this[LP_POPRZECZNY_KEY] = page5.Poprzeczny.DoubleValue;
				this[LP_WIELKOSC_KEY] = GetRadioData(page5.WielkoscPanel);
				this[LP_NIEPRAWIDLOWOSCI_KEY] = page5.NieprawidlowyPrzedsionek.Text;
				this[LP_AORTA_KEY] = GetRadioData(page5.AortaGroup);
				this[LP_AORTA_PRAWIDLOWA_KEY] = page5.AortaPrawidlowa.Text;
				this[LP_AORTA_NIEPRAWIDLOWA_KEY] = page5.AortaNieprawidlowa.Text;
				this[LP_ZYLY_KEY] = GetRadioData(page5.ZylyGroup);
				this[LP_ZYLY_PRAWIDLOWE_KEY] = page5.ZylyPrawidlowe.Text;
				this[LP_ZYLY_NIEPRAWIDLOWE_KEY] = page5.ZylyNieprawidlowe.Text;
				this[LP_OPUSZKA_KEY] = page5.Opuszka.DoubleValue;
				this[LP_USTEPUJACA_KEY] = page5.Ustepujaca.DoubleValue;
				this[LP_LUK_KEY] = page5.Luk.DoubleValue;
				this[LP_ZSTEPUJACA_KEY] = page5.Zstepujaca.DoubleValue;

				this[LP_UJSCIE_ZYL_KEY] = GetRadioData(page5.UjscieZylGroup);
				this[LP_UJSCIE_ZYL_PRAW_KEY] = page5.UjscieZylPrawidlowe.Text;
				this[LP_UJSCIE_ZYL_NIEPRAW_KEY] = page5.UjscieZylNieprawidlowe.Text;

				// Gates for the vein flow and vein inflow lines in the report.
				this[LP_ZYLY_OB_KEY] = page5.ZylyCheck.Checked;
				this[LP_UJSCIE_OB_KEY] = page5.UjscieZylCheck.Checked;
			}

			// Right-ventricle page, including the shunt choice and the Qp/Qs value.
			if (control is Page6)
			{
				Page6 page6 = control as Page6;
				this[PK_RVD_KEY] = page6.RVD.DoubleValue;
				this[PK_RVS_KEY] = page6.RVS.DoubleValue;
				this[PK_WIELKOSC_KEY] = GetRadioData(page6.WielkoscGroup);
				this[PK_INNA_WIELKOSC_KEY] = page6.InnaWielkosc.Text;
				this[PK_KURCZLIWOSC_KEY] = GetRadioData(page6.KurczliwoscGroup);

				this[PK_ZMNIEJSZENIE_KEY] = GetRadioData(page6.ZmniejszenieGroup);
				this[PK_KOMENT_KEY] = page6.Komentarz.Text;

				this[PK_PRZECIEK] = GetRadioData(page6.PrzeciekPanel);
				this[PK_QPQS] = page6.QpQs.DoubleValue;

				// Gate for the decreased-contractility line.
				this[PK_ZMNIEJSZENIE_OB_KEY] = page6.ZmniejszenieCheck.Checked;
			}
			// Page7 carries the tricuspid fields and also some PP_ right-atrium keys.
			if (control is Page7)
			{
				Page7 page7 = control as Page7;

				this[ZT_MORFOLOGIA_KEY] = GetRadioData(page7.MorfologiaGroup);
				this[ZT_INNA_MORFOLOGIA_KEY] = page7.InnaMorfologia.Text;

				this[ZT_RUCHOMOSC_KEY] = GetRadioData(page7.RuchomoscGroup);
				this[ZT_INNA_RUCHOMOSC_KEY] = page7.InnaRuchomosc.Text;

				this[ZT_FALA_KEY] = GetRadioData(page7.FalaZwrotnaGroup);
				this[ZT_NIEDOMYKALNOSC_KEY] = GetRadioData(page7.NiedomykalnoscGroup);
				this[ZT_RVSP_KEY] = page7.RVSP.DoubleValue;
				this[ZT_GRADIENT_MAX_KEY] = page7.GradientMaks.DoubleValue;
				this[ZT_GRADIENT_MIN_KEY] = page7.GradientSred.DoubleValue;
				this[ZT_PREDKOSC_MAX_KEY] = page7.PredkoscMaks.DoubleValue;
				this[ZT_PREDKOSC_MIN_KEY] = page7.PredkoscSred.DoubleValue;
				this[ZT_ZWEZENIE_KEY] = GetRadioData(page7.ZwezeniePanel);
				this[ZT_ZWEZENIE_TXT_KEY] = page7.Zwezenie.Text;

				this[ZT_KOMENT_KEY] = page7.Komentarz.Text;

				// From here Page7 writes right-atrium keys. Page9 writes the other PP_ keys, so
				// one report section is fed by two pages.
				this[PP_NADCISNIENIE_KEY] = GetRadioData(page7.NadcisnieniePanel);

				this[PP_PODLUZNY_KEY] = page7.Podluzny.DoubleValue;
				this[PP_POPRZECZNY_KEY] = page7.Poprzeczny.DoubleValue;
				this[PP_WIELKOSC_KEY] = GetRadioData(page7.WielkoscPanel);
				this[PP_NIEPRAWIDLOWOSCI_KEY] = page7.NieprawidlowyPrzedsionek.Text;
			}
			// Pulmonary-valve page. Its Srednica field is stored under ZP_PIERSCIEN_KEY.
			if (control is Page8)
			{
				Page8 page8 = control as Page8;

				this[ZP_MORFOLOGIA_KEY] = GetRadioData(page8.MorfologiaGroup);
				this[ZP_MORFOLOGIA_INNA_KEY] = page8.InnaMorfologia.Text;

				this[ZP_RUCHOMOSC_KEY] = GetRadioData(page8.RuchomoscGroup);
				this[ZP_RUCHOMOSC_INNA_KEY] = page8.InnaRuchomosc.Text;

				this[ZP_FALA_KEY] = GetRadioData(page8.FalaZwrotnaGroup);
				this[ZP_NIEDOMYKALNOSC_KEY] = GetRadioData(page8.NiedomykalnoscGroup);
				this[ZP_PIERSCIEN_KEY] = page8.Srednica.DoubleValue;
				this[ZP_ZWEZENIE_KEY] = GetRadioData(page8.ZwezeniePanel);
				this[ZP_ZWEZENIE_TXT_KEY] = page8.Zwezenie.Text;
				this[ZP_PIEN_KEY] = page8.Pien.DoubleValue;
				this[ZP_GRADIENT_MAX_KEY] = page8.GradientMaks.DoubleValue;
				this[ZP_GRADIENT_MIN_KEY] = page8.GradientSred.DoubleValue;
				this[ZP_PREDKOSC_MAX_KEY] = page8.PredkoscMaks.DoubleValue;
				this[ZP_PREDKOSC_MIN_KEY] = page8.PredkoscSred.DoubleValue;

				this[ZP_KOMENT_KEY] = page8.Komentarz.Text;
			}

			// Page9 fills the pulmonary artery, superior and inferior vena cava keys and the
			// right-heart comment.
			if (control is Page9)
			{
				Page9 page9 = control as Page9;

				this[PP_SZEROKOSC_TET_KEY] = page9.TetnicaSzerokosc.DoubleValue;
				this[PP_TETNICA_KEY] = GetRadioData(page9.TetnicaGroup);
				this[PP_TETNICA_PRAWIDLOWA_KEY] = page9.TetnicaPrawidlowa.Text;
				this[PP_TETNICA_NIEPRAWIDLOWA_KEY] = page9.TetnicaNieprawidlowa.Text;
				this[PP_ZYLA_GORNA_KEY] = GetRadioData(page9.ZylaGornaGroup);
				this[PP_ZYLA_GORNA_PRAWIDLOWA_KEY] = page9.ZylaGornaPrawidlowe.Text;
				this[PP_ZYLA_GORNA_NIEPRAWIDLOWA_KEY] = page9.ZylaGornaNieprawidlowe.Text;
				this[PP_ZYLA_PROZNA_KEY] = GetRadioData(page9.ZylaProznaGroup);
				this[PP_KOMENT_KEY] = page9.Komentarz.Text;
			}

			// Page10 holds the pericardium, recommendations, closing comment, examiner and fluid
			// location.
			if (control is Page10)
			{
				Page10 page10 = control as Page10;

				this[PLYN_KEY] = GetRadioData(page10.OsierdzieGroup);
				this[DUZA_ILOSC_KEY] = GetRadioData(page10.DuzaIloscPanel);
				this[ZAPADANIE_KEY] = GetRadioData(page10.WcieciePanel);
				this[OSIERDZIE_KOMENT_KEY] = page10.KomentarzOsierdzie.Text;
				this[TKANKA_KEY] = GetRadioData(page10.TkankaPanel);

				// Recommendation check boxes become a bit mask; bit 32 is paired with the
				// InneZalecenia text.
				this[ZALECENIA_KEY] = GetCheckBoxData(page10.ZaleceniaGroup);
				this[INNE_ZALECENIA_KEY] = page10.InneZalecenia.Text;

				this[KOMENT_KEY] = page10.Komentarz.Text;
				// The examiner is taken from the combo's Text, so the text shown in the combo is
				// what gets stored.
				this[BADANIE_KEY] = page10.BadanieWykonalCombo.Text;

				this[LOKALIZACJA_PLYNU_KEY] = page10.Lokalizacja.Text;

			}
			// Page12 goes through WallMap the same way Page11 goes through ZaburzeniaDataMap: Get
			// here, Set in SetData.
			if(control is Page12)
			{
				this.WallMap((Page12)control).Get();
			}

		}

		/// <summary>
		/// Pairs the seventeen segment keys with Page12's S1 to S17 as ints, the three summary keys
		/// with their controls as strings, and WALL_OB_KEY with WallCheck as a bool. These types
		/// should match the defaults seeded in Initialize (int 0, empty string, false), because
		/// FillRender reads them back with GetInt, GetString and GetBool. A new map is built on
		/// each call, for Get in GetData and Set in SetData.
		/// </summary>
		private DataMap WallMap(Page12 page12)
		{
			DataMap map = new DataMap(this);
			map.Register(WALL_S1_KEY, page12.S1, typeof(int));
			map.Register(WALL_S2_KEY, page12.S2, typeof(int));
			map.Register(WALL_S3_KEY, page12.S3, typeof(int));
			map.Register(WALL_S4_KEY, page12.S4, typeof(int));
			map.Register(WALL_S5_KEY, page12.S5, typeof(int));
			map.Register(WALL_S6_KEY, page12.S6, typeof(int));
			map.Register(WALL_S7_KEY, page12.S7, typeof(int));
			map.Register(WALL_S8_KEY, page12.S8, typeof(int));
			map.Register(WALL_S9_KEY, page12.S9, typeof(int));
			map.Register(WALL_S10_KEY, page12.S10, typeof(int));
			map.Register(WALL_S11_KEY, page12.S11, typeof(int));
			map.Register(WALL_S12_KEY, page12.S12, typeof(int));
			map.Register(WALL_S13_KEY, page12.S13, typeof(int));
			map.Register(WALL_S14_KEY, page12.S14, typeof(int));
			map.Register(WALL_S15_KEY, page12.S15, typeof(int));
			map.Register(WALL_S16_KEY, page12.S16, typeof(int));
			map.Register(WALL_S17_KEY, page12.S17, typeof(int));
			map.Register(WALL_SUMA_KEY, page12.Suma, typeof(string));
			map.Register(WALL_LICZBA_KEY, page12.Liczba, typeof(string));
			map.Register(WALL_INDEX_KEY, page12.Wall, typeof(string));
			map.Register(WALL_OB_KEY, page12.WallCheck, typeof(bool));
			return map;
		}

		/// <summary>
		/// Mirror of GetData: after base.SetData, the matching page's controls are filled from the
		/// store. Text boxes take GetString, numeric boxes go through SetNumeric, radio panels
		/// through SetRadioData and check-box groups through SetCheckBoxData. Each uses the same
		/// key and control that GetData reads, so keys and controls must be kept paired on both
		/// sides.
		/// </summary>
		public override void SetData(Control control)
		{
			base.SetData(control);
			if (control is Lormebex.Echo.Page1)
			{
				Lormebex.Echo.Page1 page1 = (Lormebex.Echo.Page1)control;

				// Height and weight go back through SetNumeric; indication and BSA are plain text.
				page1.Wskazanie.Text = this.GetString(WSKAZANIE_KEY);
				this.SetNumeric(WZROST_KEY, page1.Wzrost);
				this.SetNumeric(WAGA_KEY, page1.Waga);
				page1.BSAText.Text = this.GetString(BSA_KEY);
			}
			if (control is Page11)
			{
				Page11 page11 = control as Page11;

				// Disorder fields are restored first through the DataMap, then the remaining
				// Page11 fields directly.
				SetZaburzenie(page11);

				this.SetRadioData(LK_CZYNNOSC_KEY, page11.CzynnoscPanel);
				page11.InnaCzynnosc.Text = this.GetString(LK_INNA_CZYNNOSC_KEY);
				page11.Komentarz.Text = this.GetString(LK_KOMENT_KEY);
				this.SetCheckBoxData(LK_UPOSL_KEY, page11.UposledzonaPanel);

			}
			if (control is Page2)
			{
				Page2 page2 = control as Page2;

				this.SetRadioData(LK_WIELKOSC_KEY, page2.WielkoscPanel);
				page2.InnaWielkosc.Text = this.GetString(LK_INNA_WIELKOSC_KEY);
				this.SetNumeric(LK_LVD_KEY, page2.LVD);
				this.SetNumeric(LK_LVS_KEY, page2.LVS);
				this.SetNumeric(LK_SKURCZ_KEY, page2.PrzegrodaSkurcz);
				this.SetNumeric(LK_ROZKURCZ_KEY, page2.PrzegrodaRozkurcz);
				this.SetRadioData(LK_ROZKURCZ_RODZ, page2.PrzegrodaRozkurczPanel);
				page2.InnyRozkurcz.Text = this.GetString(LK_ROZKURCZ_INNY_KEY);
				this.SetNumeric(LK_TYLNA_SKURCZ_KEY, page2.TylnaSkurcz);
				this.SetNumeric(LK_TYLNA_ROZKURCZ_KEY, page2.TylnaRozkurcz);
				this.SetNumeric(LK_LVEDV_KEY, page2.LVEDV);
				this.SetNumeric(LK_LVESV_KEY, page2.LVESV);
				page2.Wyrzut.Text = this.GetString(LK_WYRZUT_KEY);
				// The heart rate is held as an int from IntValue but is pushed back with
				// SetNumeric like the double measures.
				this.SetNumeric(LK_ASP_KEY, page2.ASP);
				// Restores the rhythm-kind check boxes from the bit mask GetData stored.
				this.SetCheckBoxData(LK_ASP_RODZAJ_KEY, page2.AkcjaGroup);
				page2.InneAsp.Text = this.GetString(LK_ASP_INNA);
				page2.Rzut.Text = this.GetString(LK_RZUT_KEY);

				this.SetNumeric(LK_SIMPSON_KEY, page2.EFSimpson);
				this.SetNumeric(LK_TEICHOLZ_KEY, page2.EFTeicholz);
				this.SetRadioData(LK_TEICHOLZ_RODZAJ_KEY, page2.EFPanel);
				page2.InnaEF.Text = this.GetString(LK_TEICHOLZ_INNY_KEY);
				page2.Frakcja.Text = this.GetString(LK_FRAKCJA_KEY);

				this.SetRadioData(LK_RUCH_KEY, page2.RuchPrzegrodyPanel);
				page2.InnyRuch.Text = this.GetString(LK_RUCH_INNY_KEY);

				this.SetRadioData(LK_PRZEROST_KEY, page2.PrzerostPanel);
				// Inverse of the SelectedIndex read in GetData: the stored value is used as the
				// index unchanged.
				page2.PrzerostCombo.SelectedIndex = this.GetInt(LK_PRZEROST_RODZAJ_KEY);

				page2.RzutMinutowy.Text = this.GetString(LK_WYRZUT_MIN_KEY);
				page2.Miarowa.Text = this.GetString(LK_MIAROWA_KEY);
				page2.Niemiarowa.Text = this.GetString(LK_NIEMIAROWA_KEY);
				page2.Masa.Text = this.GetString(LK_MASA_KEY);
				// Restores the check box that gates the mass line in the report.
				page2.MasaCheck.Checked = this.GetBool(LK_MASA_OB_KEY);
			}
			if (control is Page3)
			{
				Page3 page3 = control as Page3;

				this.SetRadioData(ZM_MORFOLOGIA_KEY, page3.MorfologiaGroup);
				page3.InnaMorfologia.Text = this.GetString(ZM_INNA_MORFOLOGIA_KEY);

				this.SetRadioData(ZM_RUCHOMOSC_KEY, page3.RuchomoscGroup);
				page3.InnaRuchomosc.Text = this.GetString(ZM_INNA_RUCHOMOSC_KEY);

				this.SetRadioData(ZM_FALA_KEY, page3.FalaZwrotnaGroup);
				this.SetRadioData(ZM_NIEDOMYKALNOSC_KEY, page3.NiedomykalnoscGroup);
				this.SetNumeric(ZM_DE_KEY, page3.DE);
				this.SetNumeric(ZM_EF_KEY, page3.EF);
				this.SetNumeric(ZM_GRADIENT_MAX_KEY, page3.GradientMaks);
				this.SetNumeric(ZM_GRADIENT_MIN_KEY, page3.GradientSred);
				this.SetNumeric(ZM_PREDKOSC_MAX_KEY, page3.PredkoscMaks);
				this.SetNumeric(ZM_PREDKOSC_MIN_KEY, page3.PredkoscSred);
				this.SetRadioData(ZM_ZWEZENIE_KEY, page3.ZwezeniePanel);
				this.SetNumeric(ZM_POLE_KEY, page3.Pole);
				this.SetNumeric(ZM_EA_KEY, page3.EA);
				this.SetRadioData(ZM_WYPADANIE_KEY, page3.WypadaniePanel);
				page3.Komentarz.Text = this.GetString(ZM_KOMENT_KEY);

				// Restores the gates for the prolapse and stenosis lines.
				page3.WypadanieCheck.Checked = this.GetBool(ZM_WYPADANIE_OB_KEY);
				page3.ZwezenieCheck.Checked = this.GetBool(ZM_ZWEZENIE_OB_KEY);
			}
			if (control is Page4)
			{
				Page4 page4 = control as Page4;

				this.SetRadioData(ZA_MORFOLOGIA_KEY, page4.MorfologiaGroup);
				page4.InnaMorfologia.Text = this.GetString(ZA_INNA_MORFOLOGIA_KEY);

				this.SetRadioData(ZA_RUCHOMOSC_KEY, page4.RuchomoscGroup);
				page4.InnaRuchomosc.Text = this.GetString(ZA_INNA_RUCHOMOSC_KEY);

				this.SetRadioData(ZA_FALA_KEY, page4.FalaZwrotnaGroup);
				this.SetRadioData(ZA_NIEDOMYKALNOSC_KEY, page4.NiedomykalnoscGroup);
				this.SetNumeric(ZA_AORTA_KEY, page4.Aorta);
				this.SetNumeric(ZA_PIERSCIEN_KEY, page4.Pierscien);
				this.SetRadioData(ZA_ZWEZENIE_KEY, page4.ZwezeniePanel);
				this.SetNumeric(ZA_SEPARACJA_KEY, page4.Separacja);
				this.SetNumeric(ZA_GRADIENT_MAX_KEY, page4.GradientMaks);
				this.SetNumeric(ZA_GRADIENT_MIN_KEY, page4.GradientSred);
				this.SetNumeric(ZA_PREDKOSC_MAX_KEY, page4.PredkoscMaks);
				this.SetNumeric(ZA_PREDKOSC_MIN_KEY, page4.PredkoscSred);
				this.SetNumeric(ZA_POLE_KEY, page4.Pole);

				page4.Komentarz.Text = this.GetString(ZA_KOMENT_KEY);
				page4.Zwezenie.Text = this.GetString(ZA_ZWEZENIE_TXT_KEY);
			}
			if (control is Page5)
			{
				Page5 page5 = control as Page5;

				this.SetNumeric(LP_WYMIAR_KEY, page5.Wymiar);
				this.SetNumeric(LP_PODLUZNY_KEY, page5.Podluzny);
				this.SetNumeric(LP_POPRZECZNY_KEY, page5.Poprzeczny);
				this.SetRadioData(LP_WIELKOSC_KEY, page5.WielkoscPanel);
				page5.NieprawidlowyPrzedsionek.Text = this.GetString(LP_NIEPRAWIDLOWOSCI_KEY);
				this.SetRadioData(LP_AORTA_KEY, page5.AortaGroup);
				page5.AortaPrawidlowa.Text = this.GetString(LP_AORTA_PRAWIDLOWA_KEY);
				page5.AortaNieprawidlowa.Text = this.GetString(LP_AORTA_NIEPRAWIDLOWA_KEY);
				this.SetRadioData(LP_ZYLY_KEY, page5.ZylyGroup);
				page5.ZylyPrawidlowe.Text = this.GetString(LP_ZYLY_PRAWIDLOWE_KEY);
				page5.ZylyNieprawidlowe.Text = this.GetString(LP_ZYLY_NIEPRAWIDLOWE_KEY);
				this.SetNumeric(LP_OPUSZKA_KEY, page5.Opuszka);
				this.SetNumeric(LP_USTEPUJACA_KEY, page5.Ustepujaca);
				this.SetNumeric(LP_LUK_KEY, page5.Luk);
				this.SetNumeric(LP_ZSTEPUJACA_KEY, page5.Zstepujaca);
				this.SetRadioData(LP_UJSCIE_ZYL_KEY, page5.UjscieZylGroup);

				page5.UjscieZylPrawidlowe.Text = this.GetString(LP_UJSCIE_ZYL_PRAW_KEY);
				page5.UjscieZylNieprawidlowe.Text = this.GetString(LP_UJSCIE_ZYL_NIEPRAW_KEY);

				// Restores the gates for the vein flow and vein inflow lines.
				page5.ZylyCheck.Checked = this.GetBool(LP_ZYLY_OB_KEY);
				page5.UjscieZylCheck.Checked = this.GetBool(LP_UJSCIE_OB_KEY);
			}
			if (control is Page6)
			{
				Page6 page6 = control as Page6;

				this.SetNumeric(PK_RVD_KEY, page6.RVD);
				this.SetNumeric(PK_RVS_KEY, page6.RVS);
				this.SetRadioData(PK_WIELKOSC_KEY, page6.WielkoscGroup);
				page6.InnaWielkosc.Text = this.GetString(PK_INNA_WIELKOSC_KEY);
				this.SetRadioData(PK_KURCZLIWOSC_KEY, page6.KurczliwoscGroup);

				this.SetRadioData(PK_ZMNIEJSZENIE_KEY, page6.ZmniejszenieGroup);
				page6.Komentarz.Text = this.GetString(PK_KOMENT_KEY);

				this.SetRadioData(PK_PRZECIEK, page6.PrzeciekPanel);
				this.SetNumeric(PK_QPQS, page6.QpQs);

				// Restores the gate for the decreased-contractility line.
				page6.ZmniejszenieCheck.Checked = this.GetBool(PK_ZMNIEJSZENIE_OB_KEY);
			}
			if (control is Page7)
			{
				Page7 page7 = control as Page7;

				this.SetRadioData(ZT_MORFOLOGIA_KEY, page7.MorfologiaGroup);
				page7.InnaMorfologia.Text = this.GetString(ZT_INNA_MORFOLOGIA_KEY);

				this.SetRadioData(ZT_RUCHOMOSC_KEY, page7.RuchomoscGroup);
				page7.InnaRuchomosc.Text = this.GetString(ZT_INNA_RUCHOMOSC_KEY);

				this.SetRadioData(ZT_FALA_KEY, page7.FalaZwrotnaGroup);
				this.SetRadioData(ZT_NIEDOMYKALNOSC_KEY, page7.NiedomykalnoscGroup);
				this.SetNumeric(ZT_RVSP_KEY, page7.RVSP);
				this.SetNumeric(ZT_GRADIENT_MAX_KEY, page7.GradientMaks);
				this.SetNumeric(ZT_GRADIENT_MIN_KEY, page7.GradientSred);
				this.SetNumeric(ZT_PREDKOSC_MAX_KEY, page7.PredkoscMaks);
				this.SetNumeric(ZT_PREDKOSC_MIN_KEY, page7.PredkoscSred);
				this.SetRadioData(ZT_ZWEZENIE_KEY, page7.ZwezeniePanel);
				page7.Zwezenie.Text = this.GetString(ZT_ZWEZENIE_TXT_KEY);

				page7.Komentarz.Text = this.GetString(ZT_KOMENT_KEY);

				// Right-atrium keys shared with Page9, matching the Page7 block in GetData.
				this.SetRadioData(PP_NADCISNIENIE_KEY, page7.NadcisnieniePanel);
				this.SetNumeric(PP_PODLUZNY_KEY, page7.Podluzny);
				this.SetNumeric(PP_POPRZECZNY_KEY, page7.Poprzeczny);
				this.SetRadioData(PP_WIELKOSC_KEY, page7.WielkoscPanel);
				page7.NieprawidlowyPrzedsionek.Text = this.GetString(PP_NIEPRAWIDLOWOSCI_KEY);
			}

			if (control is Page8)
			{
				Page8 page8 = control as Page8;

				this.SetRadioData(ZP_MORFOLOGIA_KEY, page8.MorfologiaGroup);
				page8.InnaMorfologia.Text = this.GetString(ZP_MORFOLOGIA_INNA_KEY);

				this.SetRadioData(ZP_RUCHOMOSC_KEY, page8.RuchomoscGroup);
				page8.InnaRuchomosc.Text = this.GetString(ZP_RUCHOMOSC_INNA_KEY);

				this.SetRadioData(ZP_FALA_KEY, page8.FalaZwrotnaGroup);
				this.SetRadioData(ZP_NIEDOMYKALNOSC_KEY, page8.NiedomykalnoscGroup);
				this.SetNumeric(ZP_PIERSCIEN_KEY, page8.Srednica);
				this.SetRadioData(ZP_ZWEZENIE_KEY, page8.ZwezeniePanel);
				page8.Zwezenie.Text = this.GetString(ZP_ZWEZENIE_TXT_KEY);
				this.SetNumeric(ZP_PIEN_KEY, page8.Pien);
				this.SetNumeric(ZP_GRADIENT_MAX_KEY, page8.GradientMaks);
				this.SetNumeric(ZP_GRADIENT_MIN_KEY, page8.GradientSred);
				this.SetNumeric(ZP_PREDKOSC_MAX_KEY, page8.PredkoscMaks);
				this.SetNumeric(ZP_PREDKOSC_MIN_KEY, page8.PredkoscSred);

				page8.Komentarz.Text = this.GetString(ZP_KOMENT_KEY);
			}

			if (control is Page9)
			{
				Page9 page9 = control as Page9;

				this.SetNumeric(PP_SZEROKOSC_TET_KEY, page9.TetnicaSzerokosc);
				this.SetRadioData(PP_TETNICA_KEY, page9.TetnicaGroup);
				page9.TetnicaPrawidlowa.Text = this.GetString(PP_TETNICA_PRAWIDLOWA_KEY);
				page9.TetnicaNieprawidlowa.Text = this.GetString(PP_TETNICA_NIEPRAWIDLOWA_KEY);
				this.SetRadioData(PP_ZYLA_GORNA_KEY, page9.ZylaGornaGroup);
				page9.ZylaGornaPrawidlowe.Text = this.GetString(PP_ZYLA_GORNA_PRAWIDLOWA_KEY);
				page9.ZylaGornaNieprawidlowe.Text = this.GetString(PP_ZYLA_GORNA_NIEPRAWIDLOWA_KEY);
				this.SetRadioData(PP_ZYLA_PROZNA_KEY, page9.ZylaProznaGroup);
				page9.Komentarz.Text = this.GetString(PP_KOMENT_KEY);
			}

			if (control is Page10)
			{
				Page10 page10 = control as Page10;

				this.SetRadioData(PLYN_KEY, page10.OsierdzieGroup);
				this.SetRadioData(DUZA_ILOSC_KEY, page10.DuzaIloscPanel);
				this.SetRadioData(ZAPADANIE_KEY, page10.WcieciePanel);
				page10.KomentarzOsierdzie.Text = this.GetString(OSIERDZIE_KOMENT_KEY);
				this.SetRadioData(TKANKA_KEY, page10.TkankaPanel);

				// Rebuilds the recommendation check boxes from the stored bit mask.
				this.SetCheckBoxData(ZALECENIA_KEY, page10.ZaleceniaGroup);
				page10.InneZalecenia.Text = this.GetString(INNE_ZALECENIA_KEY);

				page10.Komentarz.Text = this.GetString(KOMENT_KEY);
				// Restores the examiner text, which Initialize seeded from User.Current.Podpis.
				page10.BadanieWykonalCombo.Text = this.GetString(BADANIE_KEY);
				page10.Lokalizacja.Text = this.GetString(LOKALIZACJA_PLYNU_KEY);
			}
			if(control is Page12)
			{
				// Pushes the wall-motion values back through the same WallMap pairs that GetData
				// reads.
				this.WallMap((Page12)control).Set();
			}
		}
		public override Render PoDanychOsobowych(Render render) 
		{
			render.Write("Wzrost: " + GetDouble(WZROST_KEY).ToString("0.##", CultureInfo.InvariantCulture) + "\u00A0cm. ");
			render.Write("Waga: " + GetDouble(WAGA_KEY).ToString("0.##", CultureInfo.InvariantCulture)  + " kg. ");
			render.Write("Powierzchnia ciała (BSA): " + GetString(BSA_KEY) + "m².");
			render.NewLine();
			return render;
		}

		/// <summary>
		/// Writes the report body after base.FillRender, in a fixed order. Left heart: ventricle,
		/// mitral, aortic, left atrium with aorta and pulmonary veins, then optional wall motion.
		/// Right heart: ventricle, tricuspid, right atrium, pulmonary valve and vessels. Then
		/// pericardium, recommendations, comment and examiner. A radio value other than 1 switches
		/// to the underline font until the next DefaultFont call. Optional measures are skipped
		/// through EmptyVal or EmptyAll.
		/// </summary>
		public override Render FillRender(Render render)
		{
			// Invariant culture for the "0.##" Simpson EF, velocity and gradient formats. Values
			// printed with ToString(CultureInfo.InvariantCulture) and no format string keep every
			// digit. Example: 12.3456 prints as 12.3456 there but as 12.35 with "0.##".
			CultureInfo culture = CultureInfo.InvariantCulture;
			render = base.FillRender(render);
			
			// Indication line, only when the key holds something.
			if (!EmptyVal(WSKAZANIE_KEY))
			{
				render.Write("Wskazanie: " + GetString(WSKAZANIE_KEY));
				render.NewLine();
			}
			// Bold heading, then each subsection heading in bold, each followed by a switch back
			// to DefaultFont.
			render.Font(Render.DefaultBoldFont);
			render.Write("SERCE LEWE");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Lewa komora ");
			render.Font(Render.DefaultFont);
			render.NewLine();
			// SetMargin is called after the three-space indent. The same order opens each indented
			// section, and ResetMargin closes it before the next heading.
			render.Write("   ");
			render.SetMargin();
			//
			// M-Mode
			//
			render.Font(Render.DefaultUnderlineFont);
			render.Write("M-mode");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("Wielkość: ");
			// Any size value but 1 is underlined, and 4 swaps the LK_WIELKOSC entry for
			// LK_INNA_WIELKOSC_KEY. Example: 2 looks up entry 2 underlined, 4 prints the typed
			// text underlined, 1 looks up entry 1 plain.
			if (GetInt(LK_WIELKOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (GetInt(LK_WIELKOSC_KEY) != 4)
				render.Write(Strings.GetString(GetInt(LK_WIELKOSC_KEY), Strings.EKGDorosly.LK_WIELKOSC));
			else
				render.Write(GetString(LK_INNA_WIELKOSC_KEY));
			// The font is reset before the period so the underline covers only the chosen value.
			render.Font(Render.DefaultFont);
			render.Write(". ");

			// LVD and LVS are printed unconditionally, even at the initial 0.0.
			render.Write("Wymiar rozkurczowy (LVD): ");
			render.Write(GetDouble(LK_LVD_KEY).ToString(AbstractDataModule.INV) + "\u00A0mm.");

			render.Write("Wymiar skurczowy (LVS): ");
			render.Write(GetDouble(LK_LVS_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm.");

			// The Teicholz EF line appears only when the value is not empty. Method choice 6
			// prints LK_TEICHOLZ_INNY_KEY instead of an LK_EF entry, and any choice but 1 is
			// underlined.
			if (!EmptyVal(LK_TEICHOLZ_KEY))
			{
				render.Write("Frakcja wyrzutowa(EF): ");
				render.Write(GetDouble(LK_TEICHOLZ_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0% (metoda Teicholz'a), ");
				if (GetInt(LK_TEICHOLZ_RODZAJ_KEY) != 1)
					render.Font(Render.DefaultUnderlineFont);
				if (GetInt(LK_TEICHOLZ_RODZAJ_KEY) != 6)
					render.Write(Strings.GetString(GetInt(LK_TEICHOLZ_RODZAJ_KEY), Strings.EKGDorosly.LK_EF));
				else
					render.Write(GetString(LK_TEICHOLZ_INNY_KEY));
				render.Font(Render.DefaultFont);
				render.Write(". ");
			}
			// Shortening fraction is stored text, printed with a percent sign only when not empty.
			if (!EmptyVal(LK_FRAKCJA_KEY))
			{
				render.Write("Frakcja skracania: ");
				render.Write(GetString(LK_FRAKCJA_KEY) + "\u00A0%");
				render.Write(". ");
			}

			// Septum thickness in both phases is always printed, followed by the diastolic
			// description choice.
			render.Write("Przegroda: grubość: ");
			render.Write("w skurczu: ");
			render.Write(GetDouble(LK_SKURCZ_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm, ");
			render.Write("w rozkurczu: ");
			render.Write(GetDouble(LK_ROZKURCZ_KEY).ToString(CultureInfo.InvariantCulture)  + "\u00A0mm, ");
			// modeR is reused further down for the LK_UPOSL_KEY mask. Choice 6 prints the free
			// text LK_ROZKURCZ_INNY_KEY.
			int modeR = GetInt(LK_ROZKURCZ_RODZ);
			if (modeR != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (modeR != 6)
				render.Write(Strings.GetString(modeR, Strings.EKGDorosly.LK_ROZKURCZ));
			else
				render.Write(GetString(LK_ROZKURCZ_INNY_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			// Septum motion: choice 4 prints LK_RUCH_INNY_KEY, other values the LK_RUCH entry.
			render.Write("Ruch przegrody: ");
			if (GetInt(LK_RUCH_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (GetInt(LK_RUCH_KEY) != 4)
				render.Write(Strings.GetString(GetInt(LK_RUCH_KEY), Strings.EKGDorosly.LK_RUCH));
			else
				render.Write(GetString(LK_RUCH_INNY_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			// Hypertrophy line only for LK_PRZEROST_KEY 2. The stored combo index is shifted by
			// one for the lookup: SelectedIndex 0 looks up entry 1, index 2 looks up entry 3.
			if (GetInt(LK_PRZEROST_KEY) == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Przerost_przegrody ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetString(GetInt(LK_PRZEROST_RODZAJ_KEY) + 1, Strings.EKGDorosly.LK_PRZEROST));
				render.Write(". ");
			}
			// The posterior wall is always printed. The mass follows only while LK_MASA_OB_KEY is
			// true, whatever LK_MASA_KEY holds.
			render.Write("Tylna ściana: grubość (LVPW): ");
			render.Write("w skurczu: ");
			render.Write(GetDouble(LK_TYLNA_SKURCZ_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm, ");
			render.Write("w rozkurczu: ");
			render.Write(GetDouble(LK_TYLNA_ROZKURCZ_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm. ");
			if (GetBool(LK_MASA_OB_KEY))
				render.Write("Masa lewej komory: " + GetString(LK_MASA_KEY) + "\u00A0g/m². ");

			render.NewLine();
			//
			// 2D
			//
			render.Font(Render.DefaultUnderlineFont);
			render.Write("2D");
			render.Font(Render.DefaultFont);
			render.NewLine();
			// The 2D block appears when at least one of LVEDV, LVESV or heart rate is not empty.
			// Once shown, it prints all seven items, including Simpson EF, cardiac output and
			// cardiac index, whatever their values.
			if (!EmptyAll(LK_LVEDV_KEY, LK_LVESV_KEY, LK_ASP_KEY))
			{
				render.Write("Objętość rozkurczowa (LVEDV): ");
				render.Write(GetDouble(LK_LVEDV_KEY).ToString(AbstractDataModule.INV) + "\u00A0mm³. ");

				render.Write("Objętość skurczowa (LVESV): ");
				render.Write(GetDouble(LK_LVESV_KEY).ToString(AbstractDataModule.INV) + "\u00A0mm³. ");

				render.Write("Objętość wyrzutowa: ");
				render.Write(GetString(LK_WYRZUT_KEY) + "\u00A0mm³. ");

				render.Write("Frakcja wyrzutowa(EF): ");
				// Simpson EF is the only EF printed with "0.##"; the Teicholz EF above prints
				// every digit.
				render.Write(GetDouble(LK_SIMPSON_KEY).ToString("0.##", culture) + "\u00A0% (metoda Simpson'a). ");

				render.Write("Akcja serca (HR): ");
				render.Write(GetInt(LK_ASP_KEY).ToString() + "\u00A0u/min. ");

				render.Write("Rzut serca: " + GetString(LK_RZUT_KEY) + "\u00A0l/min. ");

				render.Write("Wskaźnik rzutu minutowego: ");
				render.Write(GetString(LK_WYRZUT_MIN_KEY) + "\u00A0l/min/m². ");
			}

			// Heart-rate kind block, skipped while the mask is empty. Bits handled here are
			// cleared from aspMode so they are not passed on to the table lookup.
			if (!EmptyVal(LK_ASP_RODZAJ_KEY))
			{
				render.Write("Częstość akcji serca: ");
				int aspMode = GetInt(LK_ASP_RODZAJ_KEY);
				string akcjaStr = "", aspModeStr = "";
				// Bit 1 adds the regular-rhythm text and bit 2 the irregular one, each cleared
				// after use. Example: aspMode 19 (1+2+16) gives akcjaStr "miarowa - X, niemiarowa
				// - Y" and leaves 16. Bit 16 then moves LK_ASP_INNA into aspModeStr and leaves 0.
				if ((aspMode | 1) == aspMode)
				{
					akcjaStr += "miarowa - " + GetString(LK_MIAROWA_KEY);
					aspMode &= ~1;
				}
				if ((aspMode | 2) == aspMode)
				{
					if (akcjaStr != "")
						akcjaStr += ", ";
					akcjaStr += "niemiarowa - " + GetString(LK_NIEMIAROWA_KEY);
					aspMode &= ~2;
				}

				if ((aspMode | 16) == aspMode)
				{
					aspModeStr = GetString(LK_ASP_INNA);
					aspMode &= ~16;
				}
				// Only bits not handled above reach GetCombination, so bits 1, 2 and 16 never add
				// table text. The result is joined as rhythm texts, then table text, then free
				// text, with ", " only between non-empty parts.
				string res = Strings.GetCombination(aspMode, Strings.EKGDorosly.LK_RODZAJ_ASP);
				if (akcjaStr != "")
				{
					if (res != "")
						res = akcjaStr + ", " + res;
					else
						res = akcjaStr;
				}
				if (aspModeStr != "")
				{
					if (res != "")
						res += ", ";
					res += aspModeStr;
				}

				// If every part is empty, only the period follows the label.
				if (!Empty(res))
					render.Write(res);
				render.Write(". ");
			}
			// Function choice 4 prints "upośledzona" and the decoded LK_UPOSL_KEY mask instead of
			// an LK_CZYNNOSC entry. Any choice but 1 is underlined, including the decoded list.
			render.Write("Czynność mięśnia sercowego: ");
			if (GetInt(LK_CZYNNOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (GetInt(LK_CZYNNOSC_KEY) != 4)
				render.Write(Strings.GetString(GetInt(LK_CZYNNOSC_KEY), Strings.EKGDorosly.LK_CZYNNOSC));
			else
			{
				render.Write("upośledzona");
				// Mask decode: bits 1, 2, 4 and 8 append hypokineza, akineza, dyskineza and the
				// free text, in that order, comma-separated. Example: 5 gives "upośledzona:
				// hypokineza, dyskineza" and 0 leaves just "upośledzona".
				modeR = GetInt(LK_UPOSL_KEY);
				if (modeR != 0)
				{
					render.Write(": ");
					string modeStr = "";
					if ((modeR | 1) == modeR)
						modeStr += "hypokineza";
					if ((modeR | 2) == modeR)
					{
						if (modeStr != "")
							modeStr += ", ";
						modeStr += "akineza";
					}
					if ((modeR | 4) == modeR)
					{
						if (modeStr != "")
							modeStr += ", ";
						modeStr += "dyskineza";
					}

					if ((modeR | 8) == modeR)
					{
						if (modeStr != "")
							modeStr += ", ";
						modeStr += GetString(LK_INNA_CZYNNOSC_KEY);
					}

					render.Write(modeStr);

				}
			}

			render.Font(Render.DefaultFont);
			render.Write(". ");

			// Each bit of the enabled mask prints one disorder line. Bit 1 pairs LK_ZAKRES entry 1
			// with slot 0, bit 2 entry 2 with slot 1, up to bit 16 with entry 5 and slot 4.
			// Example: mask 6 prints the lines for entries 2 and 3 only. Within a line, slot
			// choice 5 prints that slot's free text.
			int modeZ = GetInt(ENABLED_ZABURZENIA_KEY);

			if ((modeZ | 1) == modeZ)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zaburzenie_kurczliwości_w_zakresie ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetString(1, Strings.EKGDorosly.LK_ZAKRES) + " ");
				if (GetInt(LK_ZABURZENIE_KEY_0) != 5)
					render.Write(Strings.GetString(GetInt(LK_ZABURZENIE_KEY_0), Strings.EKGDorosly.LK_ZABURZENIA));
				else
					render.Write(GetString(LK_INNE_ZABURZENIE_KEY_0));
				render.Write(". ");
			}
			if ((modeZ | 2) == modeZ)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zaburzenie_kurczliwości_w_zakresie ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetString(2, Strings.EKGDorosly.LK_ZAKRES) + " ");
				if (GetInt(LK_ZABURZENIE_KEY_1) != 5)
					render.Write(Strings.GetString(GetInt(LK_ZABURZENIE_KEY_1), Strings.EKGDorosly.LK_ZABURZENIA));
				else
					render.Write(GetString(LK_INNE_ZABURZENIE_KEY_1));
				render.Write(". ");
			}
			if ((modeZ | 4) == modeZ)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zaburzenie_kurczliwości_w_zakresie ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetString(3, Strings.EKGDorosly.LK_ZAKRES) + " ");
				if (GetInt(LK_ZABURZENIE_KEY_2) != 5)
					render.Write(Strings.GetString(GetInt(LK_ZABURZENIE_KEY_2), Strings.EKGDorosly.LK_ZABURZENIA));
				else
					render.Write(GetString(LK_INNE_ZABURZENIE_KEY_2));
				render.Write(". ");
			}
			if ((modeZ | 8) == modeZ)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zaburzenie_kurczliwości_w_zakresie ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetString(4, Strings.EKGDorosly.LK_ZAKRES) + " ");
				if (GetInt(LK_ZABURZENIE_KEY_3) != 5)
					render.Write(Strings.GetString(GetInt(LK_ZABURZENIE_KEY_3), Strings.EKGDorosly.LK_ZABURZENIA));
				else
					render.Write(GetString(LK_INNE_ZABURZENIE_KEY_3));
				render.Write(". ");
			}

			if ((modeZ | 16) == modeZ)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zaburzenie_kurczliwości_w_zakresie ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetString(5, Strings.EKGDorosly.LK_ZAKRES) + " ");
				if (GetInt(LK_ZABURZENIE_KEY_4) != 5)
					render.Write(Strings.GetString(GetInt(LK_ZABURZENIE_KEY_4), Strings.EKGDorosly.LK_ZABURZENIA));
				else
					render.Write(GetString(LK_INNE_ZABURZENIE_KEY_4));
				render.Write(". ");
			}
			// Free comment for the left ventricle, closed with a period.
			if (!EmptyVal(LK_KOMENT_KEY))
			{
				render.Write(GetString(LK_KOMENT_KEY));
				render.Write(". ");
			}

			// Closes the left-ventricle indent before the mitral heading.
			render.ResetMargin();
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Zastawka_mitralna ");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			render.Write("Płatki: ");
			render.Write("morfologia: ");
			// Morphology: 5 prints the free text, any other value the MORFOLOGIA entry; only 1 is
			// not underlined.
			if (GetInt(ZM_MORFOLOGIA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (GetInt(ZM_MORFOLOGIA_KEY) != 5)
				render.Write(Strings.GetString(GetInt(ZM_MORFOLOGIA_KEY), Strings.EKGDorosly.MORFOLOGIA));
			else
				render.Write(GetString(ZM_INNA_MORFOLOGIA_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			render.Write("ruchomość: ");
			// The mitral valve uses the RUCHOMOSC_MITR table with free text at 5. The aortic,
			// tricuspid and pulmonary valves use RUCHOMOSC with free text at 4.
			if (GetInt(ZM_RUCHOMOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (GetInt(ZM_RUCHOMOSC_KEY) != 5)
				render.Write(Strings.GetString(GetInt(ZM_RUCHOMOSC_KEY), Strings.EKGDorosly.RUCHOMOSC_MITR));
			else
				render.Write(GetString(ZM_INNA_RUCHOMOSC_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");


			// The regurgitant wave is always printed from the FALA table, with no free-text
			// alternative.
			render.Write("Fala zwrotna: ");
			if (GetInt(ZM_FALA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(ZM_FALA_KEY), Strings.EKGDorosly.FALA));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			// Regurgitation line only when the choice is not 1. The label and the grade are both
			// underlined because the font is reset after the grade.
			if (GetInt(ZM_NIEDOMYKALNOSC_KEY) != 1)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Niedomykalność_zastawki ");
				render.Write(Strings.GetString(GetInt(ZM_NIEDOMYKALNOSC_KEY), Strings.EKGDorosly.NIEDOMYKALNOSC));
				render.Font(Render.DefaultFont);
				render.Write(". ");
			}

			// DE and EF each print on their own only when not empty.
			if (!EmptyVal(ZM_DE_KEY))
			{
				render.Write("DE: ");
				render.Write(GetDouble(ZM_DE_KEY).ToString(AbstractDataModule.INV) + "\u00A0mm. ");
			}

			if (!EmptyVal(ZM_EF_KEY))
			{
				render.Write("EF: ");
				render.Write(GetDouble(ZM_EF_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm/s. ");
			}

			// All four velocity and gradient values print together when any one is not empty,
			// using "0.##"; the _MIN_ keys hold the mean values.
			if (!EmptyAll(ZM_PREDKOSC_MAX_KEY, ZM_PREDKOSC_MIN_KEY, ZM_GRADIENT_MAX_KEY, ZM_GRADIENT_MIN_KEY))
			{
				render.Write("Prędkość: maksymalna ");
				render.Write(GetDouble(ZM_PREDKOSC_MAX_KEY).ToString("0.##", culture) + "\u00A0cm/s, ");
				render.Write("średnia ");
				render.Write(GetDouble(ZM_PREDKOSC_MIN_KEY).ToString("0.##",  culture) + "\u00A0cm/s. ");
				render.Write("Gradient: maksymalny ");
				render.Write(GetDouble(ZM_GRADIENT_MAX_KEY).ToString("0.##",  culture) + "\u00A0mmHg, ");
				render.Write("średni ");
				render.Write(GetDouble(ZM_GRADIENT_MIN_KEY).ToString("0.##",  culture) + "\u00A0mmHg. ");
			}


			// Valve area and E:A ratio are each printed only when not empty.
			if (!EmptyVal(ZM_POLE_KEY))
			{
				render.Write("Pole powierzchni ujścia: ");
				render.Write(GetDouble(ZM_POLE_KEY).ToString(AbstractDataModule.INV) + "\u00A0cm². ");
			}
			if (!EmptyVal(ZM_EA_KEY))
			{
				render.Write("Wskaźnik E:A ");
				render.Write(GetDouble(ZM_EA_KEY).ToString(AbstractDataModule.INV));
				render.Write(". ");
			}

			// Stenosis line only while ZM_ZWEZENIE_OB_KEY is true. Choices 1, 2 and 3 print a
			// grade word. Any other value leaves only the label and the period.
			if(GetBool(ZM_ZWEZENIE_OB_KEY))
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zwężenie_zastawki: ");
				render.Font(Render.DefaultFont);
				int mode = GetInt(ZM_ZWEZENIE_KEY);
				if(mode == 1)
					render.Write("umiarkowane");
				if(mode == 2)
					render.Write("ciężkie");
				if(mode == 3)
					render.Write("krytyczne");
				render.Write(". ");
			}

			// Prolapse line follows the same pattern: 1, 2 and 3 name the affected leaflet, any
			// other value prints only the label.
			if(GetBool(ZM_WYPADANIE_OB_KEY))
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Wypadanie_płatków: ");
				render.Font(Render.DefaultFont);
				int mode = GetInt(ZM_WYPADANIE_KEY);
				if(mode == 1)
					render.Write("przedniego");
				if(mode == 2)
					render.Write("tylnego");
				if(mode == 3)
					render.Write("obu płatków");
				render.Write(". ");
			}


			// Free comment for the mitral valve.
			if (!EmptyVal(ZM_KOMENT_KEY))
			{
				render.Write(GetString(ZM_KOMENT_KEY));
				render.Write(". ");
			}

			// Closes the mitral indent and opens the aortic section with the same morphology,
			// mobility, wave and regurgitation pattern.
			render.ResetMargin();
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Zastawka aortalna ");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			render.Write("Płatki: ");
			render.Write("morfologia: ");
			if (GetInt(ZA_MORFOLOGIA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (GetInt(ZA_MORFOLOGIA_KEY) != 5)
				render.Write(Strings.GetString(GetInt(ZA_MORFOLOGIA_KEY), Strings.EKGDorosly.MORFOLOGIA));
			else
				render.Write(GetString(ZA_INNA_MORFOLOGIA_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			render.Write("ruchomość: ");
			if (GetInt(ZA_RUCHOMOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			// Aortic mobility uses RUCHOMOSC with free text at 4.
			if (GetInt(ZA_RUCHOMOSC_KEY) != 4)
				render.Write(Strings.GetString(GetInt(ZA_RUCHOMOSC_KEY), Strings.EKGDorosly.RUCHOMOSC));
			else
				render.Write(GetString(ZA_INNA_RUCHOMOSC_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");


			render.Write("Fala zwrotna: ");
			if (GetInt(ZA_FALA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(ZA_FALA_KEY), Strings.EKGDorosly.FALA));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			if (GetInt(ZA_NIEDOMYKALNOSC_KEY) != 1)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Niedomykalność_zastawki ");
				render.Write(Strings.GetString(GetInt(ZA_NIEDOMYKALNOSC_KEY), Strings.EKGDorosly.NIEDOMYKALNOSC));
				render.Font(Render.DefaultFont);
				render.Write(". ");
			}

			// Ascending aorta and annulus are each printed only when not empty.
			if (!EmptyVal(ZA_AORTA_KEY))
			{
				render.Write("Aorta wstępująca: ");
				render.Write(GetDouble(ZA_AORTA_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm. ");
			}
			if (!EmptyVal(ZA_PIERSCIEN_KEY))
			{
				render.Write("Pierścień zastawkowy: ");
				render.Write(GetDouble(ZA_PIERSCIEN_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm. ");
			}

			// Aortic stenosis has no bool gate: radio value 1 alone prints it, and the grade comes
			// from the free ZA_ZWEZENIE_TXT_KEY text.
			if (GetInt(ZA_ZWEZENIE_KEY) == 1)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zwężenie_zastawki ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(ZA_ZWEZENIE_TXT_KEY) + ". ");
			}

			if (!EmptyVal(ZA_SEPARACJA_KEY))
			{
				render.Write("Separacja: ");
				render.Write(GetDouble(ZA_SEPARACJA_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm. ");
			}


			// Same grouped velocity and gradient block as the mitral valve, with the _MIN_ keys
			// printed as mean values.
			if (!EmptyAll(ZA_PREDKOSC_MAX_KEY, ZA_PREDKOSC_MIN_KEY, ZA_GRADIENT_MAX_KEY, ZA_GRADIENT_MIN_KEY))
			{
				render.Write("Prędkość: maksymalna ");
				render.Write(GetDouble(ZA_PREDKOSC_MAX_KEY).ToString("0.##",  culture) + "\u00A0cm/s, ");
				render.Write("średnia ");
				render.Write(GetDouble(ZA_PREDKOSC_MIN_KEY).ToString("0.##",  culture) + "\u00A0cm/s. ");
				render.Write("Gradient: maksymalny ");
				render.Write(GetDouble(ZA_GRADIENT_MAX_KEY).ToString("0.##",  culture) + "\u00A0mmHg, ");
				render.Write("średni ");
				render.Write(GetDouble(ZA_GRADIENT_MIN_KEY).ToString("0.##",  culture) + "\u00A0mmHg. ");
			}


			if (!EmptyVal(ZA_POLE_KEY))
			{
				render.Write("Pole powierzchni: ");
				render.Write(GetDouble(ZA_POLE_KEY).ToString(AbstractDataModule.INV) + "\u00A0cm2. ");
			}
			if (!EmptyVal(ZA_KOMENT_KEY))
			{
				render.Write(GetString(ZA_KOMENT_KEY));
				render.Write(". ");
			}

			// Closes the aortic indent and opens the left atrium section.
			render.ResetMargin();
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Lewy przedsionek ");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();

			// Single M-mode dimension, only when not empty.
			if (!EmptyVal(LP_WYMIAR_KEY))
			{
				render.Write("Wymiar: ");
				render.Write(GetDouble(LP_WYMIAR_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm. ");
			}
			// Four-chamber dimensions print as a pair when either one is not empty.
			if (!EmptyAll(LP_PODLUZNY_KEY, LP_POPRZECZNY_KEY))
			{
				render.Write("Wymiar w projekcji czterech jam: podłużny: ");
				render.Write(GetDouble(LP_PODLUZNY_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm, ");
				render.Write("poprzeczny: ");
				render.Write(GetDouble(LP_POPRZECZNY_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm. ");
			}

			// Left-atrium size has no free-text alternative; any value but 1 is underlined.
			render.Write("Wielkość ");
			if (GetInt(LP_WIELKOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(LP_WIELKOSC_KEY), Strings.EKGDorosly.LP_WIELKOSC));
			render.Font(Render.DefaultFont);
			render.Write(". ");


			if (!EmptyVal(LP_NIEPRAWIDLOWOSCI_KEY))
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Nieprawidłowości: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(LP_NIEPRAWIDLOWOSCI_KEY));
				render.Write(". ");
			}
			// The margin is reset here, so the vein inflow, aorta and pulmonary-vein lines below
			// are written without the section indent.
			render.ResetMargin();
			render.NewLine();

			// Inflow line only when its bool is set. Choice 1 prints "prawidłowe" plus the normal
			// note. Any other choice prints the underlined "nieprawidłowe" plus the abnormal note.
			if(GetBool(LP_UJSCIE_OB_KEY))
			{
				render.Write("Ujście żył płucnych: ");
				if (GetInt(LP_UJSCIE_ZYL_KEY) == 1)
				{
					render.Write("prawidłowe");
					if (!EmptyVal(LP_UJSCIE_ZYL_PRAW_KEY))
						render.Write(": " + GetString(LP_UJSCIE_ZYL_PRAW_KEY));
				}
				else
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("nieprawidłowe");
					render.Font(Render.DefaultFont);
					if (!EmptyVal(LP_UJSCIE_ZYL_NIEPRAW_KEY))
						render.Write(": " + GetString(LP_UJSCIE_ZYL_NIEPRAW_KEY));
				}
				render.Write(". ");
			}

			// Aorta flow is always printed, with the same normal/abnormal pattern and its own pair
			// of note keys.
			render.Font(Render.DefaultBoldFont);
			render.Write("Aorta");
			render.Font(Render.DefaultFont);
			render.Write(" - przepływ naczyniowy: ");
			if (GetInt(LP_AORTA_KEY) == 1)
			{
				render.Write("prawidłowy");
				if (!EmptyVal(LP_AORTA_PRAWIDLOWA_KEY))
					render.Write(": " + GetString(LP_AORTA_PRAWIDLOWA_KEY));
			}
			else
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowy");
				render.Font(Render.DefaultFont);
				if (!EmptyVal(LP_AORTA_NIEPRAWIDLOWA_KEY))
					render.Write(": " + GetString(LP_AORTA_NIEPRAWIDLOWA_KEY));
			}
			render.Write(". ");
			// Each non-empty aortic width starts with ", ", so Substring(2) strips the first
			// separator. Example: only arch 32 and descending 25 give "łuk 32 mm, zstępująca 25
			// mm". Substring(2) needs at least one piece to have been appended.
			if (!EmptyAll(LP_OPUSZKA_KEY, LP_USTEPUJACA_KEY, LP_LUK_KEY, LP_ZSTEPUJACA_KEY))
			{
				render.Write("Aorta - szerokość: ");
				string szerokosc = "";
				if (!EmptyVal(LP_OPUSZKA_KEY))
					szerokosc += ", opuszka " + GetDouble(LP_OPUSZKA_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm";
				if (!EmptyVal(LP_USTEPUJACA_KEY))
					szerokosc += ", wstępująca " + GetDouble(LP_USTEPUJACA_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm";
				if (!EmptyVal(LP_LUK_KEY))
					szerokosc += ", łuk " + GetDouble(LP_LUK_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm";
				if (!EmptyVal(LP_ZSTEPUJACA_KEY))
					szerokosc += ", zstępująca " + GetDouble(LP_ZSTEPUJACA_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm";
				render.Write(szerokosc.Substring(2) + ". ");
			}
			// Pulmonary-vein flow, gated by its bool and using the same normal/abnormal note
			// pattern.
			if (GetBool(LP_ZYLY_OB_KEY))
			{
				render.Write("Żyły płucne - przepływ naczyniowy: ");
				if (GetInt(LP_ZYLY_KEY) == 1)
				{
					render.Write("prawidłowy");
					if (!EmptyVal(LP_ZYLY_PRAWIDLOWE_KEY))
						render.Write(": " + GetString(LP_ZYLY_PRAWIDLOWE_KEY));
				}
				else
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("nieprawidłowy");
					render.Font(Render.DefaultFont);
					if (!EmptyVal(LP_ZYLY_NIEPRAWIDLOWE_KEY))
						render.Write(": " + GetString(LP_ZYLY_NIEPRAWIDLOWE_KEY));
				}
				render.Write(". ");
			}
			render.NewLine();

			// Wall-motion section only while WALL_OB_KEY is true, with its own indent opened and
			// closed inside this block.
			if(GetBool(WALL_OB_KEY))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Wall motion score wg. ASE:");
				render.Font(Render.DefaultFont);

				render.NewLine();
				render.Write("   ");
				render.SetMargin();

				// Printed segment numbers follow the wall grouping, not the key suffixes. S1–S3
				// print as 1, 7, 13 and S4–S5 as 2, 8. S6–S8 print as 3, 9, 14 and S9–S11 as 6,
				// 12, 16. S12–S13 print as 5, 11 and S14–S16 as 4, 10, 15. S17 prints as 17.
				render.Write("Ściana przednia: ");
				render.Write("segment 1: " + GetInt(WALL_S1_KEY).ToString() + " pkt, ");
				render.Write("segment 7: " + GetInt(WALL_S2_KEY).ToString() + " pkt, ");
				render.Write("segment 13: " + GetInt(WALL_S3_KEY).ToString() + " pkt. ");

				render.Write("Ściana przednio-przegrodowa: ");
				render.Write("segment 2: " + GetInt(WALL_S4_KEY).ToString() + " pkt, ");
				render.Write("segment 8: " + GetInt(WALL_S5_KEY).ToString() + " pkt. ");

				render.Write("Ściana dolno-przegrodowa: ");
				render.Write("segment 3: " + GetInt(WALL_S6_KEY).ToString() + " pkt, ");
				render.Write("segment 9: " + GetInt(WALL_S7_KEY).ToString() + " pkt, ");
				render.Write("segment 14: " + GetInt(WALL_S8_KEY).ToString() + " pkt. ");

				render.Write("Ściana przednio-boczna: ");
				render.Write("segment 6: " + GetInt(WALL_S9_KEY).ToString() + " pkt, ");
				render.Write("segment 12: " + GetInt(WALL_S10_KEY).ToString() + " pkt, ");
				render.Write("segment 16: " + GetInt(WALL_S11_KEY).ToString() + " pkt. ");

				render.Write("Ściana dolno-boczna: ");
				render.Write("segment 5: " + GetInt(WALL_S12_KEY).ToString() + " pkt, ");
				render.Write("segment 11: " + GetInt(WALL_S13_KEY).ToString() + " pkt. ");

				render.Write("Ściana dolna: ");
				render.Write("segment 4: " + GetInt(WALL_S14_KEY).ToString() + " pkt, ");
				render.Write("segment 10: " + GetInt(WALL_S15_KEY).ToString() + " pkt, ");
				render.Write("segment 15: " + GetInt(WALL_S16_KEY).ToString() + " pkt. ");

				render.Write("Segment koniuszkowy 17: " + GetInt(WALL_S17_KEY).ToString() + " pkt.");
				render.NewLine();
				// Sum, count and index are printed as stored text; no arithmetic is done here.
				render.Write("Suma punktów w analizowanych segmentach: ");
				render.Write(GetString(WALL_SUMA_KEY));
				render.Write(". ");
				render.Write("Liczba analizowanych segmentów: ");
				render.Write(GetString(WALL_LICZBA_KEY));
				render.Write(". ");
				render.Write("Wall Motion Score Index: ");
				render.Write(GetString(WALL_INDEX_KEY));
				render.Write(". ");

				render.ResetMargin();
				render.NewLine();
			}

			// Right heart heading, then the right-ventricle section.
			render.Font(Render.DefaultBoldFont);
			render.Write("SERCE PRAWE");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Prawa komora ");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();

			// RVD and RVS are always printed, even at the initial 0.0.
			render.Write("Wymiar rozkurczowy(RVD): ");
			render.Write(GetDouble(PK_RVD_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm. ");
			render.Write("Wymiar skurczowy(RVS): ");
			render.Write(GetDouble(PK_RVS_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm. ");

			render.Write("Wielkość ");
			if (GetInt(PK_WIELKOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			// Right-ventricle size: 5 prints PK_INNA_WIELKOSC_KEY, other values the PK_WIELKOSC
			// entry.
			if (GetInt(PK_WIELKOSC_KEY) != 5)
				render.Write(Strings.GetString(GetInt(PK_WIELKOSC_KEY), Strings.EKGDorosly.PK_WIELKOSC));
			else
				render.Write(GetString(PK_INNA_WIELKOSC_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			// Contractility has no free-text alternative.
			render.Write("Kurczliwość: ");
			if (GetInt(PK_KURCZLIWOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(PK_KURCZLIWOSC_KEY), Strings.EKGDorosly.PK_KURCZLIWOSC));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			// Decreased-contractility region, printed only while its bool gate is true.
			if (GetBool(PK_ZMNIEJSZENIE_OB_KEY))
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmniejszona_kurczliwość_w_zakresie: ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetString(GetInt(PK_ZMNIEJSZENIE_KEY), Strings.EKGDorosly.PK_ZMNIEJSZENIE_KURCZ));
				render.Write(". ");
			}

			// Shunt: 1 prints "nieobecny" plain. Any other value prints "obecny" underlined, and
			// the font is reset only after the period.
			render.Write("Przeciek: ");
			if (GetInt(PK_PRZECIEK) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(GetInt(PK_PRZECIEK) == 1? "nieobecny" :"obecny");
			render.Write(". ");
			render.Font(Render.DefaultFont);
			// Qp/Qs value, only when not empty.
			if (!EmptyVal(PK_QPQS))
			{
				render.Write("Qp/Qs: ");
				render.Write(GetDouble(PK_QPQS).ToString(AbstractDataModule.INV));
				render.Write(". ");
			}

			if (!EmptyVal(PK_KOMENT_KEY))
			{
				render.Write(GetString(PK_KOMENT_KEY));
				render.Write(". ");
			}
			// Closes the right-ventricle indent and opens the tricuspid section.
			render.ResetMargin();
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Zastawka trójdzielna ");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			render.Write("Płatki: ");
			render.Write("morfologia: ");
			if (GetInt(ZT_MORFOLOGIA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (GetInt(ZT_MORFOLOGIA_KEY) != 5)
				render.Write(Strings.GetString(GetInt(ZT_MORFOLOGIA_KEY), Strings.EKGDorosly.MORFOLOGIA));
			else
				render.Write(GetString(ZT_INNA_MORFOLOGIA_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			render.Write("ruchomość: ");
			if (GetInt(ZT_RUCHOMOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			// Tricuspid mobility uses RUCHOMOSC with free text at 4.
			if (GetInt(ZT_RUCHOMOSC_KEY) != 4)
				render.Write(Strings.GetString(GetInt(ZT_RUCHOMOSC_KEY), Strings.EKGDorosly.RUCHOMOSC));
			else
				render.Write(GetString(ZT_INNA_RUCHOMOSC_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");


			render.Write("Fala zwrotna: ");
			if (GetInt(ZT_FALA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(ZT_FALA_KEY), Strings.EKGDorosly.FALA));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			if (GetInt(ZT_NIEDOMYKALNOSC_KEY) != 1)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Niedomykalność_zastawki ");
				render.Write(Strings.GetString(GetInt(ZT_NIEDOMYKALNOSC_KEY), Strings.EKGDorosly.NIEDOMYKALNOSC));
				render.Font(Render.DefaultFont);
				render.Write(". ");
			}

			// RVSP, only when not empty.
			if (!EmptyVal(ZT_RVSP_KEY))
			{
				render.Write("RVSP: ");
				render.Write(GetDouble(ZT_RVSP_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mmHg. ");
			}

			// The hypertension choice comes from Page7 through PP_NADCISNIENIE_KEY and is printed
			// inside the tricuspid section; modeZ is reused for it.
			render.Write("Cechy nadciśnienia płucnego: ");
			modeZ = GetInt(PP_NADCISNIENIE_KEY);
			if (modeZ != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(modeZ, Strings.EKGDorosly.PP_NADCISNIENIE));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			// Same grouped velocity and gradient block as the left-heart valves.
			if (!EmptyAll(ZT_PREDKOSC_MAX_KEY, ZT_PREDKOSC_MIN_KEY, ZT_GRADIENT_MAX_KEY, ZT_GRADIENT_MIN_KEY))
			{
				render.Write("Prędkość: maksymalna ");
				render.Write(GetDouble(ZT_PREDKOSC_MAX_KEY).ToString("0.##",  culture) + "\u00A0cm/s, ");
				render.Write("średnia ");
				render.Write(GetDouble(ZT_PREDKOSC_MIN_KEY).ToString("0.##",  culture) + "\u00A0cm/s. ");
				render.Write("Gradient: maksymalny ");
				render.Write(GetDouble(ZT_GRADIENT_MAX_KEY).ToString("0.##",  culture) + "\u00A0mmHg, ");
				render.Write("średni ");
				render.Write(GetDouble(ZT_GRADIENT_MIN_KEY).ToString("0.##",  culture) + "\u00A0mmHg. ");
			}

			// Tricuspid stenosis follows the aortic scheme: value 1 prints the free text.
			if (GetInt(ZT_ZWEZENIE_KEY) == 1)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zwężenie_zastawki ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(ZT_ZWEZENIE_TXT_KEY));
				render.Write(". ");
			}

			if (!EmptyVal(ZT_KOMENT_KEY))
			{
				render.Write(GetString(ZT_KOMENT_KEY));
				render.Write(". ");
			}
			// Closes the tricuspid indent and opens the right atrium section.
			render.ResetMargin();
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Prawy przedsionek ");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			// Four-chamber dimensions print as a pair when either one is not empty.
			if (!EmptyAll(PP_PODLUZNY_KEY, PP_POPRZECZNY_KEY))
			{
				render.Write("Wymiar w projekcji czterech jam: podłużny: ");
				render.Write(GetDouble(PP_PODLUZNY_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm, ");
				render.Write("poprzeczny: ");
				render.Write(GetDouble(PP_POPRZECZNY_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm. ");
				render.Write(". ");
			}

			// Right-atrium size has no free-text alternative; any value but 1 is underlined.
			render.Write("Wielkość ");
			if (GetInt(PP_WIELKOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(PP_WIELKOSC_KEY), Strings.EKGDorosly.PP_WIELKOSC));
			render.Font(Render.DefaultFont);
			render.Write(". ");


			if (!EmptyVal(PP_NIEPRAWIDLOWOSCI_KEY))
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Nieprawidłowości: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(PP_NIEPRAWIDLOWOSCI_KEY));
				render.Write(". ");
			}
			// Closes the right-atrium indent and opens the pulmonary valve section.
			render.ResetMargin();
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Zastawka płucna ");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			render.Write("Płatki: ");
			render.Write("morfologia: ");
			if (GetInt(ZP_MORFOLOGIA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (GetInt(ZP_MORFOLOGIA_KEY) != 5)
				render.Write(Strings.GetString(GetInt(ZP_MORFOLOGIA_KEY), Strings.EKGDorosly.MORFOLOGIA));
			else
				render.Write(GetString(ZP_MORFOLOGIA_INNA_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			render.Write("ruchomość: ");
			if (GetInt(ZP_RUCHOMOSC_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			// Pulmonary mobility uses RUCHOMOSC with free text at 4.
			if (GetInt(ZP_RUCHOMOSC_KEY) != 4)
				render.Write(Strings.GetString(GetInt(ZP_RUCHOMOSC_KEY), Strings.EKGDorosly.RUCHOMOSC));
			else
				render.Write(GetString(ZP_RUCHOMOSC_INNA_KEY));
			render.Font(Render.DefaultFont);
			render.Write(". ");


			render.Write("Fala zwrotna: ");
			if (GetInt(ZP_FALA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(ZP_FALA_KEY), Strings.EKGDorosly.FALA));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			// Unlike the mitral, aortic and tricuspid lines, the font is reset right after the
			// label here, so only the label is underlined.
			if (GetInt(ZP_NIEDOMYKALNOSC_KEY) != 1)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Niedomykalność_zastawki ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetString(GetInt(ZP_NIEDOMYKALNOSC_KEY), Strings.EKGDorosly.NIEDOMYKALNOSC));
				render.Write(". ");
			}
			if (!EmptyVal(ZP_PIERSCIEN_KEY))
			{
				render.Write("Średnica pierścienia płucnego: ");
				render.Write(GetDouble(ZP_PIERSCIEN_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm.");
				render.Write(". ");
			}
			// Pulmonary stenosis follows the aortic scheme: value 1 prints the free text.
			if (GetInt(ZP_ZWEZENIE_KEY) == 1)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zwężenie_zastawki ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(ZP_ZWEZENIE_TXT_KEY));
				render.Write(". ");
			}

			if (!EmptyVal(ZP_PIEN_KEY))
			{
				render.Write("Pień płucny: ");
				render.Write(GetDouble(ZP_PIEN_KEY).ToString(AbstractDataModule.INV)  + "\u00A0mm.");
				render.Write(". ");
			}

			// Same grouped velocity and gradient block as the other valves.
			if (!EmptyAll(ZP_PREDKOSC_MAX_KEY, ZP_PREDKOSC_MIN_KEY, ZP_GRADIENT_MAX_KEY, ZP_GRADIENT_MIN_KEY))
			{
				render.Write("Prędkość: maksymalna ");
				render.Write(GetDouble(ZP_PREDKOSC_MAX_KEY).ToString("0.##",  culture) + "\u00A0cm/s, ");
				render.Write("średnia ");
				render.Write(GetDouble(ZP_PREDKOSC_MIN_KEY).ToString("0.##",  culture) + "\u00A0cm/s. ");
				render.Write("Gradient: maksymalny ");
				render.Write(GetDouble(ZP_GRADIENT_MAX_KEY).ToString("0.##",  culture) + "\u00A0mmHg, ");
				render.Write("średni ");
				render.Write(GetDouble(ZP_GRADIENT_MIN_KEY).ToString("0.##",  culture) + "\u00A0mmHg. ");
			}

			if (!EmptyVal(ZP_KOMENT_KEY))
			{
				render.Write(GetString(ZP_KOMENT_KEY));
				render.Write(". ");
			}
			// After the margin reset, the pulmonary artery, superior vena cava and inferior vena
			// cava follow, each with a bold label.
			render.ResetMargin();
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Tętnica płucna - przepływ naczyniowy: ");
			render.Font(Render.DefaultFont);
			// Choice 1 prints "prawidłowy" plus the normal note; any other choice prints the
			// underlined "nieprawidłowy" plus the abnormal note.
			if (GetInt(PP_TETNICA_KEY) == 1)
			{
				render.Write("prawidłowy");
				if (!EmptyVal(PP_TETNICA_PRAWIDLOWA_KEY))
					render.Write(": " + GetString(PP_TETNICA_PRAWIDLOWA_KEY));
			}
			else
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowy");
				render.Font(Render.DefaultFont);
				if (!EmptyVal(PP_TETNICA_NIEPRAWIDLOWA_KEY))
					render.Write(": " + GetString(PP_TETNICA_NIEPRAWIDLOWA_KEY));
			}
			render.Write(". ");
			// Artery width, only when not empty.
			if (!EmptyVal(PP_SZEROKOSC_TET_KEY))
			{
				render.Write("Tętnica płucna - szerokość: " + GetDouble(PP_SZEROKOSC_TET_KEY).ToString(AbstractDataModule.INV) + "\u00A0mm");
				render.Write(". ");
			}
			render.Font(Render.DefaultBoldFont);
			render.Write("Żyła główna górna - przepływ naczyniowy: ");
			render.Font(Render.DefaultFont);
			// Superior vena cava flow, same normal/abnormal note pattern.
			if (GetInt(PP_ZYLA_GORNA_KEY) == 1)
			{
				render.Write("prawidłowy");
				if (!EmptyVal(PP_ZYLA_GORNA_PRAWIDLOWA_KEY))
					render.Write(": " + GetString(PP_ZYLA_GORNA_PRAWIDLOWA_KEY));
			}
			else
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowy");
				render.Font(Render.DefaultFont);
				if (!EmptyVal(PP_ZYLA_GORNA_NIEPRAWIDLOWA_KEY))
					render.Write(": " + GetString(PP_ZYLA_GORNA_NIEPRAWIDLOWA_KEY));
			}
			render.Write(". ");
			render.Font(Render.DefaultBoldFont);
			render.Write("Żyła główna dolna: ");
			render.Font(Render.DefaultFont);
			// Inferior vena cava is a PP_ZYLA_PROZNA table entry, underlined for any value but 1.
			if (GetInt(PP_ZYLA_PROZNA_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(PP_ZYLA_PROZNA_KEY), Strings.EKGDorosly.PP_ZYLA_PROZNA));
			render.Font(Render.DefaultFont);
			render.Write(". ");

			if (!EmptyVal(PP_KOMENT_KEY))
			{
				render.Write(GetString(PP_KOMENT_KEY));
				render.Write(". ");
			}
			render.NewLine();

			// Pericardium section, written without an indent.
			render.Font(Render.DefaultBoldFont);
			render.Write("OSIERDZIE");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("Płyn: ");
			// Fluid choice from the OSIERDZIE table, underlined for any value but 1.
			if (GetInt(PLYN_KEY) != 1)
				render.Font(Render.DefaultUnderlineFont);
			render.Write(Strings.GetString(GetInt(PLYN_KEY), Strings.EKGDorosly.OSIERDZIE));
			render.Font(Render.DefaultFont);

			// modeZ keeps the fluid choice for the location test below. For choice 5 the line is
			// extended: DUZA_ILOSC_KEY 1 or 2 adds the with or without collapse text, and other
			// values add nothing. The ZAPADANIE_KEY entry of the WCIECIE table is then appended.
			modeZ = GetInt(PLYN_KEY);
			if (GetInt(PLYN_KEY) == 5)
			{
				int modeD = GetInt(DUZA_ILOSC_KEY);
				if (modeD == 1)
					render.Write(" z zapadaniem ");
				if (modeD == 2)
					render.Write(" bez zapadania ");
				render.Write(Strings.GetString(GetInt(ZAPADANIE_KEY), Strings.EKGDorosly.WCIECIE));

			}
			render.Write(". ");


			// Location is printed only when it has text and the fluid choice is not 1.
			if (!EmptyVal(LOKALIZACJA_PLYNU_KEY) && (modeZ != 1))
			{
				render.Write("Lokalizacja płynu: ");
				render.Write(GetString(LOKALIZACJA_PLYNU_KEY));
				render.Write(". ");
			}
			if (!EmptyVal(OSIERDZIE_KOMENT_KEY))
			{
				render.Write(GetString(OSIERDZIE_KOMENT_KEY));
				render.Write(". ");
			}
			// The fat-tissue sentence is printed only for TKANKA_KEY 1, which Initialize does not
			// set.
			if (GetInt(TKANKA_KEY) == 1)
			{
				render.Write("Tkanka tłuszczowa okołosercowa.");
				render.Write(". ");
			}
			render.NewLine();

			// Bit 32 is taken out of the mask and replaced by the INNE_ZALECENIA_KEY text; the
			// rest goes through GetCombination. Example: mask 33 leaves 1 for the table, and the
			// free text is appended after ", " when the table text is not empty.
			if (!EmptyVal(ZALECENIA_KEY))
			{
				int mode = GetInt(ZALECENIA_KEY);
				string outEx = "", str = "";
				if (mode == (mode | 32))
				{
					mode &= ~32;
					outEx = GetString(INNE_ZALECENIA_KEY) ;
				}
				str = Strings.GetCombination(mode, Strings.EKGDorosly.ZALECENIA);
				if(outEx != "")
					str += (str != "" ? ", " : "") + outEx;

				render.Font(Render.DefaultBoldFont);
				render.Write("Zalecenia diagnostyczne: ");
				render.Font(Render.DefaultFont);
				render.Write(str);
				render.NewLine();
			}

			// Closing free comment on its own line, only when not empty.
			if (!EmptyVal(KOMENT_KEY))
			{
				render.Write(GetString(KOMENT_KEY));
				render.NewLine();
			}
			// The examiner name is written after SetMargin, so it follows the label. ResetMargin
			// restores the margin before the render is returned.
			render.NewLine();
			render.Write("Badanie wykonał: ");
			render.SetMargin();
			render.Write(GetString(BADANIE_KEY));
			render.ResetMargin();
			return render;
		}


	}
}
