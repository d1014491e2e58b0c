/*
 * Binds module keys to form controls. Get copies the value of every registered control into the
 * module, and Set copies values back. Both walk the entries in registration order, so if a key is
 * registered twice, the last entry wins in Get. The registered type, not the control's own class,
 * picks the conversion.
 */
namespace Lormebex.Echo {

using System;
using System.Collections.Generic;
using System.Windows.Forms;

public class DataMap {
	private class Wpis {
		public string Klucz;
		public Control Kontrolka;
		public Type Typ;
	}

	private AbstractDataModule modul;
	private List<Wpis> wpisy = new List<Wpis>();

	public DataMap(AbstractDataModule modul) {
		this.modul = modul;
	}

	/// <summary>
	/// typeof(RadioButton) or typeof(CheckBox) means control is a container whose group becomes a
	/// position or a bitmask. typeof(bool) means control is itself a CheckBox, typeof(int) needs a
	/// NumericUpDown, and any other type is skipped.
	/// </summary>
	public void Register(string key, Control control, Type type) {
		Wpis wpis = new Wpis();
		wpis.Klucz = key;
		wpis.Kontrolka = control;
		wpis.Typ = type;
		this.wpisy.Add(wpis);
	}

	public void Get() {
		foreach (Wpis wpis in this.wpisy) {
			Control control = wpis.Kontrolka;
			if (wpis.Typ == typeof(RadioButton))
				this.modul[wpis.Klucz] = this.modul.GetRadioData(control);
			else if (wpis.Typ == typeof(CheckBox))
				this.modul[wpis.Klucz] = this.modul.GetCheckBoxData(control);
			else if (wpis.Typ == typeof(string))
				this.modul[wpis.Klucz] = control.Text;
			else if (wpis.Typ == typeof(int))
				this.modul[wpis.Klucz] = (int)((NumericUpDown)control).Value;
			else if (wpis.Typ == typeof(bool))
				this.modul[wpis.Klucz] = ((CheckBox)control).Checked;
		}
	}

	public void Set() {
		foreach (Wpis wpis in this.wpisy) {
			Control control = wpis.Kontrolka;
			if (wpis.Typ == typeof(RadioButton))
				this.modul.SetRadioData(wpis.Klucz, control);
			else if (wpis.Typ == typeof(CheckBox))
				this.modul.SetCheckBoxData(wpis.Klucz, control);
			else if (wpis.Typ == typeof(string))
				control.Text = this.modul.GetString(wpis.Klucz);
			else if (wpis.Typ == typeof(int))
				((NumericUpDown)control).Value = this.modul.GetInt(wpis.Klucz);
			else if (wpis.Typ == typeof(bool))
				((CheckBox)control).Checked = this.modul.GetBool(wpis.Klucz);
		}
	}
}
}
