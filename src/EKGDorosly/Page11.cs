/*
 * Builds a fixed-layout form page out of public controls, and keeps each dependent input enabled
 * only while the choice it depends on is selected. InitializeComponent creates the controls, nests
 * them in panels and wires their CheckedChanged events to the handlers at the end. Choosing the
 * impaired option in the top radio group unlocks a row of checkboxes and a text field. Each of
 * five checkboxes unlocks a panel of level radio buttons, and that panel's "inne" option unlocks
 * its own text box. Owning code reads the selections straight from the public fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace Lormebex.EKGDorosly
{
	/// <summary>
	/// Radio buttons form groups by parent container, so each panel holds one independent choice.
	/// Moving a radio button to another panel changes which group it belongs to.
	/// </summary>
	public class Page11 : UserControl
    {
        public TextBox Komentarz;
        public Label label35;
        public RadioButton radioButton15;
        public RadioButton radioButton17;
        public RadioButton radioButton18;
        public RadioButton radioButton19;
        public Panel CzynnoscPanel;
        public CheckBox InnaCzynnoscCheck;
        public RadioButton radioButton10;
        public RadioButton radioButton11;
        public RadioButton radioButton13;
        public TextBox InnaCzynnosc;
        public Label label25;
        public Panel ZaburzenieMiedzyPanel;
        public RadioButton InneZaburzenieMiedzyRadio;
        public TextBox InneZaburzenieMiedzy;
        public CheckBox ZaburzenieMiedzyCheck;
        public CheckBox ZaburzeniePrzedniejCheck;
        public Panel ZaburzeniePrzedniejPanel;
        public RadioButton ZaburzeniePrzedniejRadio;
        public RadioButton radioButton2;
        public TextBox ZaburzeniePrzedniej;
        public RadioButton radioButton3;
        public RadioButton radioButton4;
        public RadioButton radioButton5;
        public CheckBox ZaburzenieTylnejCheck;
        public Panel ZaburzenieTylnejPanel;
        public RadioButton ZaburzenieTylnejRadio;
        public RadioButton radioButton6;
        public TextBox ZaburzenieTylnej;
        public RadioButton radioButton7;
        public RadioButton radioButton8;
        public RadioButton radioButton16;
        public CheckBox ZaburzenieBocznejCheck;
        public Panel ZaburzenieBocznejPanel;
        public RadioButton ZaburzenieBocznejRadio;
        public RadioButton radioButton20;
        public TextBox ZaburzenieBocznej;
        public RadioButton radioButton21;
        public RadioButton radioButton22;
        public RadioButton radioButton23;
        public CheckBox ZaburzenieDolnejCheck;
        public Panel ZaburzenieDolnejPanel;
        public RadioButton ZaburzenieDolnejRadio;
        public RadioButton radioButton24;
        public TextBox ZaburzenieDolnej;
        public RadioButton radioButton25;
        public RadioButton radioButton26;
        public RadioButton radioButton27;
        /// <summary>
        /// Starts disabled and sits inside CzynnoscPanel. A child of a disabled container is
        /// disabled too, so InnaCzynnosc is usable only while both UposlRadio and InnaCzynnoscCheck
        /// are checked.
        /// </summary>
        public Panel UposledzonaPanel;
        public RadioButton UposlRadio;
        public CheckBox R2;
        public CheckBox R1;
        public CheckBox R3;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public Page11()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in InitializeComponent, so it stays null and the null
			// check skips it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.ZaburzenieMiedzyPanel = new System.Windows.Forms.Panel();
			this.InneZaburzenieMiedzyRadio = new System.Windows.Forms.RadioButton();
			this.radioButton15 = new System.Windows.Forms.RadioButton();
			this.InneZaburzenieMiedzy = new System.Windows.Forms.TextBox();
			this.radioButton17 = new System.Windows.Forms.RadioButton();
			this.radioButton18 = new System.Windows.Forms.RadioButton();
			this.radioButton19 = new System.Windows.Forms.RadioButton();
			this.CzynnoscPanel = new System.Windows.Forms.Panel();
			this.UposledzonaPanel = new System.Windows.Forms.Panel();
			this.R3 = new System.Windows.Forms.CheckBox();
			this.InnaCzynnosc = new System.Windows.Forms.TextBox();
			this.InnaCzynnoscCheck = new System.Windows.Forms.CheckBox();
			this.R1 = new System.Windows.Forms.CheckBox();
			this.R2 = new System.Windows.Forms.CheckBox();
			this.radioButton10 = new System.Windows.Forms.RadioButton();
			this.radioButton11 = new System.Windows.Forms.RadioButton();
			this.UposlRadio = new System.Windows.Forms.RadioButton();
			this.radioButton13 = new System.Windows.Forms.RadioButton();
			this.label25 = new System.Windows.Forms.Label();
			this.ZaburzenieMiedzyCheck = new System.Windows.Forms.CheckBox();
			this.ZaburzeniePrzedniejCheck = new System.Windows.Forms.CheckBox();
			this.ZaburzeniePrzedniejPanel = new System.Windows.Forms.Panel();
			this.ZaburzeniePrzedniejRadio = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.ZaburzeniePrzedniej = new System.Windows.Forms.TextBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.ZaburzenieTylnejCheck = new System.Windows.Forms.CheckBox();
			this.ZaburzenieTylnejPanel = new System.Windows.Forms.Panel();
			this.ZaburzenieTylnejRadio = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.ZaburzenieTylnej = new System.Windows.Forms.TextBox();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.radioButton16 = new System.Windows.Forms.RadioButton();
			this.ZaburzenieBocznejCheck = new System.Windows.Forms.CheckBox();
			this.ZaburzenieBocznejPanel = new System.Windows.Forms.Panel();
			this.ZaburzenieBocznejRadio = new System.Windows.Forms.RadioButton();
			this.radioButton20 = new System.Windows.Forms.RadioButton();
			this.ZaburzenieBocznej = new System.Windows.Forms.TextBox();
			this.radioButton21 = new System.Windows.Forms.RadioButton();
			this.radioButton22 = new System.Windows.Forms.RadioButton();
			this.radioButton23 = new System.Windows.Forms.RadioButton();
			this.ZaburzenieDolnejCheck = new System.Windows.Forms.CheckBox();
			this.ZaburzenieDolnejPanel = new System.Windows.Forms.Panel();
			this.ZaburzenieDolnejRadio = new System.Windows.Forms.RadioButton();
			this.radioButton24 = new System.Windows.Forms.RadioButton();
			this.ZaburzenieDolnej = new System.Windows.Forms.TextBox();
			this.radioButton25 = new System.Windows.Forms.RadioButton();
			this.radioButton26 = new System.Windows.Forms.RadioButton();
			this.radioButton27 = new System.Windows.Forms.RadioButton();
			this.ZaburzenieMiedzyPanel.SuspendLayout();
			this.CzynnoscPanel.SuspendLayout();
			this.UposledzonaPanel.SuspendLayout();
			this.ZaburzeniePrzedniejPanel.SuspendLayout();
			this.ZaburzenieTylnejPanel.SuspendLayout();
			this.ZaburzenieBocznejPanel.SuspendLayout();
			this.ZaburzenieDolnejPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new System.Drawing.Point(64, 304);
			this.Komentarz.MaxLength = 1000;
			this.Komentarz.Multiline = true;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new System.Drawing.Size(608, 40);
			this.Komentarz.TabIndex = 12;
			this.Komentarz.Text = "";
			// 
			// label35
			// 
			this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label35.Location = new System.Drawing.Point(0, 312);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(64, 23);
			this.label35.TabIndex = 11;
			this.label35.Text = "Komentarz";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZaburzenieMiedzyPanel
			// 
			this.ZaburzenieMiedzyPanel.Controls.Add(this.InneZaburzenieMiedzyRadio);
			this.ZaburzenieMiedzyPanel.Controls.Add(this.radioButton15);
			this.ZaburzenieMiedzyPanel.Controls.Add(this.InneZaburzenieMiedzy);
			this.ZaburzenieMiedzyPanel.Controls.Add(this.radioButton17);
			this.ZaburzenieMiedzyPanel.Controls.Add(this.radioButton18);
			this.ZaburzenieMiedzyPanel.Controls.Add(this.radioButton19);
			this.ZaburzenieMiedzyPanel.Enabled = false;
			this.ZaburzenieMiedzyPanel.Location = new System.Drawing.Point(144, 56);
			this.ZaburzenieMiedzyPanel.Name = "ZaburzenieMiedzyPanel";
			this.ZaburzenieMiedzyPanel.Size = new System.Drawing.Size(536, 48);
			this.ZaburzenieMiedzyPanel.TabIndex = 2;
			// 
			// InneZaburzenieMiedzyRadio
			// 
			this.InneZaburzenieMiedzyRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.InneZaburzenieMiedzyRadio.Location = new System.Drawing.Point(152, 24);
			this.InneZaburzenieMiedzyRadio.Name = "InneZaburzenieMiedzyRadio";
			this.InneZaburzenieMiedzyRadio.Size = new System.Drawing.Size(48, 24);
			this.InneZaburzenieMiedzyRadio.TabIndex = 4;
			this.InneZaburzenieMiedzyRadio.Text = "inne";
			this.InneZaburzenieMiedzyRadio.CheckedChanged += new System.EventHandler(this.InneZaburzenieRadio_CheckedChanged);
			// 
			// radioButton15
			// 
			this.radioButton15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton15.Location = new System.Drawing.Point(0, 24);
			this.radioButton15.Name = "radioButton15";
			this.radioButton15.Size = new System.Drawing.Size(152, 24);
			this.radioButton15.TabIndex = 3;
			this.radioButton15.Text = "poziomu koniuszkowego";
			// 
			// InneZaburzenieMiedzy
			// 
			this.InneZaburzenieMiedzy.Enabled = false;
			this.InneZaburzenieMiedzy.Location = new System.Drawing.Point(200, 24);
			this.InneZaburzenieMiedzy.MaxLength = 1000;
			this.InneZaburzenieMiedzy.Name = "InneZaburzenieMiedzy";
			this.InneZaburzenieMiedzy.Size = new System.Drawing.Size(328, 20);
			this.InneZaburzenieMiedzy.TabIndex = 5;
			this.InneZaburzenieMiedzy.Text = "";
			// 
			// radioButton17
			// 
			this.radioButton17.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton17.Location = new System.Drawing.Point(304, 0);
			this.radioButton17.Name = "radioButton17";
			this.radioButton17.Size = new System.Drawing.Size(136, 24);
			this.radioButton17.TabIndex = 2;
			this.radioButton17.Text = "poziomu środkowego";
			// 
			// radioButton18
			// 
			this.radioButton18.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton18.Location = new System.Drawing.Point(152, 0);
			this.radioButton18.Name = "radioButton18";
			this.radioButton18.Size = new System.Drawing.Size(152, 24);
			this.radioButton18.TabIndex = 1;
			this.radioButton18.Text = "poziomu podstawowego";
			// 
			// radioButton19
			// 
			this.radioButton19.Checked = true;
			this.radioButton19.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton19.Location = new System.Drawing.Point(0, 0);
			this.radioButton19.Name = "radioButton19";
			this.radioButton19.Size = new System.Drawing.Size(136, 24);
			this.radioButton19.TabIndex = 0;
			this.radioButton19.TabStop = true;
			this.radioButton19.Text = "wszystkich poziomów";
			// 
			// CzynnoscPanel
			// 
			this.CzynnoscPanel.Controls.Add(this.UposlRadio);
			this.CzynnoscPanel.Controls.Add(this.radioButton10);
			this.CzynnoscPanel.Controls.Add(this.radioButton11);
			this.CzynnoscPanel.Controls.Add(this.radioButton13);
			this.CzynnoscPanel.Controls.Add(this.UposledzonaPanel);
			this.CzynnoscPanel.Controls.Add(this.label25);
			this.CzynnoscPanel.Location = new System.Drawing.Point(0, 0);
			this.CzynnoscPanel.Name = "CzynnoscPanel";
			this.CzynnoscPanel.Size = new System.Drawing.Size(680, 48);
			this.CzynnoscPanel.TabIndex = 0;
			// 
			// UposledzonaPanel
			// 
			this.UposledzonaPanel.Controls.Add(this.InnaCzynnoscCheck);
			this.UposledzonaPanel.Controls.Add(this.R3);
			this.UposledzonaPanel.Controls.Add(this.R2);
			this.UposledzonaPanel.Controls.Add(this.R1);
			this.UposledzonaPanel.Controls.Add(this.InnaCzynnosc);
			this.UposledzonaPanel.Enabled = false;
			this.UposledzonaPanel.Location = new System.Drawing.Point(88, 24);
			this.UposledzonaPanel.Name = "UposledzonaPanel";
			this.UposledzonaPanel.Size = new System.Drawing.Size(592, 24);
			this.UposledzonaPanel.TabIndex = 5;
			// 
			// R3
			// 
			this.R3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.R3.Location = new System.Drawing.Point(160, 0);
			this.R3.Name = "R3";
			this.R3.Size = new System.Drawing.Size(80, 24);
			this.R3.TabIndex = 2;
			this.R3.Text = "dyskineza";
			// 
			// InnaCzynnosc
			// 
			this.InnaCzynnosc.Enabled = false;
			this.InnaCzynnosc.Location = new System.Drawing.Point(296, 0);
			this.InnaCzynnosc.MaxLength = 1000;
			this.InnaCzynnosc.Name = "InnaCzynnosc";
			this.InnaCzynnosc.Size = new System.Drawing.Size(288, 20);
			this.InnaCzynnosc.TabIndex = 4;
			this.InnaCzynnosc.Text = "";
			// 
			// InnaCzynnoscCheck
			// 
			this.InnaCzynnoscCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.InnaCzynnoscCheck.Location = new System.Drawing.Point(240, 0);
			this.InnaCzynnoscCheck.Name = "InnaCzynnoscCheck";
			this.InnaCzynnoscCheck.Size = new System.Drawing.Size(56, 24);
			this.InnaCzynnoscCheck.TabIndex = 3;
			this.InnaCzynnoscCheck.Text = "inne";
			this.InnaCzynnoscCheck.CheckedChanged += new System.EventHandler(this.InnaCzynnoscCheck_CheckedChanged);
			// 
			// R1
			// 
			this.R1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.R1.Location = new System.Drawing.Point(8, 0);
			this.R1.Name = "R1";
			this.R1.Size = new System.Drawing.Size(88, 24);
			this.R1.TabIndex = 0;
			this.R1.Text = "hypokineza";
			// 
			// R2
			// 
			this.R2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.R2.Location = new System.Drawing.Point(96, 0);
			this.R2.Name = "R2";
			this.R2.Size = new System.Drawing.Size(64, 24);
			this.R2.TabIndex = 1;
			this.R2.Text = "akineza";
			// 
			// radioButton10
			// 
			this.radioButton10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton10.Location = new System.Drawing.Point(384, 0);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new System.Drawing.Size(144, 24);
			this.radioButton10.TabIndex = 3;
			this.radioButton10.Text = "uogólniona hyperkineza";
			// 
			// radioButton11
			// 
			this.radioButton11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton11.Location = new System.Drawing.Point(248, 0);
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.Size = new System.Drawing.Size(136, 24);
			this.radioButton11.TabIndex = 2;
			this.radioButton11.Text = "uogólniona hypokineza";
			// 
			// UposlRadio
			// 
			this.UposlRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.UposlRadio.Location = new System.Drawing.Point(0, 24);
			this.UposlRadio.Name = "UposlRadio";
			this.UposlRadio.Size = new System.Drawing.Size(88, 24);
			this.UposlRadio.TabIndex = 4;
			this.UposlRadio.Text = "upośledzona";
			this.UposlRadio.CheckedChanged += new System.EventHandler(this.UposlRadio_CheckedChanged);
			// 
			// radioButton13
			// 
			this.radioButton13.Checked = true;
			this.radioButton13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton13.Location = new System.Drawing.Point(160, 0);
			this.radioButton13.Name = "radioButton13";
			this.radioButton13.Size = new System.Drawing.Size(88, 24);
			this.radioButton13.TabIndex = 1;
			this.radioButton13.TabStop = true;
			this.radioButton13.Text = "prawidłowa";
			// 
			// label25
			// 
			this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label25.Location = new System.Drawing.Point(0, 4);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(160, 23);
			this.label25.TabIndex = 0;
			this.label25.Text = "Czynność mięśnia sercowego";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZaburzenieMiedzyCheck
			// 
			this.ZaburzenieMiedzyCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzenieMiedzyCheck.Location = new System.Drawing.Point(0, 56);
			this.ZaburzenieMiedzyCheck.Name = "ZaburzenieMiedzyCheck";
			this.ZaburzenieMiedzyCheck.Size = new System.Drawing.Size(136, 48);
			this.ZaburzenieMiedzyCheck.TabIndex = 1;
			this.ZaburzenieMiedzyCheck.Text = "Zaburzenie kurczliwości w zakresie przegrody międzykomorowej";
			this.ZaburzenieMiedzyCheck.CheckedChanged += new System.EventHandler(this.ZaburzenieMiedzyCheck_CheckedChanged);
			// 
			// ZaburzeniePrzedniejCheck
			// 
			this.ZaburzeniePrzedniejCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzeniePrzedniejCheck.Location = new System.Drawing.Point(0, 104);
			this.ZaburzeniePrzedniejCheck.Name = "ZaburzeniePrzedniejCheck";
			this.ZaburzeniePrzedniejCheck.Size = new System.Drawing.Size(136, 48);
			this.ZaburzeniePrzedniejCheck.TabIndex = 3;
			this.ZaburzeniePrzedniejCheck.Text = "Zaburzenie kurczliwości w zakresie ściany przedniej";
			this.ZaburzeniePrzedniejCheck.CheckedChanged += new System.EventHandler(this.ZaburzeniePrzedniejCheck_CheckedChanged);
			// 
			// ZaburzeniePrzedniejPanel
			// 
			this.ZaburzeniePrzedniejPanel.Controls.Add(this.ZaburzeniePrzedniejRadio);
			this.ZaburzeniePrzedniejPanel.Controls.Add(this.radioButton2);
			this.ZaburzeniePrzedniejPanel.Controls.Add(this.ZaburzeniePrzedniej);
			this.ZaburzeniePrzedniejPanel.Controls.Add(this.radioButton3);
			this.ZaburzeniePrzedniejPanel.Controls.Add(this.radioButton4);
			this.ZaburzeniePrzedniejPanel.Controls.Add(this.radioButton5);
			this.ZaburzeniePrzedniejPanel.Enabled = false;
			this.ZaburzeniePrzedniejPanel.Location = new System.Drawing.Point(144, 104);
			this.ZaburzeniePrzedniejPanel.Name = "ZaburzeniePrzedniejPanel";
			this.ZaburzeniePrzedniejPanel.Size = new System.Drawing.Size(536, 48);
			this.ZaburzeniePrzedniejPanel.TabIndex = 4;
			// 
			// ZaburzeniePrzedniejRadio
			// 
			this.ZaburzeniePrzedniejRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzeniePrzedniejRadio.Location = new System.Drawing.Point(152, 24);
			this.ZaburzeniePrzedniejRadio.Name = "ZaburzeniePrzedniejRadio";
			this.ZaburzeniePrzedniejRadio.Size = new System.Drawing.Size(48, 24);
			this.ZaburzeniePrzedniejRadio.TabIndex = 4;
			this.ZaburzeniePrzedniejRadio.Text = "inne";
			this.ZaburzeniePrzedniejRadio.CheckedChanged += new System.EventHandler(this.ZaburzeniePrzedniejRadio_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton2.Location = new System.Drawing.Point(0, 24);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(152, 24);
			this.radioButton2.TabIndex = 3;
			this.radioButton2.Text = "poziomu koniuszkowego";
			// 
			// ZaburzeniePrzedniej
			// 
			this.ZaburzeniePrzedniej.Enabled = false;
			this.ZaburzeniePrzedniej.Location = new System.Drawing.Point(200, 24);
			this.ZaburzeniePrzedniej.MaxLength = 1000;
			this.ZaburzeniePrzedniej.Name = "ZaburzeniePrzedniej";
			this.ZaburzeniePrzedniej.Size = new System.Drawing.Size(328, 20);
			this.ZaburzeniePrzedniej.TabIndex = 5;
			this.ZaburzeniePrzedniej.Text = "";
			// 
			// radioButton3
			// 
			this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton3.Location = new System.Drawing.Point(304, 0);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(136, 24);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.Text = "poziomu środkowego";
			// 
			// radioButton4
			// 
			this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton4.Location = new System.Drawing.Point(152, 0);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(152, 24);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "poziomu podstawowego";
			// 
			// radioButton5
			// 
			this.radioButton5.Checked = true;
			this.radioButton5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton5.Location = new System.Drawing.Point(0, 0);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(136, 24);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "wszystkich poziomów";
			// 
			// ZaburzenieTylnejCheck
			// 
			this.ZaburzenieTylnejCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzenieTylnejCheck.Location = new System.Drawing.Point(0, 152);
			this.ZaburzenieTylnejCheck.Name = "ZaburzenieTylnejCheck";
			this.ZaburzenieTylnejCheck.Size = new System.Drawing.Size(136, 48);
			this.ZaburzenieTylnejCheck.TabIndex = 5;
			this.ZaburzenieTylnejCheck.Text = "Zaburzenie kurczliwości w zakresie ściany tylnej";
			this.ZaburzenieTylnejCheck.CheckedChanged += new System.EventHandler(this.ZaburzenieTylnejCheck_CheckedChanged);
			// 
			// ZaburzenieTylnejPanel
			// 
			this.ZaburzenieTylnejPanel.Controls.Add(this.ZaburzenieTylnejRadio);
			this.ZaburzenieTylnejPanel.Controls.Add(this.radioButton6);
			this.ZaburzenieTylnejPanel.Controls.Add(this.ZaburzenieTylnej);
			this.ZaburzenieTylnejPanel.Controls.Add(this.radioButton7);
			this.ZaburzenieTylnejPanel.Controls.Add(this.radioButton8);
			this.ZaburzenieTylnejPanel.Controls.Add(this.radioButton16);
			this.ZaburzenieTylnejPanel.Enabled = false;
			this.ZaburzenieTylnejPanel.Location = new System.Drawing.Point(144, 152);
			this.ZaburzenieTylnejPanel.Name = "ZaburzenieTylnejPanel";
			this.ZaburzenieTylnejPanel.Size = new System.Drawing.Size(536, 48);
			this.ZaburzenieTylnejPanel.TabIndex = 6;
			// 
			// ZaburzenieTylnejRadio
			// 
			this.ZaburzenieTylnejRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzenieTylnejRadio.Location = new System.Drawing.Point(152, 24);
			this.ZaburzenieTylnejRadio.Name = "ZaburzenieTylnejRadio";
			this.ZaburzenieTylnejRadio.Size = new System.Drawing.Size(48, 24);
			this.ZaburzenieTylnejRadio.TabIndex = 4;
			this.ZaburzenieTylnejRadio.Text = "inne";
			this.ZaburzenieTylnejRadio.CheckedChanged += new System.EventHandler(this.ZaburzenieTylnejRadio_CheckedChanged);
			// 
			// radioButton6
			// 
			this.radioButton6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton6.Location = new System.Drawing.Point(0, 24);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(152, 24);
			this.radioButton6.TabIndex = 3;
			this.radioButton6.Text = "poziomu koniuszkowego";
			// 
			// ZaburzenieTylnej
			// 
			this.ZaburzenieTylnej.Enabled = false;
			this.ZaburzenieTylnej.Location = new System.Drawing.Point(200, 24);
			this.ZaburzenieTylnej.MaxLength = 1000;
			this.ZaburzenieTylnej.Name = "ZaburzenieTylnej";
			this.ZaburzenieTylnej.Size = new System.Drawing.Size(328, 20);
			this.ZaburzenieTylnej.TabIndex = 5;
			this.ZaburzenieTylnej.Text = "";
			// 
			// radioButton7
			// 
			this.radioButton7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton7.Location = new System.Drawing.Point(304, 0);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(136, 24);
			this.radioButton7.TabIndex = 2;
			this.radioButton7.Text = "poziomu środkowego";
			// 
			// radioButton8
			// 
			this.radioButton8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton8.Location = new System.Drawing.Point(152, 0);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new System.Drawing.Size(152, 24);
			this.radioButton8.TabIndex = 1;
			this.radioButton8.Text = "poziomu podstawowego";
			// 
			// radioButton16
			// 
			this.radioButton16.Checked = true;
			this.radioButton16.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton16.Location = new System.Drawing.Point(0, 0);
			this.radioButton16.Name = "radioButton16";
			this.radioButton16.Size = new System.Drawing.Size(136, 24);
			this.radioButton16.TabIndex = 0;
			this.radioButton16.TabStop = true;
			this.radioButton16.Text = "wszystkich poziomów";
			// 
			// ZaburzenieBocznejCheck
			// 
			this.ZaburzenieBocznejCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzenieBocznejCheck.Location = new System.Drawing.Point(0, 200);
			this.ZaburzenieBocznejCheck.Name = "ZaburzenieBocznejCheck";
			this.ZaburzenieBocznejCheck.Size = new System.Drawing.Size(136, 48);
			this.ZaburzenieBocznejCheck.TabIndex = 7;
			this.ZaburzenieBocznejCheck.Text = "Zaburzenie kurczliwości w zakresie ściany bocznej";
			this.ZaburzenieBocznejCheck.CheckedChanged += new System.EventHandler(this.ZaburzenieBocznejCheck_CheckedChanged);
			// 
			// ZaburzenieBocznejPanel
			// 
			this.ZaburzenieBocznejPanel.Controls.Add(this.ZaburzenieBocznejRadio);
			this.ZaburzenieBocznejPanel.Controls.Add(this.radioButton20);
			this.ZaburzenieBocznejPanel.Controls.Add(this.ZaburzenieBocznej);
			this.ZaburzenieBocznejPanel.Controls.Add(this.radioButton21);
			this.ZaburzenieBocznejPanel.Controls.Add(this.radioButton22);
			this.ZaburzenieBocznejPanel.Controls.Add(this.radioButton23);
			this.ZaburzenieBocznejPanel.Enabled = false;
			this.ZaburzenieBocznejPanel.Location = new System.Drawing.Point(144, 200);
			this.ZaburzenieBocznejPanel.Name = "ZaburzenieBocznejPanel";
			this.ZaburzenieBocznejPanel.Size = new System.Drawing.Size(536, 48);
			this.ZaburzenieBocznejPanel.TabIndex = 8;
			// 
			// ZaburzenieBocznejRadio
			// 
			this.ZaburzenieBocznejRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzenieBocznejRadio.Location = new System.Drawing.Point(152, 24);
			this.ZaburzenieBocznejRadio.Name = "ZaburzenieBocznejRadio";
			this.ZaburzenieBocznejRadio.Size = new System.Drawing.Size(48, 24);
			this.ZaburzenieBocznejRadio.TabIndex = 4;
			this.ZaburzenieBocznejRadio.Text = "inne";
			this.ZaburzenieBocznejRadio.CheckedChanged += new System.EventHandler(this.ZaburzenieBocznejRadio_CheckedChanged);
			// 
			// radioButton20
			// 
			this.radioButton20.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton20.Location = new System.Drawing.Point(0, 24);
			this.radioButton20.Name = "radioButton20";
			this.radioButton20.Size = new System.Drawing.Size(152, 24);
			this.radioButton20.TabIndex = 3;
			this.radioButton20.Text = "poziomu koniuszkowego";
			// 
			// ZaburzenieBocznej
			// 
			this.ZaburzenieBocznej.Enabled = false;
			this.ZaburzenieBocznej.Location = new System.Drawing.Point(200, 24);
			this.ZaburzenieBocznej.MaxLength = 1000;
			this.ZaburzenieBocznej.Name = "ZaburzenieBocznej";
			this.ZaburzenieBocznej.Size = new System.Drawing.Size(328, 20);
			this.ZaburzenieBocznej.TabIndex = 5;
			this.ZaburzenieBocznej.Text = "";
			// 
			// radioButton21
			// 
			this.radioButton21.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton21.Location = new System.Drawing.Point(304, 0);
			this.radioButton21.Name = "radioButton21";
			this.radioButton21.Size = new System.Drawing.Size(136, 24);
			this.radioButton21.TabIndex = 2;
			this.radioButton21.Text = "poziomu środkowego";
			// 
			// radioButton22
			// 
			this.radioButton22.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton22.Location = new System.Drawing.Point(152, 0);
			this.radioButton22.Name = "radioButton22";
			this.radioButton22.Size = new System.Drawing.Size(152, 24);
			this.radioButton22.TabIndex = 1;
			this.radioButton22.Text = "poziomu podstawowego";
			// 
			// radioButton23
			// 
			this.radioButton23.Checked = true;
			this.radioButton23.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton23.Location = new System.Drawing.Point(0, 0);
			this.radioButton23.Name = "radioButton23";
			this.radioButton23.Size = new System.Drawing.Size(136, 24);
			this.radioButton23.TabIndex = 0;
			this.radioButton23.TabStop = true;
			this.radioButton23.Text = "wszystkich poziomów";
			// 
			// ZaburzenieDolnejCheck
			// 
			this.ZaburzenieDolnejCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzenieDolnejCheck.Location = new System.Drawing.Point(0, 248);
			this.ZaburzenieDolnejCheck.Name = "ZaburzenieDolnejCheck";
			this.ZaburzenieDolnejCheck.Size = new System.Drawing.Size(136, 48);
			this.ZaburzenieDolnejCheck.TabIndex = 9;
			this.ZaburzenieDolnejCheck.Text = "Zaburzenie kurczliwości w zakresie ściany dolnej";
			this.ZaburzenieDolnejCheck.CheckedChanged += new System.EventHandler(this.ZaburzenieDolnejCheck_CheckedChanged);
			// 
			// ZaburzenieDolnejPanel
			// 
			this.ZaburzenieDolnejPanel.Controls.Add(this.ZaburzenieDolnejRadio);
			this.ZaburzenieDolnejPanel.Controls.Add(this.radioButton24);
			this.ZaburzenieDolnejPanel.Controls.Add(this.ZaburzenieDolnej);
			this.ZaburzenieDolnejPanel.Controls.Add(this.radioButton25);
			this.ZaburzenieDolnejPanel.Controls.Add(this.radioButton26);
			this.ZaburzenieDolnejPanel.Controls.Add(this.radioButton27);
			this.ZaburzenieDolnejPanel.Enabled = false;
			this.ZaburzenieDolnejPanel.Location = new System.Drawing.Point(144, 248);
			this.ZaburzenieDolnejPanel.Name = "ZaburzenieDolnejPanel";
			this.ZaburzenieDolnejPanel.Size = new System.Drawing.Size(536, 48);
			this.ZaburzenieDolnejPanel.TabIndex = 10;
			// 
			// ZaburzenieDolnejRadio
			// 
			this.ZaburzenieDolnejRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZaburzenieDolnejRadio.Location = new System.Drawing.Point(152, 24);
			this.ZaburzenieDolnejRadio.Name = "ZaburzenieDolnejRadio";
			this.ZaburzenieDolnejRadio.Size = new System.Drawing.Size(48, 24);
			this.ZaburzenieDolnejRadio.TabIndex = 4;
			this.ZaburzenieDolnejRadio.Text = "inne";
			this.ZaburzenieDolnejRadio.CheckedChanged += new System.EventHandler(this.ZaburzenieDolnejRadio_CheckedChanged);
			// 
			// radioButton24
			// 
			this.radioButton24.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton24.Location = new System.Drawing.Point(0, 24);
			this.radioButton24.Name = "radioButton24";
			this.radioButton24.Size = new System.Drawing.Size(152, 24);
			this.radioButton24.TabIndex = 3;
			this.radioButton24.Text = "poziomu koniuszkowego";
			// 
			// ZaburzenieDolnej
			// 
			this.ZaburzenieDolnej.Enabled = false;
			this.ZaburzenieDolnej.Location = new System.Drawing.Point(200, 24);
			this.ZaburzenieDolnej.MaxLength = 1000;
			this.ZaburzenieDolnej.Name = "ZaburzenieDolnej";
			this.ZaburzenieDolnej.Size = new System.Drawing.Size(328, 20);
			this.ZaburzenieDolnej.TabIndex = 5;
			this.ZaburzenieDolnej.Text = "";
			// 
			// radioButton25
			// 
			this.radioButton25.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton25.Location = new System.Drawing.Point(304, 0);
			this.radioButton25.Name = "radioButton25";
			this.radioButton25.Size = new System.Drawing.Size(136, 24);
			this.radioButton25.TabIndex = 2;
			this.radioButton25.Text = "poziomu środkowego";
			// 
			// radioButton26
			// 
			this.radioButton26.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton26.Location = new System.Drawing.Point(152, 0);
			this.radioButton26.Name = "radioButton26";
			this.radioButton26.Size = new System.Drawing.Size(152, 24);
			this.radioButton26.TabIndex = 1;
			this.radioButton26.Text = "poziomu podstawowego";
			// 
			// radioButton27
			// 
			this.radioButton27.Checked = true;
			this.radioButton27.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton27.Location = new System.Drawing.Point(0, 0);
			this.radioButton27.Name = "radioButton27";
			this.radioButton27.Size = new System.Drawing.Size(136, 24);
			this.radioButton27.TabIndex = 0;
			this.radioButton27.TabStop = true;
			this.radioButton27.Text = "wszystkich poziomów";
			// 
			// Page11
			// 
			this.Controls.Add(this.ZaburzenieDolnejCheck);
			this.Controls.Add(this.ZaburzenieBocznejCheck);
			this.Controls.Add(this.ZaburzenieTylnejCheck);
			this.Controls.Add(this.ZaburzeniePrzedniejCheck);
			this.Controls.Add(this.ZaburzenieMiedzyCheck);
			this.Controls.Add(this.ZaburzenieDolnejPanel);
			this.Controls.Add(this.ZaburzenieBocznejPanel);
			this.Controls.Add(this.ZaburzenieTylnejPanel);
			this.Controls.Add(this.ZaburzeniePrzedniejPanel);
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.ZaburzenieMiedzyPanel);
			this.Controls.Add(this.CzynnoscPanel);
			this.Name = "Page11";
			this.Size = new System.Drawing.Size(680, 344);
			this.ZaburzenieMiedzyPanel.ResumeLayout(false);
			this.CzynnoscPanel.ResumeLayout(false);
			this.UposledzonaPanel.ResumeLayout(false);
			this.ZaburzeniePrzedniejPanel.ResumeLayout(false);
			this.ZaburzenieTylnejPanel.ResumeLayout(false);
			this.ZaburzenieBocznejPanel.ResumeLayout(false);
			this.ZaburzenieDolnejPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Mirrors the checkbox into the text box's Enabled state. Disabling the box keeps any
        /// typed text, so code reading InnaCzynnosc.Text should also check InnaCzynnoscCheck.
        /// </summary>
        private void InnaCzynnoscCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            InnaCzynnosc.Enabled=InnaCzynnoscCheck.Checked;

        }

        /// <summary>
        /// Also fires on unchecking, so picking any other level in the same panel disables the
        /// "inne" text box again.
        /// </summary>
        private void InneZaburzenieRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            InneZaburzenieMiedzy.Enabled=InneZaburzenieMiedzyRadio.Checked;
        }

        /// <summary>
        /// Disabling the panel greys out its radios and text box but leaves their Checked and Text
        /// values unchanged.
        /// </summary>
        private void ZaburzenieMiedzyCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZaburzenieMiedzyPanel.Enabled=ZaburzenieMiedzyCheck.Checked;
        }

        private void ZaburzeniePrzedniejRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            ZaburzeniePrzedniej.Enabled=ZaburzeniePrzedniejRadio.Checked;
        }
        
        private void ZaburzeniePrzedniejCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZaburzeniePrzedniejPanel.Enabled=ZaburzeniePrzedniejCheck.Checked;
        }

        private void ZaburzenieTylnejRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            ZaburzenieTylnej.Enabled=ZaburzenieTylnejRadio.Checked;
        }

        private void ZaburzenieTylnejCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZaburzenieTylnejPanel.Enabled=ZaburzenieTylnejCheck.Checked;
        }

        private void ZaburzenieBocznejRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            ZaburzenieBocznej.Enabled=ZaburzenieBocznejRadio.Checked;
        }

        private void ZaburzenieBocznejCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZaburzenieBocznejPanel.Enabled=ZaburzenieBocznejCheck.Checked;
        }

        private void ZaburzenieDolnejRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            ZaburzenieDolnej.Enabled=ZaburzenieDolnejRadio.Checked;
        }

        private void ZaburzenieDolnejCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same pattern as the other wall checkboxes: the panel's Enabled follows the checkbox.
            ZaburzenieDolnejPanel.Enabled=ZaburzenieDolnejCheck.Checked;       
        }

        /// <summary>
        /// Runs when UposlRadio gains or loses selection. For example, picking radioButton13
        /// unchecks UposlRadio, and this handler then disables UposledzonaPanel together with its
        /// checkboxes.
        /// </summary>
        private void UposlRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            UposledzonaPanel.Enabled=UposlRadio.Checked;
        }

	}
}
