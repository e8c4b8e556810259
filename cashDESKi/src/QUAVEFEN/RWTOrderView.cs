/*
 * Builds a plain-text document for one order when the form is created and shows it in a read-only
 * monospace text box. That box is also the source for printing and for DocumentText. The
 * constructor checks its inputs, lays out the box and a right-to-left button bar, then calls
 * CreateDocument once; the text is not rebuilt afterwards. Printing goes through a PrintDocument
 * that resets printLine at the start of each job and pages through the box's lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Shows one order (or, through RWTInvoiceView, one invoice) as a document: the branch's
	/// address, the customer, the positions with their tax, the tax lines and the total; prints it.
	/// </summary>
	public class RWTOrderView : Form
	{
		protected readonly IBon bon;
		protected readonly ICompany company;
		protected readonly ICustomer customer;
		protected TextBox txtDocument;
		protected FlowLayoutPanel paButtons;
		protected Button bnPrint;
		private PrintDocument printDocument;
		/// <summary>
		/// Index of the next line to print; it carries over between PrintPage calls so each page
		/// continues where the previous one stopped.
		/// </summary>
		private int printLine;

		public RWTOrderView(IBon bon, ICompany company, ICustomer customer, ITaxList taxList)
			: this(bon, company, customer, taxList, LanMgr.Text(LanMgr.Section.Label, 281))
		{
		}

		protected RWTOrderView(IBon bon, ICompany company, ICustomer customer, ITaxList taxList, string caption)
		{
			// Throws when the order, company, customer or either person is missing, naming the
			// first missing one in the order order, company, customer.
			if (bon == null || company == null || company.GetPerson() == null || customer == null || customer.GetPerson() == null)
				throw new InvalidArgumentException(bon == null ? "bon" : company == null || company.GetPerson() == null ? "company" : "customer");
			this.bon = bon;
			this.company = company;
			this.customer = customer;

			Text = caption + " " + bon.RNR;
			ClientSize = new Size(560, 600);
			StartPosition = FormStartPosition.CenterParent;
			txtDocument = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill,
				Font = new Font(FontFamily.GenericMonospace, 9f), BackColor = Color.White };
			paButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			bnPrint = new Button { Text = LanMgr.Text(LanMgr.Section.Button, 18), AutoSize = true };
			bnPrint.Click += bnPrint_Click;
			paButtons.Controls.Add(bnPrint);
			Controls.Add(txtDocument);
			Controls.Add(paButtons);
			printDocument = new PrintDocument();
			// Resetting here lets the same document be printed again from the top.
			printDocument.BeginPrint += delegate { printLine = 0; };
			printDocument.PrintPage += printDocument_PrintPage;

			// The text is built last, after all controls exist.
			txtDocument.Text = CreateDocument(caption, taxList);
		}

		/// <summary>The document's text, one line per row.</summary>
		public string DocumentText
		{
			get { return txtDocument.Text; }
		}

		private string CreateDocument(string caption, ITaxList taxList)
		{
			StringBuilder sb = new StringBuilder();
			IPerson comp = company.GetPerson();
			IPerson cust = customer.GetPerson();
			// Falls back to the person's name when no company name is set.
			sb.AppendLine(comp.Company != "" ? comp.Company : comp.Name);
			sb.AppendLine(comp.Street);
			// Trim drops the stray space when the postcode or city is empty.
			sb.AppendLine((comp.Postcode + " " + comp.City).Trim());
			if (!String.IsNullOrEmpty(company.TaxNumber))
				sb.AppendLine(LanMgr.Text(LanMgr.Section.Label, 210) + " " + company.TaxNumber);
			sb.AppendLine();
			sb.AppendLine(LanMgr.Text(LanMgr.Section.Label, 138) + ":");
			// The customer's company line appears only for juristic persons that have a company
			// name.
			if (cust.IsFlagExists(IPersonConst.FLAG_JURISTIC_PERSON) && cust.Company != "")
				sb.AppendLine(cust.Company);
			sb.AppendLine(cust.Name);
			sb.AppendLine(cust.Street);
			sb.AppendLine((cust.Postcode + " " + cust.City).Trim());
			sb.AppendLine();
			sb.AppendLine(caption + " " + bon.RNR);
			sb.AppendLine(LanMgr.Text(LanMgr.Section.Label, 129) + ": " + bon.SalesTime.ToString("dd.MM.yyyy HH:mm"));
			if (bon.IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT))
				sb.AppendLine(LanMgr.Text(LanMgr.Section.Label, 289) + ": " + bon.TargetDate.ToString("dd.MM.yyyy"));
			// The 64 dashes span the position columns: 7 + 34 + 3 + 12 characters plus separating
			// spaces make 59 characters before the currency sign.
			sb.AppendLine(new string('-', 64));

			// Gross sums per tax rate, for the tax lines under the positions.
			SortedDictionary<float, float> taxSums = new SortedDictionary<float, float>();
			IProductBookingList bookings = bon.GetProductBookingList();
			// A null booking list yields no positions, but the total line is still written.
			for (int i = 0; bookings != null && i < bookings.Count; i++)
			{
				IProductBooking pb = (IProductBooking)bookings[i];
				float sum = pb.EndPrice;
				string name = pb.VariantName != "" ? pb.Name + " " + pb.VariantName : pb.Name;
				// Quantity is shown per default unit, with a default of 0 counted as 1, and names
				// are cut to 34 characters to keep the columns aligned.
				sb.AppendLine(String.Format("{0,7:0.##} {1,-34} {2,3} {3,12:0.00} {4}", pb.Quantity / (pb.UnitDefault == 0 ? 1 : pb.UnitDefault),
					name.Length > 34 ? name.Substring(0, 34) : name, pb.TaxSign, sum, ValutaMgr.Instance.Sign));
				float s;
				// TryGetValue leaves s at 0 for a new rate, so the first position of that rate
				// starts the sum.
				taxSums.TryGetValue(pb.Tax, out s);
				taxSums[pb.Tax] = s + sum;
			}
			sb.AppendLine(new string('-', 64));
			foreach (KeyValuePair<float, float> t in taxSums)
			{
				ITax tax = taxList == null ? null : taxList.GetByTax(t.Key);
				// The sums are gross EndPrice values; at 19 percent a sum of 119.00 gives a net of
				// 100.00 and a tax of 19.00.
				float net = t.Value / (1 + t.Key / 100f);
				// The currency sign, argument 6, is used twice.
				sb.AppendLine(String.Format("{0} {1} {2:0.##}%: {3} {4:0.00} {6}, {5} {7:0.00} {6}", LanMgr.Text(LanMgr.Section.Label, 50),
					tax == null ? "" : tax.Sign, t.Key, LanMgr.Text(LanMgr.Section.Label, 195), net, LanMgr.Text(LanMgr.Section.Label, 193),
					ValutaMgr.Instance.Sign, t.Value - net));
			}
			sb.AppendLine(String.Format("{0}: {1:0.00} {2}", LanMgr.Text(LanMgr.Section.Label, 53), bon.Total, ValutaMgr.Instance.Sign));
			// Line breaks are normalised to the platform newline so the multiline text box shows
			// each line and txtDocument.Lines splits them again for printing.
			return sb.ToString().Replace("\r", "").Replace("\n", Environment.NewLine);
		}

		private void bnPrint_Click(object sender, EventArgs e)
		{
			using (PrintDialog dlg = new PrintDialog())
			{
				dlg.Document = printDocument;
				// Cancelling the dialog prints nothing.
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				try
				{
					printDocument.Print();
				}
				catch (Exception ex)
				{
					// Print failures are logged and shown rather than rethrown.
					LogMgr.Error(ex.Message);
					MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			string[] lines = txtDocument.Lines;
			float y = e.MarginBounds.Top;
			float h = txtDocument.Font.GetHeight(e.Graphics);
			// Lines are drawn while a full line height still fits above the bottom margin; with a
			// margin area 900 units high and 15-unit lines that is 60 lines per page.
			while (printLine < lines.Length && y + h <= e.MarginBounds.Bottom)
			{
				e.Graphics.DrawString(lines[printLine++], txtDocument.Font, Brushes.Black, e.MarginBounds.Left, y);
				y += h;
			}
			// Setting HasMorePages makes the framework call PrintPage again for the remaining
			// lines.
			e.HasMorePages = printLine < lines.Length;
		}
	}
}
