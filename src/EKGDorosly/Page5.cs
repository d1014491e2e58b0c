/*
 * Builds a fixed-layout page of measurement boxes, a three-way size choice, a free-text box and
 * three radio groups. Each radio group pairs a 'normal' and an 'abnormal' description box.
 * CheckedChanged handlers tie each box's or group's Enabled state to the radio or check box that
 * governs it. So only the box beside the checked radio can be edited, and the Zyly and UjscieZyl
 * groups stay disabled until their check box is ticked.
 */
namespace Lormebex.EKGDorosly {

using System;
using System.Drawing;
using System.Windows.Forms;

using Lormebex.Common;

public class Page5: UserControl {
	public Label label1;
	public NumericTextBox Wymiar;
	public Label label2;
	public NumericTextBox Podluzny;
	public Label label3;
	public NumericTextBox Poprzeczny;
	public Label label4;
	public Panel WielkoscPanel;
	public RadioButton radioButton1;
	public RadioButton radioButton2;
	public RadioButton radioButton3;
	public Label label5;
	public TextBox NieprawidlowyPrzedsionek;
	public GroupBox AortaGroup;
	public RadioButton AortaGroupRadio1;
	public TextBox AortaPrawidlowa;
	public RadioButton AortaGroupRadio2;
	public TextBox AortaNieprawidlowa;
	public Label label6;
	public NumericTextBox Opuszka;
	public Label label7;
	public NumericTextBox Ustepujaca;
	public Label label8;
	public NumericTextBox Luk;
	public Label label9;
	public NumericTextBox Zstepujaca;
	public CheckBox ZylyCheck;
	public GroupBox ZylyGroup;
	public RadioButton ZylyGroupRadio1;
	public TextBox ZylyPrawidlowe;
	public RadioButton ZylyGroupRadio2;
	public TextBox ZylyNieprawidlowe;
	public CheckBox UjscieZylCheck;
	public GroupBox UjscieZylGroup;
	public RadioButton UjscieZylGroupRadio1;
	public TextBox UjscieZylPrawidlowe;
	public RadioButton UjscieZylGroupRadio2;
	public TextBox UjscieZylNieprawidlowe;

	public Page5() {
		this.InitializeComponent();
	}

