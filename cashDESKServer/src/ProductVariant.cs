/*
 * Holds one sellable variant of a product as a row of tProductVariant, plus an optional PNG image
 * file named after the row id. The DBO constructors load it, and the Set methods record changes
 * through SetChanged. Write checks product, unit and quantity, then saves the row and after it any
 * pending image bytes. Image bytes are loaded lazily by GetImageData and cached until Init clears
 * them. Info builds a display string from the object manager's tax and unit lists.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;
using System.IO;

namespace cashDESKServer
{
    class ProductVariant : DBO, IProductVariant
    {
        #region Properties uninitialized

        public int ProductID { get; private set; }

        public string Name { get; private set; }

        public string EAN { get; private set; }

        public int No { get; private set; }

        public int TaxID { get; private set; }

        public float Quantity { get; private set; }

        public int UnitID { get; private set; }
        
        public float SalesPrice { get; private set; }

        public bool ImageFileExists { get; private set; }

        /// <summary>
        /// Holds bytes given to SetImageData or read by GetImageData; null means nothing is loaded
        /// or pending.
        /// </summary>
        private byte[] imageData;

        #endregion

        #region Properties initialized

        /// <summary>
        /// Ist der Dateiname des Bildfiles für diesen Datensatz.
        /// </summary>
        private string ImageFileName
        {
            get
            {
                // Builds the path under App.DataPathImg as prodv plus the Dbid, so Dbid 42 gives
                // prodv42.png. Write builds it only after base.Write has run.
                return Path.Combine(App.DataPathImg, string.Format("prodv{0}.png", Dbid.ToString()));
            }
        }

        #endregion

        #region Constructor/Destructor

        public ProductVariant(DBO parent)
            : base(parent)
        {
            // New variants default to quantity 1, so they pass the quantity check in Write.
            // ProductID and UnitID stay 0 until set.
            this.Quantity = 1;
            this.Name = this.EAN = "";
            this.ImageFileExists = false;
            this.No = 0;
        }

        public ProductVariant(DBO parent, int dbid)
            : base(parent, dbid)
        {
            this.Read();
        }

        public ProductVariant(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            this.Init(reader);
        }

        #endregion

        #region Overrides D B O

        protected override string Table
        {
            get { return "tProductVariant"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Quantity and price are formatted with the en-US culture, so the decimal
                // separator is a point whatever the server culture is. The price is rounded to two
                // decimals, so 3.456 becomes 3.46. ImageFileExists is inserted in its ToString
                // form, True or False.
                return string.Format("insert into {0} (cID_tProduct, cName, cEAN, cID_tTax, cQuantity, cID_tUnit, cSalePrice, cFlag, cImage, cNo) values ({1}, '{2}', '{3}', {4}, {5}, {6}, {7}, {8}, {9}, {10})",
                    this.Table, this.ProductID, SqlText(this.Name), SqlText(this.EAN), this.TaxID, this.Quantity.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")), this.UnitID, this.SalesPrice.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("en-US")), this.Flag, this.ImageFileExists, this.No);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                // Follows the same formatting rules as InsertCommand and selects the row by Dbid.
                return string.Format("update {0} set cID_tProduct={1}, cName='{2}', cEAN='{3}', cID_tTax={4}, cQuantity={5}, cID_tUnit={6}, cSalePrice={7}, cFlag={8}, cImage={9}, cNo={10} where cID={11}",
                    this.Table, this.ProductID, SqlText(this.Name), SqlText(this.EAN), this.TaxID, this.Quantity.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")), this.UnitID, this.SalesPrice.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("en-US")), this.Flag, this.ImageFileExists, this.No, this.Dbid);
            }
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote for a quoted SQL literal; null stays null and prints as
            // empty.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void Init(OdbcDataReader reader)
        {
            this.ProductID = Convert.ToInt32(reader["cID_tProduct"].ToString());
            this.Name = reader["cName"].ToString();
            this.EAN = reader["cEAN"].ToString();
            this.TaxID = Convert.ToInt32(reader["cID_tTax"].ToString());
            // Parsed as decimal with the current culture, then narrowed to float; the sale price
            // below is read the same way.
            this.Quantity = (float)Convert.ToDecimal(reader["cQuantity"].ToString());
            this.UnitID = Convert.ToInt32(reader["cID_tUnit"].ToString());
            this.SalesPrice = (float)Convert.ToDecimal(reader["cSalePrice"].ToString());
            this.Flag = Convert.ToInt32(reader["cFlag"].ToString());
            // cImage and cNo are read in their own try blocks. A value that fails conversion falls
            // back to false or 0 instead of stopping the load.
            try
            {
                this.ImageFileExists = Convert.ToBoolean(reader["cImage"].ToString());
            }
            catch
            {
                this.ImageFileExists = false;
            }
            try
            {
                this.No = Convert.ToInt32(reader["cNo"].ToString());
            }
            catch
            {
                this.No = 0;
            }
            // Drops any cached image, so the next GetImageData reads the file again.
            this.imageData = null;
        }

        protected override void Write()
        {
            // Produkt Dbid wird evt. geändert
            if (this.ProductID == 0 && this.Parent.Parent is Product)
            {
                // A variant without a product id takes the Dbid of the Product two levels up, when
                // that object is a Product.
                this.ProductID = this.Parent.Parent.Dbid;
            }
            // Checks run in the order product id, unit id, quantity. Each failure logs and throws
            // RC_INVALID_PARAMETER before anything is saved.
            if (this.ProductID == 0)
            {
                CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "product dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            if (this.UnitID == 0)
            {
                CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "unit dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            // Zero and negative quantities are rejected, so 0.0 fails. TaxID is not checked, so 0
            // is accepted.
            if (this.Quantity <= 0.0F)
            {
                CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "quantity"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            // The row is saved before the image. A failed image write therefore throws after the
            // row has already been written.
            base.Write();
            // Wenn ein Bilddatenpacket existiert, wird dieses in eine Datei geschrieben
            if (imageData != null && ImageFileExists)
            {
                try
                {
                   // Creates the image directory when needed. Any failure while writing is turned
                   // into an RC_INVALID_PARAMETER exception naming the image file.
                   string dir = System.IO.Directory.GetParent(this.ImageFileName).FullName;
                   if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                   File.WriteAllBytes(this.ImageFileName, this.imageData);
                }
                catch
                {
                    CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "image file"));
                    LogMgr.Error("Daten können nicht gespeichert werden.", e);
                    throw e;
                }
            }
        }
        protected override void Delete()
        {
            base.Delete();
        }
        #endregion

        #region Interface IProductVariant
        public void SetProductID(Guid clientID, int id)
        {
            if (this.ProductID != id)
            {
                this.SetChanged(clientID);
                this.ProductID = id;
            }
        }

        public void SetName(Guid clientID, string name)
        {
            // An empty current name always counts as a change. The new name goes through
            // CheckMaxSign with a limit of 40, and the EAN below with a limit of 20.
            if (String.IsNullOrEmpty(this.Name) || !this.Name.Equals(name))
            {
                this.SetChanged(clientID);
                this.Name = CheckMaxSign(name, 40);
            }
        }

        public void SetEAN(Guid clientID, string ean)
        {
            if (String.IsNullOrEmpty(this.EAN) || !this.EAN.Equals(ean))
            {
                this.SetChanged(clientID);
                this.EAN = CheckMaxSign(ean, 20);
            }
        }

        public void SetNo(Guid clientID, int no)
        {
            if (this.No != no)
            {
                this.SetChanged(clientID);
                this.No = no;
            }
        }

        public void SetTaxID(Guid clientID, int id)
        {
            if (this.TaxID != id)
            {
                this.SetChanged(clientID);
                this.TaxID = id;
            }
        }
        
        public void SetQuantity(Guid clientID, float quantity)
        {
            // Floats are compared exactly, so any difference at all marks the object changed.
            if (this.Quantity != quantity)
            {
                this.SetChanged(clientID);
                this.Quantity = quantity;
            }
        }

        public void SetUnitID(Guid clientID, int id)
        {
            if (this.UnitID != id)
            {
                this.SetChanged(clientID);
                this.UnitID = id;
            }
        }
        
        public void SetSalesPrice(Guid clientID, float price)
        {
            if (this.SalesPrice != price)
            {
                this.SetChanged(clientID);
                this.SalesPrice = price;
            }
        }

        public byte[] GetImageData()
        {
            // Reads the file only when nothing is cached, the flag says an image exists and the
            // file is present. A read error is swallowed, and null is returned in that case.
            if (this.imageData == null && ImageFileExists && File.Exists(ImageFileName))
            {
                try
                {
                    this.imageData = File.ReadAllBytes(ImageFileName);
                }
                catch
                {
                }
            }
            return this.imageData;
        }
        
        public void SetImageData(Guid clientID, byte[] imageData)
        {
            // Always marks the object changed, even for identical bytes. Null clears the image
            // flag and any array sets it. The file is written on the next Write, and setting null
            // does not remove an existing file.
            this.imageData = imageData;
            this.SetChanged(clientID);
            if (this.imageData == null)
            {
                ImageFileExists = false;
            }
            else
            {
                ImageFileExists = true;
            }
        }

        public void CopyFrom(Guid clientID, IProductVariant variant)
        {
            // Copies the data fields through the setters so change tracking fires. ProductID, No
            // and the image are not copied.
            this.SetName(clientID, variant.Name);
            this.SetEAN(clientID, variant.EAN);
            this.SetTaxID(clientID, variant.TaxID);
            this.SetQuantity(clientID, variant.Quantity);
            this.SetUnitID(clientID, variant.UnitID);
            this.SetSalesPrice(clientID, variant.SalesPrice);
            this.SetFlag(clientID, variant.Flag);
        }

        public string Info
        {
            get
            {
                // A missing tax or unit entry shows as a 0 rate and an empty name. Numbers use the
                // current culture, and the rate and price are shown with two decimals, followed by
                // the currency sign.
                ITax tax = (ITax)App.GetObjectMgr().GetTaxList().GetByDbid(TaxID);
                IUnits unit = (IUnits)App.GetObjectMgr().GetUnitsList().GetByDbid(UnitID);
                return String.Format("{0}='{1:0.00}% {2}, {3} {4}, {5:0.00}{6}'", 
                    this.Name, tax != null ? tax.Percent : 0, tax != null ? tax.Name : "", this.Quantity, unit != null ? unit.Name : "", SalesPrice, ValutaMgr.Instance.Sign);
            }
        }

        #endregion
    }
}
