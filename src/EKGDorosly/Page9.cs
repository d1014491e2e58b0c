/*
 * Lays out a page with one width box, two radio groups that each pair a 'normal' and an 'abnormal'
 * description box, a three-way choice with no handlers, and a multiline comment box. As on Page5,
 * the handlers enable only the box beside the checked radio. The abnormal boxes start disabled by
 * hand because the handlers are attached after the defaults are set.
 */
namespace Lormebex.EKGDorosly {

using System;
using System.Drawing;
using System.Windows.Forms;

using Lormebex.Common;

public class Page9: UserControl {
	public Label label1;
	public NumericTextBox TetnicaSzerokosc;
	public GroupBox TetnicaGroup;
	public RadioButton TetnicaGroupRadio1;
	public TextBox TetnicaPrawidlowa;
	public RadioButton TetnicaGroupRadio2;
	public TextBox TetnicaNieprawidlowa;
	public GroupBox ZylaGornaGroup;
	public RadioButton ZylaGornaGroupRadio1;
	public TextBox ZylaGornaPrawidlowe;
	public RadioButton ZylaGornaGroupRadio2;
	public TextBox ZylaGornaNieprawidlowe;
	/// <summary>
	/// These radio texts match PP_ZYLA_PROZNA in Strings, in the same order.
	/// </summary>
	public GroupBox ZylaProznaGroup;
	public RadioButton radioButton1;
	public RadioButton radioButton2;
	public RadioButton radioButton3;
	public Label label2;
	public TextBox Komentarz;

	public Page9() {
		this.InitializeComponent();
	}