	/// <summary>
	/// Default Checked values are set before each CheckedChanged handler is attached, so no handler
	/// runs here. The starting Enabled states of the abnormal boxes and of the two check-box groups
	/// are therefore set by hand and must change together with any default selection.
	/// </summary>
	private void InitializeComponent() {
		this.label1 = new Label();
		this.Wymiar = new NumericTextBox();
		this.label2 = new Label();
		this.Podluzny = new NumericTextBox();
		this.label3 = new Label();
		this.Poprzeczny = new NumericTextBox();
		this.label4 = new Label();
		this.WielkoscPanel = new Panel();
		this.radioButton1 = new RadioButton();
		this.radioButton2 = new RadioButton();
		this.radioButton3 = new RadioButton();
		this.label5 = new Label();
		this.NieprawidlowyPrzedsionek = new TextBox();
		this.AortaGroup = new GroupBox();
		this.AortaGroupRadio1 = new RadioButton();
		this.AortaPrawidlowa = new TextBox();
		this.AortaGroupRadio2 = new RadioButton();
		this.AortaNieprawidlowa = new TextBox();
		this.label6 = new Label();
		this.Opuszka = new NumericTextBox();
		this.label7 = new Label();
		this.Ustepujaca = new NumericTextBox();
		this.label8 = new Label();
		this.Luk = new NumericTextBox();
		this.label9 = new Label();
		this.Zstepujaca = new NumericTextBox();
		this.ZylyCheck = new CheckBox();
		this.ZylyGroup = new GroupBox();
		this.ZylyGroupRadio1 = new RadioButton();
		this.ZylyPrawidlowe = new TextBox();
		this.ZylyGroupRadio2 = new RadioButton();
		this.ZylyNieprawidlowe = new TextBox();
		this.UjscieZylCheck = new CheckBox();
		this.UjscieZylGroup = new GroupBox();
		this.UjscieZylGroupRadio1 = new RadioButton();
		this.UjscieZylPrawidlowe = new TextBox();
		this.UjscieZylGroupRadio2 = new RadioButton();
		this.UjscieZylNieprawidlowe = new TextBox();
		base.SuspendLayout();
		this.label1.Location = new Point(0, 3);
		this.label1.Size = new Size(150, 20);
		this.label1.TabIndex = 0;
		this.label1.Text = "Wymiar (mm)";
		this.Wymiar.AllowFloat = true;
		this.Wymiar.Location = new Point(154, 2);
		this.Wymiar.Size = new Size(48, 20);
		this.Wymiar.TabIndex = 1;
		this.Wymiar.Text = "0";
		this.Wymiar.TextAlign = HorizontalAlignment.Center;
		this.label2.Location = new Point(0, 27);
		this.label2.Size = new Size(220, 20);
		this.label2.TabIndex = 2;
		this.label2.Text = "Projekcja czterech jam: podłużny (mm)";
		this.Podluzny.AllowFloat = true;
		this.Podluzny.Location = new Point(224, 26);
		this.Podluzny.Size = new Size(48, 20);
		this.Podluzny.TabIndex = 3;
		this.Podluzny.Text = "0";
		this.Podluzny.TextAlign = HorizontalAlignment.Center;
		this.label3.Location = new Point(276, 27);
		this.label3.Size = new Size(100, 20);
		this.label3.TabIndex = 4;
		this.label3.Text = "poprzeczny (mm)";
		this.Poprzeczny.AllowFloat = true;
		this.Poprzeczny.Location = new Point(380, 26);
		this.Poprzeczny.Size = new Size(48, 20);
		this.Poprzeczny.TabIndex = 5;
		this.Poprzeczny.Text = "0";
		this.Poprzeczny.TextAlign = HorizontalAlignment.Center;
		this.label4.Location = new Point(0, 51);
		this.label4.Size = new Size(150, 20);
		this.label4.TabIndex = 6;
		this.label4.Text = "Wielkość";
		this.WielkoscPanel.Controls.Add(this.radioButton1);
		this.WielkoscPanel.Controls.Add(this.radioButton2);
		this.WielkoscPanel.Controls.Add(this.radioButton3);
		this.WielkoscPanel.Location = new Point(154, 48);
		this.WielkoscPanel.Size = new Size(526, 24);
		this.WielkoscPanel.TabIndex = 7;
		this.radioButton1.Checked = true;
		this.radioButton1.Location = new Point(0, 0);
		this.radioButton1.Size = new Size(94, 24);
		this.radioButton1.TabIndex = 0;
		this.radioButton1.Text = "prawidłowa";
		this.radioButton2.Location = new Point(98, 0);
		this.radioButton2.Size = new Size(101, 24);
		this.radioButton2.TabIndex = 1;
		this.radioButton2.Text = "powiększona";
		this.radioButton3.Location = new Point(203, 0);
		this.radioButton3.Size = new Size(164, 24);
		this.radioButton3.TabIndex = 2;
		this.radioButton3.Text = "znacznie powiększona";
		this.label5.Location = new Point(0, 75);
		this.label5.Size = new Size(150, 20);
		this.label5.TabIndex = 8;
		this.label5.Text = "Nieprawidłowości";
		this.NieprawidlowyPrzedsionek.Location = new Point(154, 74);
		this.NieprawidlowyPrzedsionek.Size = new Size(520, 20);
		this.NieprawidlowyPrzedsionek.TabIndex = 9;
		this.AortaGroup.Controls.Add(this.AortaGroupRadio1);
		this.AortaGroup.Controls.Add(this.AortaPrawidlowa);
		this.AortaGroup.Controls.Add(this.AortaGroupRadio2);
		this.AortaGroup.Controls.Add(this.AortaNieprawidlowa);
		this.AortaGroup.Location = new Point(0, 96);
		this.AortaGroup.Size = new Size(680, 70);
		this.AortaGroup.TabIndex = 10;
		this.AortaGroup.Text = "Aorta - przepływ naczyniowy";
		this.AortaGroupRadio1.Checked = true;
		this.AortaGroupRadio1.Location = new Point(8, 16);
		this.AortaGroupRadio1.Size = new Size(110, 24);
		this.AortaGroupRadio1.TabIndex = 0;
		this.AortaGroupRadio1.Text = "prawidłowy";
		this.AortaGroupRadio1.CheckedChanged += this.AortaGroupRadio1_CheckedChanged;
		this.AortaPrawidlowa.Location = new Point(122, 18);
		this.AortaPrawidlowa.Size = new Size(400, 20);
		this.AortaPrawidlowa.TabIndex = 1;
		this.AortaGroupRadio2.Location = new Point(8, 40);
		this.AortaGroupRadio2.Size = new Size(110, 24);
		this.AortaGroupRadio2.TabIndex = 2;
		this.AortaGroupRadio2.Text = "nieprawidłowy";
		this.AortaGroupRadio2.CheckedChanged += this.AortaGroupRadio2_CheckedChanged;
		this.AortaNieprawidlowa.Enabled = false;
		this.AortaNieprawidlowa.Location = new Point(122, 42);
		this.AortaNieprawidlowa.Size = new Size(400, 20);
		this.AortaNieprawidlowa.TabIndex = 3;
		this.label6.Location = new Point(0, 169);
		this.label6.Size = new Size(130, 20);
		this.label6.TabIndex = 11;
		this.label6.Text = "Aorta: opuszka (mm)";
		this.Opuszka.AllowFloat = true;
		this.Opuszka.Location = new Point(134, 168);
		this.Opuszka.Size = new Size(48, 20);
		this.Opuszka.TabIndex = 12;
		this.Opuszka.Text = "0";
		this.Opuszka.TextAlign = HorizontalAlignment.Center;
		this.label7.Location = new Point(186, 169);
		this.label7.Size = new Size(100, 20);
		this.label7.TabIndex = 13;
		this.label7.Text = "wstępująca (mm)";
		this.Ustepujaca.AllowFloat = true;
		this.Ustepujaca.Location = new Point(290, 168);
		this.Ustepujaca.Size = new Size(48, 20);
		this.Ustepujaca.TabIndex = 14;
		this.Ustepujaca.Text = "0";
		this.Ustepujaca.TextAlign = HorizontalAlignment.Center;
		this.label8.Location = new Point(342, 169);
		this.label8.Size = new Size(60, 20);
		this.label8.TabIndex = 15;
		this.label8.Text = "łuk (mm)";
		this.Luk.AllowFloat = true;
		this.Luk.Location = new Point(406, 168);
		this.Luk.Size = new Size(48, 20);
		this.Luk.TabIndex = 16;
		this.Luk.Text = "0";
		this.Luk.TextAlign = HorizontalAlignment.Center;
		this.label9.Location = new Point(458, 169);
		this.label9.Size = new Size(100, 20);
		this.label9.TabIndex = 17;
		this.label9.Text = "zstępująca (mm)";
		this.Zstepujaca.AllowFloat = true;
		this.Zstepujaca.Location = new Point(562, 168);
		this.Zstepujaca.Size = new Size(48, 20);
		this.Zstepujaca.TabIndex = 18;
		this.Zstepujaca.Text = "0";
		this.Zstepujaca.TextAlign = HorizontalAlignment.Center;
		this.ZylyCheck.Location = new Point(0, 190);
		this.ZylyCheck.Size = new Size(130, 24);
		this.ZylyCheck.TabIndex = 19;
		this.ZylyCheck.Text = "Żyły płucne";
		this.ZylyCheck.CheckedChanged += this.ZylyCheck_CheckedChanged;
		this.ZylyGroup.Controls.Add(this.ZylyGroupRadio1);
		this.ZylyGroup.Controls.Add(this.ZylyPrawidlowe);
		this.ZylyGroup.Controls.Add(this.ZylyGroupRadio2);
		this.ZylyGroup.Controls.Add(this.ZylyNieprawidlowe);
		this.ZylyGroup.Enabled = false;
		this.ZylyGroup.Location = new Point(134, 190);
		this.ZylyGroup.Size = new Size(546, 70);
		this.ZylyGroup.TabIndex = 20;
		this.ZylyGroup.Text = "przepływ naczyniowy";
		this.ZylyGroupRadio1.Checked = true;
		this.ZylyGroupRadio1.Location = new Point(8, 16);
		this.ZylyGroupRadio1.Size = new Size(110, 24);
		this.ZylyGroupRadio1.TabIndex = 0;
		this.ZylyGroupRadio1.Text = "prawidłowy";
		this.ZylyGroupRadio1.CheckedChanged += this.ZylyGroupRadio1_CheckedChanged;
		this.ZylyPrawidlowe.Location = new Point(122, 18);
		this.ZylyPrawidlowe.Size = new Size(400, 20);
		this.ZylyPrawidlowe.TabIndex = 1;
		this.ZylyGroupRadio2.Location = new Point(8, 40);
		this.ZylyGroupRadio2.Size = new Size(110, 24);
		this.ZylyGroupRadio2.TabIndex = 2;
		this.ZylyGroupRadio2.Text = "nieprawidłowy";
		this.ZylyGroupRadio2.CheckedChanged += this.ZylyGroupRadio2_CheckedChanged;
		this.ZylyNieprawidlowe.Enabled = false;
		this.ZylyNieprawidlowe.Location = new Point(122, 42);
		this.ZylyNieprawidlowe.Size = new Size(400, 20);
		this.ZylyNieprawidlowe.TabIndex = 3;
		this.UjscieZylCheck.Location = new Point(0, 260);
		this.UjscieZylCheck.Size = new Size(130, 24);
		this.UjscieZylCheck.TabIndex = 21;
		this.UjscieZylCheck.Text = "Ujście żył płucnych";
		this.UjscieZylCheck.CheckedChanged += this.UjscieZylCheck_CheckedChanged;
		this.UjscieZylGroup.Controls.Add(this.UjscieZylGroupRadio1);
		this.UjscieZylGroup.Controls.Add(this.UjscieZylPrawidlowe);
		this.UjscieZylGroup.Controls.Add(this.UjscieZylGroupRadio2);
		this.UjscieZylGroup.Controls.Add(this.UjscieZylNieprawidlowe);
		this.UjscieZylGroup.Enabled = false;
		this.UjscieZylGroup.Location = new Point(134, 260);
		this.UjscieZylGroup.Size = new Size(546, 70);
		this.UjscieZylGroup.TabIndex = 22;
		this.UjscieZylGroup.Text = "ujście";
		this.UjscieZylGroupRadio1.Checked = true;
		this.UjscieZylGroupRadio1.Location = new Point(8, 16);
		this.UjscieZylGroupRadio1.Size = new Size(110, 24);
		this.UjscieZylGroupRadio1.TabIndex = 0;
		this.UjscieZylGroupRadio1.Text = "prawidłowe";
		this.UjscieZylGroupRadio1.CheckedChanged += this.UjscieZylGroupRadio1_CheckedChanged;
		this.UjscieZylPrawidlowe.Location = new Point(122, 18);
		this.UjscieZylPrawidlowe.Size = new Size(400, 20);
		this.UjscieZylPrawidlowe.TabIndex = 1;
		this.UjscieZylGroupRadio2.Location = new Point(8, 40);
		this.UjscieZylGroupRadio2.Size = new Size(110, 24);
		this.UjscieZylGroupRadio2.TabIndex = 2;
		this.UjscieZylGroupRadio2.Text = "nieprawidłowe";
		this.UjscieZylGroupRadio2.CheckedChanged += this.UjscieZylGroupRadio2_CheckedChanged;
		this.UjscieZylNieprawidlowe.Enabled = false;
		this.UjscieZylNieprawidlowe.Location = new Point(122, 42);
		this.UjscieZylNieprawidlowe.Size = new Size(400, 20);
		this.UjscieZylNieprawidlowe.TabIndex = 3;
		base.Controls.Add(this.label1);
		base.Controls.Add(this.Wymiar);
		base.Controls.Add(this.label2);
		base.Controls.Add(this.Podluzny);
		base.Controls.Add(this.label3);
		base.Controls.Add(this.Poprzeczny);
		base.Controls.Add(this.label4);
		base.Controls.Add(this.WielkoscPanel);
		base.Controls.Add(this.label5);
		base.Controls.Add(this.NieprawidlowyPrzedsionek);
		base.Controls.Add(this.AortaGroup);
		base.Controls.Add(this.label6);
		base.Controls.Add(this.Opuszka);
		base.Controls.Add(this.label7);
		base.Controls.Add(this.Ustepujaca);
		base.Controls.Add(this.label8);
		base.Controls.Add(this.Luk);
		base.Controls.Add(this.label9);
		base.Controls.Add(this.Zstepujaca);
		base.Controls.Add(this.ZylyCheck);
		base.Controls.Add(this.ZylyGroup);
		base.Controls.Add(this.UjscieZylCheck);
		base.Controls.Add(this.UjscieZylGroup);
		base.Name = "Page5";
		base.Size = new Size(680, 330);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// When the selection moves, both radios of the pair raise CheckedChanged, so this handler and
	/// its partner run together and keep just one box of the pair enabled.
	/// </summary>
	private void AortaGroupRadio1_CheckedChanged(object sender, EventArgs e) {
		this.AortaPrawidlowa.Enabled = this.AortaGroupRadio1.Checked;
	}

	private void AortaGroupRadio2_CheckedChanged(object sender, EventArgs e) {
		this.AortaNieprawidlowa.Enabled = this.AortaGroupRadio2.Checked;
	}

	private void ZylyCheck_CheckedChanged(object sender, EventArgs e) {
		this.ZylyGroup.Enabled = this.ZylyCheck.Checked;
	}

	private void ZylyGroupRadio1_CheckedChanged(object sender, EventArgs e) {
		this.ZylyPrawidlowe.Enabled = this.ZylyGroupRadio1.Checked;
	}

	private void ZylyGroupRadio2_CheckedChanged(object sender, EventArgs e) {
		this.ZylyNieprawidlowe.Enabled = this.ZylyGroupRadio2.Checked;
	}

	private void UjscieZylCheck_CheckedChanged(object sender, EventArgs e) {
		this.UjscieZylGroup.Enabled = this.UjscieZylCheck.Checked;
	}

	private void UjscieZylGroupRadio1_CheckedChanged(object sender, EventArgs e) {
		this.UjscieZylPrawidlowe.Enabled = this.UjscieZylGroupRadio1.Checked;
	}

	private void UjscieZylGroupRadio2_CheckedChanged(object sender, EventArgs e) {
		this.UjscieZylNieprawidlowe.Enabled = this.UjscieZylGroupRadio2.Checked;
	}
}
}
