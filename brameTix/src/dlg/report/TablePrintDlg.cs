/*
 * Shows a list of companies, employees or products in a grid and renders the same rows as pages in
 * a print preview or on a printer; the list kind is fixed by the constructor. The constructor
 * checks the company and sets the captions, and the Load handler checks a permission before
 * LoadData fills the grid. Each grid row carries its domain object in Tag. BeginPrint estimates
 * the page count from the row count and a fixed per-kind line weight, and resets the row cursor.
 * Each PrintPage call resumes at that cursor and stops when the next row would exceed the page's
 * line budget.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

using brameTix.dlg;

namespace brameTix.dlg.report
{
	/// <summary>
	/// The base dialog supplies the print document, the hidden bnPrint button, FreeArea, maxPage,
	/// currentPage and the header and line drawing helpers used below.
	/// </summary>
	public class TablePrintDlg : RWTPrintDialog
	{
		/// <summary>
		/// Chooses which list is loaded, captioned and printed; it is set once in the constructor
		/// and never changed.
		/// </summary>
		public enum ST_DATA
		{
			CompanyList,
			EmployeeList,
			ProductList
		}

		/// <summary>
		/// Never null after construction. Its Dbid filters the top-level product groups, and its
		/// person name becomes the page header subtitle for employee and product lists.
		/// </summary>
		private cashDESKi.ICompany company = null;
		protected BrameTixApplication app = (BrameTixApplication) cashDESKi.Application.App;
		/// <summary>
		/// Looked up in the constructor and used only when printing products, to turn a variant's
		/// UnitID and TaxID into a unit sign and a tax percent.
		/// </summary>
		private cashDESKi.IUnitsList units = null;
		private cashDESKi.ITaxList taxlist = null;
		/// <summary>
		/// Line weights per printed row, counted against maxLine. A company or employee row issues
		/// six PrintItem calls, matching weight 6. The product weight stays 2 whatever the number
		/// of variants printed.
		/// </summary>
		private int cH = 6; //CompanyHeight
		private int eH = 6; //EmployeeHeight
		private int pH = 2; //ProducHeight
		/// <summary>
		/// Line budget per page: with weight 6, about 60 / 6 = 10 company rows fit on each page.
		/// </summary>
		private readonly int maxLine = 60;

		private TablePrintDlg.ST_DATA  select = 0;
		/// <summary>
		/// Index of the next grid row to print. It persists across PrintPage calls so each page
		/// continues where the previous one stopped.
		/// </summary>
		private int cur;

		private System.ComponentModel.IContainer components;
		private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbStatistic;
		protected System.Windows.Forms.Panel panel3;
		protected System.Windows.Forms.Button bnZoomMinus;
		private System.Windows.Forms.Panel panel4;
		protected System.Windows.Forms.Button bnZoomPlus;
		private System.Windows.Forms.Panel panel2;
		protected System.Windows.Forms.Button bnPrintDoc;
		private System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.PrintPreviewControl ppControl;
		private System.Windows.Forms.ToolTip toolTipView;
		private System.Windows.Forms.DataGridView table;
		private System.Windows.Forms.DataGridViewImageColumn ColIcon;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColName;

		//---------------------------------------------------------------------

		public TablePrintDlg(cashDESKi.ICompany filiale, ST_DATA select) : base()
		{
			if(filiale == null)
			{
				// Thrown before InitializeComponent, so no controls are created for a dialog
				// without a company.
				throw(new InvalidArgumentException("company object"));
			}

			this.company = filiale;
			this.select	 = select;

			// Must run before SetText, which writes to the grid column and group box that this
			// call creates.
			InitializeComponent();
			SetText();
			this.units	 = app.GetObjectMgr().GetUnitsList();
			this.taxlist = app.GetObjectMgr().GetTaxList();

			// Printing is available only when the user holds this function right; the preview is
			// still built either way.
			this.bnPrintDoc.Enabled = app.User.IsFunctionAllowed(10101);
		}

		private void ProductReportDlg_Load(object sender, System.EventArgs e)
		{
			// Without the right the dialog closes at once and no data is loaded.
			if(!app.User.IsFunctionAllowed(10301))
			{
				app.ShowFunctionNotAllowed(10301);
				this.Close();
				return;
			}

			this.LoadData();
		}

		public void SetText()
		{
			// Column index 1 is ColName; index 0 is the icon column.
			table.Columns[1].HeaderText		= LanMgr.Text(LanMgr.Section.Label, 17);

			switch(this.select)
			{
				case TablePrintDlg.ST_DATA.CompanyList :
					this.Text						= LanMgr.Text(LanMgr.Section.ToolBar, 51);
					this.gbStatistic.HeaderText		= LanMgr.Text(LanMgr.Section.Label, 45);
				break;
				case TablePrintDlg.ST_DATA.EmployeeList :
					this.Text						= LanMgr.Text(LanMgr.Section.ToolBar, 52);
					this.gbStatistic.HeaderText		= LanMgr.Text(LanMgr.Section.Label, 30);
				break;
				case TablePrintDlg.ST_DATA.ProductList :
					this.Text						= LanMgr.Text(LanMgr.Section.ToolBar, 53);
					this.gbStatistic.HeaderText		= LanMgr.Text(LanMgr.Section.Label, 56);
				break;
			}
		}

		//---------------------------------------------------------------------

		private void formHelpRequested(object sender, HelpEventArgs hlpevent) 
		{
			Help.ShowHelp(this,"cashdesk.chm", HelpNavigator.TopicId,"841");
		}

		/// <summary>
		/// Raises the preview zoom in steps of 0.1 from the designer's start of 0.4. At 1.0 it
		/// clamps and disables this button, and any click here re-enables zoom-out.
		/// </summary>
		private void bnZoomPlus_Click(object sender, System.EventArgs e)
		{
			this.bnZoomMinus.Enabled = true;

			double zoom = this.ppControl.Zoom;
			zoom += 0.1;

			if(zoom >= 1.0)
			{
				zoom = 1;
				this.bnZoomPlus.Enabled = false;
			}
			this.ppControl.Zoom = zoom;
		}

		/// <summary>
		/// Mirror of zoom-in: steps down by 0.1 and clamps at 0.4, the designer's start value,
		/// disabling this button there.
		/// </summary>
		private void bnZoomMinus_Click(object sender, System.EventArgs e)
		{
			this.bnZoomPlus.Enabled = true;

			double zoom = this.ppControl.Zoom;
			zoom -= 0.1;

			if(zoom <= 0.4)
			{
				zoom = 0.4;
				this.bnZoomMinus.Enabled = false;
			}
			this.ppControl.Zoom = zoom;
		}

		//---------------------------------------------------------------------

		private void bnPrintDoc_Click(object sender, System.EventArgs e)
		{
			// The base class's bnPrint is hidden in the designer, so this button takes over its
			// action.
			this.bnPrint_Click(sender, e);
		}
		//---------------------------------------------------------------------
		
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) 
		{
			Graphics g			= e.Graphics;
			// FreeArea is rebuilt from the page margins on every page before the header and rules
			// are drawn.
			this.FreeArea		= new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);
			Brush brush			= new SolidBrush(this.ForeColor);			
			Pen	  pen			= new Pen(brush, 2f);

			// The company list prints no subtitle; the other lists name the company they belong
			// to.
			this.PrintHeader(g, brush, null, this.gbStatistic.HeaderText, (this.select == ST_DATA.CompanyList) ? "" : this.company.GetPerson().Name);
			this.PrintLine(true, g, pen);
			this.PrintLine(false, g, pen);

			// Rows are indented by 20 at the left and top below the header.
			this.FreeArea		= new Rectangle(this.FreeArea.Left+20, this.FreeArea.Top+20, this.FreeArea.Width-20, this.FreeArea.Height-20);
		
			int i;
			for(i = this.cur; i < this.table.Rows.Count; i++)
			{
				// aktuelle Zeile am Drucker schon sichtbar?
				if(this.select == ST_DATA.CompanyList)
				{
					// Page break test, for example with companies on page 1: row 10 gives 60,
					// which is not above 60, so it prints; row 11 gives 66, so it breaks. Because
					// of the currentPage < maxPage guard, the last estimated page prints every
					// remaining row.
					if(i*this.cH > maxLine*currentPage && currentPage < this.maxPage)

					{
						e.HasMorePages = true;
						break;	
					}
					this.PrintCompanyObject((cashDESKi.ICompany) table.Rows[i].Tag, g, brush, pen);
				}
				else if(this.select == ST_DATA.EmployeeList)
				{					
					if(i*this.eH > maxLine*currentPage && currentPage < this.maxPage)
					{
						e.HasMorePages = true;
						break;
					}
					this.PrintEmployeeObject((cashDESKi.IEmployee) table.Rows[i].Tag, g, brush, pen);
				}
				else
				{
					if(i*this.pH > maxLine*currentPage && currentPage < this.maxPage)
					{
						e.HasMorePages = true;
						break;
					}
					this.PrintProductObject((cashDESKi.IProduct) table.Rows[i].Tag, g, brush, pen);
				}

				// Advanced only after a row is printed, so the row that caused a break starts the
				// next page.
				this.cur++;
			}

			this.currentPage++;
			pen.Dispose();
			brush.Dispose();	
		}

		//----------------------------------------------------------------------

		private void PrintCompanyObject(ICompany obj, Graphics g, Brush brush, Pen pen)
		{
			// A caption line with underline flag, three lines pairing address with phone and web
			// or email, the country line, then a blank spacer.
			this.PrintItem(g, brush, pen, "", obj.GetPerson().Name, "", 
				cashDESKi.ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U);
			this.PrintItem(g, brush, pen, obj.GetPerson().Street, obj.GetPerson().Fon, obj.GetPerson().Web, "", "", "", 0);
			this.PrintItem(g, brush, pen, obj.GetPerson().Street2, obj.GetPerson().Fon2, obj.GetPerson().Email, "", "", "", 0);
			this.PrintItem(g, brush, pen, String.Format("{0} {1}", obj.GetPerson().Postcode, obj.GetPerson().City), 
				obj.GetPerson().Fax, "", "", "", "", 0);
			this.PrintItem(g, brush, pen, obj.GetPerson().Country, "", "", "", "", "", 0);
			this.PrintItem(g, brush, pen, "", "", "", 0);
		}

		private void PrintEmployeeObject(IEmployee obj, Graphics g, Brush brush, Pen pen)
		{
			this.PrintItem(g, brush, pen, "", obj.GetPerson().Name, "", 
				cashDESKi.ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U);
			this.PrintItem(g, brush, pen, obj.GetPerson().Street, obj.GetPerson().Fon, obj.GetPerson().Web, "", "", "", 0);
			this.PrintItem(g, brush, pen, obj.GetPerson().Street2, obj.GetPerson().Fon2, obj.GetPerson().Email, "", "", "", 0);
			this.PrintItem(g, brush, pen, String.Format("{0} {1}", obj.GetPerson().Postcode, obj.GetPerson().City), obj.GetPerson().Fax, "", "", "", "", 0);
			this.PrintItem(g, brush, pen, obj.GetPerson().Country, "", "", "", "", "", 0);
			this.PrintItem(g, brush, pen, "", "", "", 0);
		}

		private void PrintProductObject(IProduct obj, Graphics g, Brush brush, Pen pen)
		{
			// With no variant list or exactly one variant, the product prints on one line with its
			// price. Otherwise a heading is followed by one line per variant that adds the tax
			// percent.
			if(obj.GetVariantList() == null || obj.GetVariantList().Count == 1)
			{				
				IProductVariant pv = obj.GetFirstVariant();
				// A null pv gives a null iu, which prints as price 0, count 0 and no unit sign.
				IUnits iu = pv != null ? (cashDESKi.IUnits) this.units.GetByDbid(pv.UnitID) : null;
			
				this.PrintItem(g, brush, pen, "", obj.Name, 
								this.formatVairant(pv != null ? pv.SalesPrice : 0, pv != null ? (int)pv.Quantity : 0, iu != null ? iu.Sign : ""), 
								cashDESKi.ReportObj.FLAG_CAPTION_FONT);
			}
			else
			{							
				this.PrintItem(g, brush, pen, "", obj.Name, "", cashDESKi.ReportObj.FLAG_CAPTION_FONT);
				for(int j = 0; j < obj.GetVariantList().Count; j++)
				{
					IProductVariant pv = (cashDESKi.IProductVariant) obj.GetVariantList()[j];
					IUnits iu = (cashDESKi.IUnits) this.units.GetByDbid(pv.UnitID);
					ITax it = (cashDESKi.ITax) this.taxlist.GetByDbid(pv.TaxID);

					this.PrintItem(g, brush, pen, pv.Name, this.formatVairant(pv != null ? pv.SalesPrice : 0, 
								(int)pv.Quantity, iu != null ? iu.Sign : ""), it.Percent.ToString("0.00")+"%", "", "", "", 0);					
				}				
			}
		}

		/// <summary>
		/// Example: price 2.5, count 1, unit "kg" gives "2.50 &lt;currency sign&gt; / 1 kg".
		/// </summary>
		private string formatVairant(float price, int count, string unit)
		{
			return String.Format("{0:0.00} {1} / {2} {3}", price, cashDESKi.ValutaMgr.Instance.Sign, count, unit);
		}

		//------------------------------------------------------------

		public void LoadData()
		{
			switch(select)
			{
				case TablePrintDlg.ST_DATA.CompanyList : this.LoadCompanyList();
					break;
				case TablePrintDlg.ST_DATA.EmployeeList : this.LoadEmployeeList();
					break;
				case TablePrintDlg.ST_DATA.ProductList : this.LoadProductList(null);
					break;

			}
		}

		private void LoadCompanyList()
		{
			try
			{
				// Rows are cleared first, so repeated loads do not duplicate entries.
				this.table.Rows.Clear();
				cashDESKi.ICompanyList filialen = app.GetObjectMgr().GetCompanyList();
				int rowID = 0;


				for(int i = 0; i < filialen.Count; i++)
				{
					cashDESKi.ICompany cmp = (cashDESKi.ICompany) filialen[i];
					// Admins see every company; other users see only companies active for their
					// own employee record.
					if(this.app.IsUserAdmin || app.Employee.IsFilialeActive(cmp.Dbid))
					{
						rowID = this.table.Rows.Add(new object[]{this.nullImage, 
							cmp.GetPerson().Name});
						this.table.Rows[rowID].Tag = cmp;
					}
 				}
				this.table.Invalidate();
			}
			catch(Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void LoadEmployeeList()
		{
			try
			{
				this.table.Rows.Clear();
				cashDESKi.IEmployeeList mgrs = app.GetObjectMgr().GetEmployeeList();
				int rowID = 0;
				
				// Bediensteter nur für für zugelässige Filialen
				for(int i = 0; i < mgrs.Count; i++)
				{					
					cashDESKi.IEmployee mgr = (cashDESKi.IEmployee) mgrs[i];
					
					// Non-admins see other employees only if they are managers with at least one
					// active company. An employee who has active companies must also share one
					// with the user. Employees with none pass.
					if(!app.IsUserAdmin)
					{					
						// Filialen des aktuellen Bediensteten
						int[] adminfil = app.Employee.GetAllActiveFilialID();
						if((!app.IsUserManager || adminfil.Length == 0) && mgr.Dbid != app.Employee.Dbid)
						{
							continue;
						}

						// Filialen des Bediensteten aus der Liste
						int[] filialen = mgr.GetAllActiveFilialID();
						//Hat der Bediensteten aus der Liste eine aktive Filiale?
						if(filialen.Length > 0)
						{
							if(!this.IdExists(filialen, adminfil))
							{
								continue;
							}
						}
					}					
					rowID = this.table.Rows.Add(new object[]{this.nullImage, 
						mgr.GetPerson().Name});
					this.table.Rows[rowID].Tag = mgr;
					
				}
				this.table.Invalidate();
			}
			catch(Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Called with null for the top level, which clears the grid and filters main groups by the
		/// company. Recursive calls pass a subgroup, skipping both the clear and the company
		/// filter. Each group's products are added before its subgroups, depth first.
		/// </summary>
		private void LoadProductList(cashDESKi.IProductGroup group)
		{
			try
			{
				// Warengruppenliste
				if(group == null)
				{
					this.table.Rows.Clear();						
				}
				cashDESKi.IProductGroupList groups = null;
				if(group == null)
				{
					groups = app.GetObjectMgr().GetProductGroupMainList();
				}
				else
				{
					groups = group.GetProductGroupList();
				}			

				// A null group list simply adds nothing.
				for(int i = 0; groups != null && i < groups.Count; i++)
				{
					cashDESKi.IProductGroup mgrGrp = (cashDESKi.IProductGroup) groups[i];
					// Filialzugehörigkeit				
					if(group != null || mgrGrp.IsFilialeActive(this.company.Dbid))
					{							
						this.AddProducts(mgrGrp);
						
						if(mgrGrp.GetProductGroupList() != null && mgrGrp.GetProductGroupList().Count > 0)
						{					
							this.LoadProductList(mgrGrp);					
						}					
					}
				}

				this.table.Invalidate();

			}
			catch(Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void AddProducts(cashDESKi.IProductGroup group)
		{
			cashDESKi.IProductList products = group.GetProductList();

			// Groups with a null or empty product list add no rows.
			for(int j = 0; products != null && j < products.Count; j++)
			{
				cashDESKi.IProduct mgr = (cashDESKi.IProduct) products[j];

				int rowID = this.table.Rows.Add(new object[]{this.nullImage, 
						mgr.Name});
				this.table.Rows[rowID].Tag = mgr;					
			}
		}

		/// <summary>
		/// True when any value appears in both arrays; an empty array on either side yields false.
		/// </summary>
		protected bool IdExists(int[] entryIDs, int[] mgrIDs)
		{
			foreach(int entry in entryIDs)
			{
				foreach(int mgr in mgrIDs)
				{
					if(entry == mgr)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True when entryID appears in mgrIDs; an empty array yields false.
		/// </summary>
		protected bool IdExists(int entryID, int[] mgrIDs)
		{
			foreach(int mgr in mgrIDs)
			{
				if(entryID == mgr)
				{
					return true;
				}
			}
			return false;
		}

		//---------------------------------------------------------------------

		private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			switch(select)
			{
				case TablePrintDlg.ST_DATA.CompanyList :
					// Rows times weight over 60, plus 0.9, then truncated. For example, 25
					// companies give 150 / 60 = 2.5, plus 0.9 is 3.4, so 3 pages; 20 companies
					// give 2.9, so 2 pages.
					maxPage = (int) (((double) this.table.Rows.Count * (double) this.cH) / maxLine + 0.9);
				break;
				case TablePrintDlg.ST_DATA.EmployeeList :
					maxPage = (int) (((double) this.table.Rows.Count * (double) this.eH) / maxLine + 0.9);
				break;
				case TablePrintDlg.ST_DATA.ProductList :
					maxPage = (int) (((double) this.table.Rows.Count * (double) this.pH) / maxLine + 0.9);
				break;
			}

			// An empty grid gives 0 pages, which is raised to 1 so a header-only page is still
			// produced.
			if(maxPage <= 0)
			{
				maxPage = 1;
			}

			// Reset on every BeginPrint, because the preview and a real print each run the whole
			// page sequence again from row 0.
			cur				= 0;
			currentPage		= 1;
			// Shows all estimated pages side by side in the preview.
			this.ppControl.Columns = maxPage;
		}
	
		//---------------------------------------------------------------------


		protected override void Dispose( bool disposing )
		{
			// Only managed components owned by the container are disposed here; the base class
			// handles the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		///  Erforderliche Methode für die Designerunterstützung. 
		///  Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TablePrintDlg));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gbStatistic = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.bnZoomMinus = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.bnZoomPlus = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.bnPrintDoc = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ppControl = new System.Windows.Forms.PrintPreviewControl();
			this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
			this.table = new System.Windows.Forms.DataGridView();
			this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
			this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gbStatistic.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
			this.SuspendLayout();
			// 
			// printDocument
			// 
			this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// bnPrint
			// 
			this.bnPrint.Location = new System.Drawing.Point(648, 522);
			this.bnPrint.Visible = false;
			// 
			// gbStatistic
			// 
			this.gbStatistic.BackColor = System.Drawing.SystemColors.Control;
			this.gbStatistic.BackgroundColor = System.Drawing.SystemColors.Control;
			this.gbStatistic.BackgroundGradientColor = System.Drawing.SystemColors.Control;
			this.gbStatistic.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
			this.gbStatistic.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.gbStatistic.BorderThickness = 1F;
			this.gbStatistic.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.gbStatistic.CaptionForeColor = System.Drawing.Color.Black;
			this.gbStatistic.Controls.Add(this.table);
			this.gbStatistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbStatistic.HeaderColor = System.Drawing.SystemColors.Control;
			this.gbStatistic.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
			this.gbStatistic.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
			this.gbStatistic.HeaderHeight = 28;
			this.gbStatistic.HeaderImage = null;
			this.gbStatistic.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
			this.gbStatistic.HeaderText = "#Filialen#";
			this.gbStatistic.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gbStatistic.Location = new System.Drawing.Point(8, 8);
			this.gbStatistic.Name = "gbStatistic";
			this.gbStatistic.Padding = new System.Windows.Forms.Padding(1, 28, 1, 1);
			this.gbStatistic.PaintHeader = true;
			this.gbStatistic.RoundCorners = 3;
			this.gbStatistic.ShadowColor = System.Drawing.Color.DarkGray;
			this.gbStatistic.ShadowControl = false;
			this.gbStatistic.ShadowThickness = 3;
			this.gbStatistic.Size = new System.Drawing.Size(361, 504);
			this.gbStatistic.TabIndex = 38;
			this.gbStatistic.XHeaderOffset = 20;
			this.gbStatistic.XOffsetToHeader = 0;
			this.gbStatistic.YOffsetToHeader = 10;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.bnZoomMinus);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.bnZoomPlus);
			this.panel3.Controls.Add(this.panel2);
			this.panel3.Controls.Add(this.bnPrintDoc);
			this.panel3.Location = new System.Drawing.Point(375, 8);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.panel3.Size = new System.Drawing.Size(401, 35);
			this.panel3.TabIndex = 43;
			// 
			// bnZoomMinus
			// 
			this.bnZoomMinus.Dock = System.Windows.Forms.DockStyle.Left;
			this.bnZoomMinus.Enabled = false;
			this.bnZoomMinus.Image = ((System.Drawing.Image)(resources.GetObject("bnZoomMinus.Image")));
			this.bnZoomMinus.Location = new System.Drawing.Point(82, 0);
			this.bnZoomMinus.Name = "bnZoomMinus";
			this.bnZoomMinus.Size = new System.Drawing.Size(36, 32);
			this.bnZoomMinus.TabIndex = 34;
			this.bnZoomMinus.UseVisualStyleBackColor = true;
			this.bnZoomMinus.Click += new System.EventHandler(this.bnZoomMinus_Click);
			// 
			// panel4
			// 
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Location = new System.Drawing.Point(77, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(5, 32);
			this.panel4.TabIndex = 33;
			// 
			// bnZoomPlus
			// 
			this.bnZoomPlus.Dock = System.Windows.Forms.DockStyle.Left;
			this.bnZoomPlus.Image = ((System.Drawing.Image)(resources.GetObject("bnZoomPlus.Image")));
			this.bnZoomPlus.Location = new System.Drawing.Point(41, 0);
			this.bnZoomPlus.Name = "bnZoomPlus";
			this.bnZoomPlus.Size = new System.Drawing.Size(36, 32);
			this.bnZoomPlus.TabIndex = 32;
			this.bnZoomPlus.UseVisualStyleBackColor = true;
			this.bnZoomPlus.Click += new System.EventHandler(this.bnZoomPlus_Click);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(36, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(5, 32);
			this.panel2.TabIndex = 39;
			// 
			// bnPrintDoc
			// 
			this.bnPrintDoc.Dock = System.Windows.Forms.DockStyle.Left;
			this.bnPrintDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnPrintDoc.Image = ((System.Drawing.Image)(resources.GetObject("bnPrintDoc.Image")));
			this.bnPrintDoc.Location = new System.Drawing.Point(0, 0);
			this.bnPrintDoc.Name = "bnPrintDoc";
			this.bnPrintDoc.Size = new System.Drawing.Size(36, 32);
			this.bnPrintDoc.TabIndex = 36;
			this.bnPrintDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bnPrintDoc.UseVisualStyleBackColor = true;
			this.bnPrintDoc.Click += new System.EventHandler(this.bnPrintDoc_Click);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.ppControl);
			this.panel1.Location = new System.Drawing.Point(375, 49);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(401, 463);
			this.panel1.TabIndex = 0;
			// 
			// ppControl
			// 
			this.ppControl.AutoZoom = false;
			this.ppControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ppControl.Document = this.printDocument;
			this.ppControl.Location = new System.Drawing.Point(0, 0);
			this.ppControl.Name = "ppControl";
			this.ppControl.Size = new System.Drawing.Size(399, 461);
			this.ppControl.TabIndex = 45;
			this.ppControl.UseAntiAlias = true;
			this.ppControl.Zoom = 0.4;
			// 
			// table
			// 
			this.table.AllowUserToAddRows = false;
			this.table.AllowUserToDeleteRows = false;
			this.table.AllowUserToResizeColumns = false;
			this.table.AllowUserToResizeRows = false;
			this.table.BackgroundColor = System.Drawing.Color.DarkGray;
			this.table.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColName});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.table.DefaultCellStyle = dataGridViewCellStyle2;
			this.table.Dock = System.Windows.Forms.DockStyle.Fill;
			this.table.Location = new System.Drawing.Point(1, 28);
			this.table.MultiSelect = false;
			this.table.Name = "table";
			this.table.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.table.RowHeadersVisible = false;
			this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.table.Size = new System.Drawing.Size(359, 475);
			this.table.TabIndex = 3;
			// 
			// ColIcon
			// 
			this.ColIcon.FillWeight = 30F;
			this.ColIcon.Frozen = true;
			this.ColIcon.HeaderText = "";
			this.ColIcon.MinimumWidth = 30;
			this.ColIcon.Name = "ColIcon";
			this.ColIcon.ReadOnly = true;
			this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColIcon.Width = 30;
			// 
			// ColName
			// 
			this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
			this.ColName.FillWeight = 200F;
			this.ColName.HeaderText = "#Bezeichnung#";
			this.ColName.MinimumWidth = 30;
			this.ColName.Name = "ColName";
			this.ColName.ReadOnly = true;
			this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// TablePrintDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 519);
			this.Controls.Add(this.gbStatistic);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TablePrintDlg";
			this.Text = "#Liste durcken#";
			this.Load += new System.EventHandler(this.ProductReportDlg_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(formHelpRequested);
			this.Controls.SetChildIndex(panel3, 0);
			this.Controls.SetChildIndex(panel1, 0);
			this.Controls.SetChildIndex(gbStatistic, 0);
			this.Controls.SetChildIndex(bnPrint, 0);
			this.gbStatistic.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