	private void InitializeComponent() {
		this.label1 = new Label();
		this.TetnicaSzerokosc = new NumericTextBox();
		this.TetnicaGroup = new GroupBox();
		this.TetnicaGroupRadio1 = new RadioButton();
		this.TetnicaPrawidlowa = new TextBox();
		this.TetnicaGroupRadio2 = new RadioButton();
		this.TetnicaNieprawidlowa = new TextBox();
		this.ZylaGornaGroup = new GroupBox();
		this.ZylaGornaGroupRadio1 = new RadioButton();
		this.ZylaGornaPrawidlowe = new TextBox();
		this.ZylaGornaGroupRadio2 = new RadioButton();
		this.ZylaGornaNieprawidlowe = new TextBox();
		this.ZylaProznaGroup = new GroupBox();
		this.radioButton1 = new RadioButton();
		this.radioButton2 = new RadioButton();
		this.radioButton3 = new RadioButton();
		this.label2 = new Label();
		this.Komentarz = new TextBox();
		base.SuspendLayout();
		this.label1.Location = new Point(0, 3);
		this.label1.Size = new Size(200, 20);
		this.label1.TabIndex = 0;
		this.label1.Text = "Tętnica płucna - szerokość (mm)";
		this.TetnicaSzerokosc.AllowFloat = true;
		this.TetnicaSzerokosc.Location = new Point(204, 2);
		this.TetnicaSzerokosc.Size = new Size(48, 20);
		this.TetnicaSzerokosc.TabIndex = 1;
		this.TetnicaSzerokosc.Text = "0";
		this.TetnicaSzerokosc.TextAlign = HorizontalAlignment.Center;
		this.TetnicaGroup.Controls.Add(this.TetnicaGroupRadio1);
		this.TetnicaGroup.Controls.Add(this.TetnicaPrawidlowa);
		this.TetnicaGroup.Controls.Add(this.TetnicaGroupRadio2);
		this.TetnicaGroup.Controls.Add(this.TetnicaNieprawidlowa);
		this.TetnicaGroup.Location = new Point(0, 24);
		this.TetnicaGroup.Size = new Size(680, 70);
		this.TetnicaGroup.TabIndex = 2;
		this.TetnicaGroup.Text = "Tętnica płucna - przepływ naczyniowy";
		this.TetnicaGroupRadio1.Checked = true;
		this.TetnicaGroupRadio1.Location = new Point(8, 16);
		this.TetnicaGroupRadio1.Size = new Size(110, 24);
		this.TetnicaGroupRadio1.TabIndex = 0;
		this.TetnicaGroupRadio1.Text = "prawidłowy";
		this.TetnicaGroupRadio1.CheckedChanged += this.TetnicaGroupRadio1_CheckedChanged;
		this.TetnicaPrawidlowa.Location = new Point(122, 18);
		this.TetnicaPrawidlowa.Size = new Size(400, 20);
		this.TetnicaPrawidlowa.TabIndex = 1;
		this.TetnicaGroupRadio2.Location = new Point(8, 40);
		this.TetnicaGroupRadio2.Size = new Size(110, 24);
		this.TetnicaGroupRadio2.TabIndex = 2;
		this.TetnicaGroupRadio2.Text = "nieprawidłowy";
		this.TetnicaGroupRadio2.CheckedChanged += this.TetnicaGroupRadio2_CheckedChanged;
		this.TetnicaNieprawidlowa.Enabled = false;
		this.TetnicaNieprawidlowa.Location = new Point(122, 42);
		this.TetnicaNieprawidlowa.Size = new Size(400, 20);
		this.TetnicaNieprawidlowa.TabIndex = 3;
		this.ZylaGornaGroup.Controls.Add(this.ZylaGornaGroupRadio1);
		this.ZylaGornaGroup.Controls.Add(this.ZylaGornaPrawidlowe);
		this.ZylaGornaGroup.Controls.Add(this.ZylaGornaGroupRadio2);
		this.ZylaGornaGroup.Controls.Add(this.ZylaGornaNieprawidlowe);
		this.ZylaGornaGroup.Location = new Point(0, 94);
		this.ZylaGornaGroup.Size = new Size(680, 70);
		this.ZylaGornaGroup.TabIndex = 3;
		this.ZylaGornaGroup.Text = "Żyła główna górna - przepływ naczyniowy";
		this.ZylaGornaGroupRadio1.Checked = true;
		this.ZylaGornaGroupRadio1.Location = new Point(8, 16);
		this.ZylaGornaGroupRadio1.Size = new Size(110, 24);
		this.ZylaGornaGroupRadio1.TabIndex = 0;
		this.ZylaGornaGroupRadio1.Text = "prawidłowy";
		this.ZylaGornaGroupRadio1.CheckedChanged += this.ZylaGornaGroupRadio1_CheckedChanged;
		this.ZylaGornaPrawidlowe.Location = new Point(122, 18);
		this.ZylaGornaPrawidlowe.Size = new Size(400, 20);
		this.ZylaGornaPrawidlowe.TabIndex = 1;
		this.ZylaGornaGroupRadio2.Location = new Point(8, 40);
		this.ZylaGornaGroupRadio2.Size = new Size(110, 24);
		this.ZylaGornaGroupRadio2.TabIndex = 2;
		this.ZylaGornaGroupRadio2.Text = "nieprawidłowy";
		this.ZylaGornaGroupRadio2.CheckedChanged += this.ZylaGornaGroupRadio2_CheckedChanged;
		this.ZylaGornaNieprawidlowe.Enabled = false;
		this.ZylaGornaNieprawidlowe.Location = new Point(122, 42);
		this.ZylaGornaNieprawidlowe.Size = new Size(400, 20);
		this.ZylaGornaNieprawidlowe.TabIndex = 3;
		this.ZylaProznaGroup.Controls.Add(this.radioButton1);
		this.ZylaProznaGroup.Controls.Add(this.radioButton2);
		this.ZylaProznaGroup.Controls.Add(this.radioButton3);
		this.ZylaProznaGroup.Location = new Point(0, 164);
		this.ZylaProznaGroup.Size = new Size(680, 46);
		this.ZylaProznaGroup.TabIndex = 4;
		this.ZylaProznaGroup.Text = "Żyła główna dolna";
		this.radioButton1.Checked = true;
		this.radioButton1.Location = new Point(8, 16);
		this.radioButton1.Size = new Size(94, 24);
		this.radioButton1.TabIndex = 0;
		this.radioButton1.Text = "prawidłowa";
		this.radioButton2.Location = new Point(106, 16);
		this.radioButton2.Size = new Size(94, 24);
		this.radioButton2.TabIndex = 1;
		this.radioButton2.Text = "poszerzona";
		this.radioButton3.Location = new Point(204, 16);
		this.radioButton3.Size = new Size(262, 24);
		this.radioButton3.TabIndex = 2;
		this.radioButton3.Text = "poszerzona bez zapadania na wdechu";
		this.label2.Location = new Point(0, 213);
		this.label2.Size = new Size(70, 20);
		this.label2.TabIndex = 5;
		this.label2.Text = "Komentarz";
		this.Komentarz.Multiline = true;
		this.Komentarz.Location = new Point(74, 212);
		this.Komentarz.Size = new Size(602, 40);
		this.Komentarz.TabIndex = 6;
		base.Controls.Add(this.label1);
		base.Controls.Add(this.TetnicaSzerokosc);
		base.Controls.Add(this.TetnicaGroup);
		base.Controls.Add(this.ZylaGornaGroup);
		base.Controls.Add(this.ZylaProznaGroup);
		base.Controls.Add(this.label2);
		base.Controls.Add(this.Komentarz);
		base.Name = "Page9";
		base.Size = new Size(680, 254);
		base.ResumeLayout(false);
	}

	private void TetnicaGroupRadio1_CheckedChanged(object sender, EventArgs e) {
		this.TetnicaPrawidlowa.Enabled = this.TetnicaGroupRadio1.Checked;
	}

	private void TetnicaGroupRadio2_CheckedChanged(object sender, EventArgs e) {
		this.TetnicaNieprawidlowa.Enabled = this.TetnicaGroupRadio2.Checked;
	}

	private void ZylaGornaGroupRadio1_CheckedChanged(object sender, EventArgs e) {
		this.ZylaGornaPrawidlowe.Enabled = this.ZylaGornaGroupRadio1.Checked;
	}

	private void ZylaGornaGroupRadio2_CheckedChanged(object sender, EventArgs e) {
		this.ZylaGornaNieprawidlowe.Enabled = this.ZylaGornaGroupRadio2.Checked;
	}
}
}
