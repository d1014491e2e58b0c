/*
 * A text box that re-checks after every edit whether its text parses as a number in the invariant
 * culture (integers only unless AllowFloat is set) and tints its background to match.
 */
namespace Lormebex.Common {

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

public class NumericTextBox: TextBox {
	public bool AllowFloat { get; set; }
	public Color DefaultBgColor { get; set; } = SystemColors.Window;
	public Color InvalidValueColor { get; set; } = Color.Tomato;

	public double DoubleValue {
		get {
			double wartosc;
			// Text that fails to parse, empty text included, reads as 0.0, so a zero here does not
			// prove a zero was typed.
			return this.Poprawny(out wartosc) ? wartosc : 0.0;
		}
	}

	public int IntValue {
		get { return (int)this.DoubleValue; }
	}

	private bool Poprawny(out double wartosc) {
		NumberStyles styl = this.AllowFloat ? NumberStyles.Float : NumberStyles.Integer;
		// With AllowFloat, "2.5" parses but "2,5" fails; without it, "2.5" fails as well.
		return double.TryParse(this.Text, styl, CultureInfo.InvariantCulture, out wartosc);
	}

	protected override void OnTextChanged(EventArgs e) {
		double wartosc;
		this.BackColor = this.Poprawny(out wartosc) ? this.DefaultBgColor : this.InvalidValueColor;
		base.OnTextChanged(e);
	}
}
}
