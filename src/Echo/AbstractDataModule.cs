/*
 * Stores form values in a key-to-object table and reads them back through invariant-culture
 * conversions. Helpers also turn a container's group of radio buttons or check boxes into one
 * integer and back. They order the container's direct children by TabIndex, so reading and writing
 * number the group the same way.
 */
namespace Lormebex.Echo {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

using Lormebex.Common;

public abstract class AbstractDataModule {
	public static readonly CultureInfo INV = CultureInfo.InvariantCulture;
	private Hashtable dane = new Hashtable();

	public object this[string key] {
		get { return this.dane[key]; }
		set { this.dane[key] = value; }
	}

	public string GetString(string key) {
		return Convert.ToString(this[key], INV);
	}

	/// <summary>
	/// A key that was never set gives null, which Convert maps to 0 here, to "" in GetString and to
	/// false in GetBool. A stored string that is not a number throws.
	/// </summary>
	public int GetInt(string key) {
		return Convert.ToInt32(this[key], INV);
	}

	public double GetDouble(string key) {
		return Convert.ToDouble(this[key], INV);
	}

	public bool GetBool(string key) {
		return Convert.ToBoolean(this[key], INV);
	}

	public bool EmptyVal(string key) {
		object wartosc = this[key];
		// Only a boxed int 0, a double 0.0, "" and false count as empty; a missing key (null) does
		// not.
		return "".Equals(wartosc) || 0.Equals(wartosc) || 0.0.Equals(wartosc) || false.Equals(wartosc);
	}

	public bool EmptyAll(params string[] keys) {
		foreach (string key in keys) {
			if (!this.EmptyVal(key))
				return false;
		}
		return true;
	}

	public bool Empty(string tekst) {
		return tekst == "";
	}

	private static List<T> Dzieci<T>(Control box) where T: Control {
		List<T> dzieci = new List<T>();
		foreach (Control control in box.Controls) {
			if (control is T)
				dzieci.Add((T)control);
		}
		dzieci.Sort(delegate(T a, T b) { return a.TabIndex.CompareTo(b.TabIndex); });
		return dzieci;
	}

	public int GetRadioData(Control box) {
		List<RadioButton> radia = Dzieci<RadioButton>(box);
		for (int i = 0; i < radia.Count; i++) {
			// The result is 1-based: the second radio in tab order gives 2, and none checked gives
			// 0.
			if (radia[i].Checked)
				return i + 1;
		}
		return 0;
	}

	public void SetRadioData(string key, Control box) {
		List<RadioButton> radia = Dzieci<RadioButton>(box);
		int pozycja = this.GetInt(key);
		// Positions outside 1..count, 0 included, leave the radios as they are.
		if (pozycja >= 1 && pozycja <= radia.Count)
			radia[pozycja - 1].Checked = true;
	}

	public int GetCheckBoxData(Control box) {
		List<CheckBox> pola = Dzieci<CheckBox>(box);
		int maska = 0;
		for (int i = 0; i < pola.Count; i++) {
			// Bit i stands for the i-th box in tab order, so first and third checked give 1 | 4 =
			// 5.
			if (pola[i].Checked)
				maska |= 1 << i;
		}
		return maska;
	}

	public void SetCheckBoxData(string key, Control box) {
		List<CheckBox> pola = Dzieci<CheckBox>(box);
		int maska = this.GetInt(key);
		for (int i = 0; i < pola.Count; i++)
			pola[i].Checked = (maska & (1 << i)) != 0;
	}

	public void SetNumeric(string key, NumericTextBox box) {
		box.Text = this.GetString(key);
	}
}
}
