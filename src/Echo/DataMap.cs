namespace Lormebex.Echo {

using System;
using System.Collections.Generic;
using System.Windows.Forms;

public class DataMap {
	private AbstractDataModule modul;
	private List<string> klucze = new List<string>();
	private List<Control> kontrolki = new List<Control>();
	private List<Type> typy = new List<Type>();

	public DataMap(AbstractDataModule modul) {
		this.modul = modul;
	}

	public void Register(string key, Control control, Type type) {
		this.klucze.Add(key);
		this.kontrolki.Add(control);
		this.typy.Add(type);
	}

	public void Get() {
		for (int i = 0; i < this.klucze.Count; i++) {
			Control control = this.kontrolki[i];
			if (this.typy[i] == typeof(RadioButton))
				this.modul[this.klucze[i]] = this.modul.GetRadioData(control);
			else if (this.typy[i] == typeof(CheckBox))
				this.modul[this.klucze[i]] = this.modul.GetCheckBoxData(control);
			else if (this.typy[i] == typeof(string))
				this.modul[this.klucze[i]] = control.Text;
			else if (this.typy[i] == typeof(int))
				this.modul[this.klucze[i]] = (int)((NumericUpDown)control).Value;
			else if (this.typy[i] == typeof(bool))
				this.modul[this.klucze[i]] = ((CheckBox)control).Checked;
		}
	}

	public void Set() {
		for (int i = 0; i < this.klucze.Count; i++) {
			Control control = this.kontrolki[i];
			if (this.typy[i] == typeof(RadioButton))
				this.modul.SetRadioData(this.klucze[i], control);
			else if (this.typy[i] == typeof(CheckBox))
				this.modul.SetCheckBoxData(this.klucze[i], control);
			else if (this.typy[i] == typeof(string))
				control.Text = this.modul.GetString(this.klucze[i]);
			else if (this.typy[i] == typeof(int))
				((NumericUpDown)control).Value = this.modul.GetInt(this.klucze[i]);
			else if (this.typy[i] == typeof(bool))
				((CheckBox)control).Checked = this.modul.GetBool(this.klucze[i]);
		}
	}
}
}
