/*
 * Lays out a fixed form of labelled fields; Wzrost and Waga accept decimals written with a dot and
 * start at "0", and TabIndex follows the layout order.
 */
namespace Lormebex.Echo {

using System;
using System.Drawing;
using System.Windows.Forms;

using Lormebex.Common;

public class Page1: UserControl {
	public Label label1;
	public TextBox Pacjent;
	public Label label2;
	public DateTimePicker DataBadania;
	public Label label3;
	public TextBox Wskazanie;
	public Label label4;
	public NumericTextBox Wzrost;
	public Label label5;
	public NumericTextBox Waga;
	public Label label6;
	public TextBox BSAText;

	public Page1() {
		this.InitializeComponent();
	}

	private void InitializeComponent() {
		this.label1 = new Label();
		this.Pacjent = new TextBox();
		this.label2 = new Label();
		this.DataBadania = new DateTimePicker();
		this.label3 = new Label();
		this.Wskazanie = new TextBox();
		this.label4 = new Label();
		this.Wzrost = new NumericTextBox();
		this.label5 = new Label();
		this.Waga = new NumericTextBox();
		this.label6 = new Label();
		this.BSAText = new TextBox();
		base.SuspendLayout();
		this.label1.Location = new Point(0, 3);
		this.label1.Size = new Size(100, 20);
		this.label1.TabIndex = 0;
		this.label1.Text = "Pacjent";
		this.Pacjent.Location = new Point(104, 2);
		this.Pacjent.Size = new Size(300, 20);
		this.Pacjent.TabIndex = 1;
		this.label2.Location = new Point(0, 27);
		this.label2.Size = new Size(100, 20);
		this.label2.TabIndex = 2;
		this.label2.Text = "Data badania";
		this.DataBadania.Format = DateTimePickerFormat.Short;
		this.DataBadania.Location = new Point(104, 26);
		this.DataBadania.Size = new Size(120, 20);
		this.DataBadania.TabIndex = 3;
		this.label3.Location = new Point(0, 51);
		this.label3.Size = new Size(100, 20);
		this.label3.TabIndex = 4;
		this.label3.Text = "Wskazanie";
		this.Wskazanie.Location = new Point(104, 50);
		this.Wskazanie.Size = new Size(560, 20);
		this.Wskazanie.TabIndex = 5;
		this.label4.Location = new Point(0, 75);
		this.label4.Size = new Size(100, 20);
		this.label4.TabIndex = 6;
		this.label4.Text = "Wzrost (cm)";
		this.Wzrost.AllowFloat = true;
		this.Wzrost.Location = new Point(104, 74);
		this.Wzrost.Size = new Size(48, 20);
		this.Wzrost.TabIndex = 7;
		this.Wzrost.Text = "0";
		this.Wzrost.TextAlign = HorizontalAlignment.Center;
		this.label5.Location = new Point(156, 75);
		this.label5.Size = new Size(70, 20);
		this.label5.TabIndex = 8;
		this.label5.Text = "Waga (kg)";
		this.Waga.AllowFloat = true;
		this.Waga.Location = new Point(230, 74);
		this.Waga.Size = new Size(48, 20);
		this.Waga.TabIndex = 9;
		this.Waga.Text = "0";
		this.Waga.TextAlign = HorizontalAlignment.Center;
		this.label6.Location = new Point(282, 75);
		this.label6.Size = new Size(70, 20);
		this.label6.TabIndex = 10;
		this.label6.Text = "BSA (m²)";
		this.BSAText.Location = new Point(356, 74);
		this.BSAText.Size = new Size(60, 20);
		this.BSAText.TabIndex = 11;
		base.Controls.Add(this.label1);
		base.Controls.Add(this.Pacjent);
		base.Controls.Add(this.label2);
		base.Controls.Add(this.DataBadania);
		base.Controls.Add(this.label3);
		base.Controls.Add(this.Wskazanie);
		base.Controls.Add(this.label4);
		base.Controls.Add(this.Wzrost);
		base.Controls.Add(this.label5);
		base.Controls.Add(this.Waga);
		base.Controls.Add(this.label6);
		base.Controls.Add(this.BSAText);
		base.Name = "Page1";
		base.Size = new Size(680, 96);
		base.ResumeLayout(false);
	}
}
}
