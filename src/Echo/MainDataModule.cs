/*
 * Base for modules that add the PACJENT_KEY and DATA_BADANIA_KEY values to the key table and print
 * them under MainTitle. Initialize, or GetData on a Page1, must run before SetData or FillRender,
 * because both unbox the date and a missing value throws. Subclasses add printed content through
 * PoDanychOsobowych, which FillRender calls last.
 */
namespace Lormebex.Echo {

using System;
using System.Windows.Forms;

using Lormebex.Printing;

public abstract class MainDataModule: AbstractDataModule {
	public static readonly string PACJENT_KEY = "pacjent";
	public static readonly string DATA_BADANIA_KEY = "data_badania";

	protected string name;

	public virtual void Initialize() {
		this[PACJENT_KEY] = "";
		this[DATA_BADANIA_KEY] = DateTime.Today;
	}

	public virtual void GetData(Control control) {
		if (control is Page1) {
			Page1 page1 = (Page1)control;
			this[PACJENT_KEY] = page1.Pacjent.Text;
			this[DATA_BADANIA_KEY] = page1.DataBadania.Value.Date;
		}
	}

	public virtual void SetData(Control control) {
		if (control is Page1) {
			Page1 page1 = (Page1)control;
			page1.Pacjent.Text = this.GetString(PACJENT_KEY);
			page1.DataBadania.Value = (DateTime)this[DATA_BADANIA_KEY];
		}
	}

	public virtual Render FillRender(Render render) {
		render.Font(Render.DefaultBoldFont);
		render.Write(this.MainTitle());
		render.Font(Render.DefaultFont);
		render.NewLine();
		render.Write("Pacjent: " + this.GetString(PACJENT_KEY) + ". ");
		// The date prints as day.month.four-digit-year in the invariant culture, whatever the
		// machine's culture is.
		render.Write("Data badania: " + ((DateTime)this[DATA_BADANIA_KEY]).ToString("dd.MM.yyyy", INV) + ".");
		render.NewLine();
		return this.PoDanychOsobowych(render);
	}

	public virtual Render PoDanychOsobowych(Render render) {
		return render;
	}

	public abstract string NazwaBadania();

	public abstract string MainTitle();
}
}
