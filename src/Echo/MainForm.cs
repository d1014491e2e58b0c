/*
 * The main window wraps each page in a scrollable tab and moves data between the pages and a
 * MainDataModule. The constructor fills the pages from the module. Raport collects the pages back
 * into a Render, which serves as the print document for the preview.
 */
namespace Lormebex.Echo {

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Lormebex.Printing;

public class MainForm: Form {
	public TabControl Strony;
	public Button PodgladButton;
	private MainDataModule modul;

	public MainForm(MainDataModule modul, string[] tytuly, Control[] strony) {
		this.modul = modul;
		this.InitializeComponent();
		base.Text = modul.NazwaBadania();
		// tytuly must be at least as long as strony, since each page takes its title by the same
		// index.
		for (int i = 0; i < strony.Length; i++) {
			TabPage zakladka = new TabPage(tytuly[i]);
			zakladka.AutoScroll = true;
			zakladka.Controls.Add(strony[i]);
			this.Strony.TabPages.Add(zakladka);
		}
		// Initialize runs after every tab exists and before any page is filled.
		modul.Initialize();
		foreach (Control strona in strony)
			modul.SetData(strona);
	}

	private void InitializeComponent() {
		this.Strony = new TabControl();
		this.PodgladButton = new Button();
		base.SuspendLayout();
		this.Strony.Location = new Point(0, 0);
		this.Strony.Multiline = true;
		this.Strony.Size = new Size(712, 600);
		this.Strony.TabIndex = 0;
		this.PodgladButton.Location = new Point(576, 608);
		this.PodgladButton.Size = new Size(128, 24);
		this.PodgladButton.TabIndex = 1;
		this.PodgladButton.Text = "Podgląd wydruku";
		this.PodgladButton.Click += this.PodgladButton_Click;
		base.ClientSize = new Size(712, 640);
		base.Controls.Add(this.Strony);
		base.Controls.Add(this.PodgladButton);
		base.Name = "MainForm";
		base.ResumeLayout(false);
	}

	public Render Raport() {
		// Each tab's first control is taken as its page, matching how the constructor added it.
		foreach (TabPage zakladka in this.Strony.TabPages)
			this.modul.GetData(zakladka.Controls[0]);
		return this.modul.FillRender(new Render());
	}

	private void PodgladButton_Click(object sender, EventArgs e) {
		PrintPreviewDialog podglad = new PrintPreviewDialog();
		podglad.Document = this.Raport();
		foreach (Control control in podglad.Controls) {
			if (control is ToolBar)
				((ToolBar)control).ButtonClick += delegate(object s, ToolBarButtonClickEventArgs a) {
					// int.Equals(object) is true only when Tag holds a boxed int 0. That button
					// prints the document directly through a StandardPrintController.
					if (0.Equals(a.Button.Tag)) {
						podglad.Document.PrintController = new StandardPrintController();
						podglad.Document.Print();
					}
				};
		}
		podglad.ShowDialog(this);
		podglad.Document.Dispose();
		podglad.Dispose();
	}
}
}
