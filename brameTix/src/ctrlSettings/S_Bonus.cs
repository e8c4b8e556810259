/*
 * Lets the user set the look of the bonus voucher: EAN on or off, text color, two background
 * colors, gradient direction and a background image, all shown live on the `bonus` preview
 * control. `LoadData` copies values from the settings list into the controls and the preview. The
 * event handlers keep the controls and the preview in step and set `DataChanged`. The button back
 * colors, the gradient combo index, `image`, `imgName` and `bonus.Tag` (the raw image bytes) hold
 * the current choices. `SetEntry` writes them back to the settings list, `SaveChangedData` then
 * persists that list, and `ResetChangedData` discards pending changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;
using RWT = cashDESKi.QUAVEFEN;

namespace brameTix.ctrlSettings
{
  public partial class S_Bonus : RWT.QUAVEFENDialog
  {
    /// <summary>
    /// Image shown as the preview background. It is disposed when replaced or deleted, and
    /// `SetEntry` treats null as "no image".
    /// </summary>
    Image image;

    public BrameTixApplication App
    {
      get
      {
        return app;
      }
    }
    BrameTixApplication app = (BrameTixApplication)BrameTixApplication.App;

    /// <summary>
    /// Holds only the file name, without a directory. It is the key for `SetImageData` and the
    /// value stored under "bonus.bkg.image".
    /// </summary>
    string imgName = "";

    public S_Bonus()
    {
      InitializeComponent();

      // Texte
      SetText();
    }

    /// <summary>
    /// Setting `SelectedIndex` inside `LoadData` fires `cbBkgGradient_SelectedIndexChanged`, which
    /// marks the data as changed, so the flag is cleared afterwards.
    /// </summary>
    private void S_Bonus_Load(object sender, EventArgs e)
    {
      LoadData();
      DataChanged = false;
    }

    private void chb_Click(object sender, EventArgs e)
    {
      // A call with null event args only syncs the preview's EAN field and does not mark the
      // record as changed.
      if (e != null) DataChanged = true;
      bonus.EAN.Visible = chbWithEAN.Checked;
    }

    /// <summary>
    /// Combo indexes map 0 to no gradient, 1 to vertical and 2 to horizontal. Any other index,
    /// including -1 after the items are cleared, falls back to no gradient.
    /// </summary>
    private void cbBkgGradient_SelectedIndexChanged(object sender, EventArgs e)
    {
      DataChanged = true;
      switch(cbBkgGradient.SelectedIndex)
      {
        case 1:
          bonus.BackGradientMode = RWT.QUAVEFENGradientMode.Vertical;
          break;
        case 2:
          bonus.BackGradientMode = RWT.QUAVEFENGradientMode.Horizontal;
          break;
        default:
          bonus.BackGradientMode = RWT.QUAVEFENGradientMode.None;
          break;
      }
    }

    private void bnBkgColor1_Click(object sender, EventArgs e)
    {
      // The dialog starts from the button's color, because the button's `BackColor` is the stored
      // value that `SetEntry` later reads.
      colorDialog.Color = bnBkgColor1.BackColor;

      // OK-Button gedrückt?
      if (colorDialog.ShowDialog() == DialogResult.OK)
      {
        // Datensatz geändert.
        DataChanged = true;

        // Farbe merken
        bnBkgColor1.BackColor = colorDialog.Color;
        bonus.BackColor = bnBkgColor1.BackColor;
      }
    }

    private void bnBkgColor2_Click(object sender, EventArgs e)
    {
      colorDialog.Color = bnBkgColor2.BackColor;

      if (colorDialog.ShowDialog() == DialogResult.OK)
      {
        // Datensatz geändert.
        DataChanged = true;

        // Farbe merken
        bnBkgColor2.BackColor = colorDialog.Color;
        // The second color is the gradient end color, so it only shows on the preview while the
        // gradient mode is not None.
        bonus.BackGradientColor = bnBkgColor2.BackColor;
      }
    }

    private void bnTxtColor_Click(object sender, EventArgs e)
    {
      colorDialog.Color = bnTxtColor.BackColor;

      if (colorDialog.ShowDialog() == DialogResult.OK)
      {
        // Datensatz geändert.
        DataChanged = true;

        // Farbe merken
        bnTxtColor.BackColor = colorDialog.Color;
        // One text color drives the header, signature and customer fields of the preview.
        bonus.Header.ForeColor = bnTxtColor.BackColor;
        bonus.Header.CaptionForeColor = bnTxtColor.BackColor;
        bonus.Signature.ForeColor = bnTxtColor.BackColor;
        bonus.Signature.CaptionForeColor = bnTxtColor.BackColor;
        bonus.Customer.ForeColor = bnTxtColor.BackColor;
      }
    }

    private void bnImage_Click(object sender, EventArgs e)
    {
      // Grafik wählen
      if (openImgDialog.ShowDialog() == DialogResult.OK)
      {
        // Grafik
        Image oldImage = image;
        // The image is loaded for display, and the file bytes are read separately for storage. If
        // reading the bytes fails, `data` stays null, so `SetEntry` stores an empty image name
        // even though the preview shows the picture.
        image = Image.FromFile(openImgDialog.FileName);

        // Daten der Grafik lesen
        byte[] data = null;
        try
        {
          data = File.ReadAllBytes(openImgDialog.FileName);
        }
        catch
        {
        }

        // letzten Pfad merken
        openImgDialog.InitialDirectory = Directory.GetParent(openImgDialog.FileName).FullName;
        // Only the file name is kept, so images from different folders with the same name share
        // one key.
        imgName = Path.GetFileName(openImgDialog.FileName);

        bonus.BackgroundImage = image;
        // The old image is disposed only after the preview has switched to the new one.
        if (oldImage != null) oldImage.Dispose();

        // Farbverlauf deaktivieren
        cbBkgGradient.SelectedIndex = 0;
        // A background image and a gradient are kept exclusive. Setting index 0 already resets the
        // mode through the combo handler, and this line sets it explicitly as well.
        bonus.BackGradientMode = RWT.QUAVEFENGradientMode.None;

        // Tag mit Daten belegen
        bonus.Tag = data;

        // Datensatz geändert
        DataChanged = true;
      }
    }

    /// <summary>
    /// Clearing both `image` and `Tag` makes `SetEntry` write an empty image name. `imgName` is
    /// left unchanged but is not used while `image` is null.
    /// </summary>
    private void bnDeleteImage_Click(object sender, EventArgs e)
    {
      bonus.BackgroundImage = null;
      if (image != null) image.Dispose();
      image = null;
      bonus.Tag = null;

      // Datensatz geändert
      DataChanged = true;
    }

    /// <summary>
    /// Help parameter übergeben
    /// </summary>
    private void formHelpRequested(object sender, HelpEventArgs hlpevent)
    {
      // Opens a fixed topic of the help file by topic id.
      Help.ShowHelp(this, "dallerio.chm", HelpNavigator.TopicId, "670");
    }

    /// <summary>Texte setzen</summary>
    public override void SetText()
    {
      // Texte
      Text = LanMgr.Text(LanMgr.Section.Title, 25);
      header.Caption = LanMgr.Text(LanMgr.Section.HeaderT, 7);
      header.Description = LanMgr.Text(LanMgr.Section.HeaderD, 7);

      chbWithEAN.Text = LanMgr.Text(LanMgr.Section.Info, 89);
      labBkgTxt.Text = LanMgr.Text(LanMgr.Section.Label, 180);
      labTxtColor.Text = LanMgr.Text(LanMgr.Section.Label, 181);

      // Orientierung
      cbBkgGradient.Items.Clear();
      // The item order must match the index mapping used by the combo handler, `LoadData` and
      // `SetEntry`.
      cbBkgGradient.Items.Add(@"-");
      cbBkgGradient.Items.Add(LanMgr.Text(LanMgr.Section.Label, 182));
      cbBkgGradient.Items.Add(LanMgr.Text(LanMgr.Section.Label, 183));

      // Vorschau
      // Unterschrift
      bonus.Signature.Caption = "";
      bonus.Signature.Description = "";

      // Kopfzeile
      string[] headers = string.Format(LanMgr.Text(LanMgr.Section.Info, 90), "\n", "50", ValutaMgr.Instance.Sign)
        .Split(new char[] {'\n'});

      // The text is formatted with "\n" as argument 0, "50" as a sample amount and the currency
      // sign, then split into caption and description. The translated text must contain the {0}
      // placeholder, or `headers[1]` is out of range.
      bonus.Header.Caption = headers[0];
      bonus.Header.Description = headers[1];

      // Felder
      bonus.EndDate.Text = "";
      bonus.License.Text = "";
    }

    /// <summary>Daten aus DB-Tabelle laden</summary>
    public override void LoadData()
    {
      // On any exception the error is logged and shown, and the fields assigned before the failure
      // keep their new values.
      try
      {
        // Daten aus der Settingstabelle laden
        ISettingsList r = App.GetObjectMgr().GetSettingsList();

        // Daten zuweisen

        chbWithEAN.Checked = r.GetBoolValue("bonus.ean.flag", false);
        bonus.EAN.Visible = chbWithEAN.Checked;

        bnTxtColor.BackColor = Color.FromArgb(r.GetIntValue("bonus.txt.color", Color.Black.ToArgb()));
        bonus.Header.CaptionForeColor = bnTxtColor.BackColor;  // schwarz
        bonus.Header.ForeColor = bnTxtColor.BackColor;  // schwarz
        bonus.Signature.CaptionForeColor = bnTxtColor.BackColor;  // schwarz
        bonus.Signature.ForeColor = bnTxtColor.BackColor;  // schwarz
        bonus.Customer.ForeColor = bnTxtColor.BackColor;  // schwarz

        bnBkgColor1.BackColor = Color.FromArgb(r.GetIntValue("bonus.bkg.color1", Color.White.ToArgb()));
        bonus.BackColor = bnBkgColor1.BackColor;  // weiß

        bnBkgColor2.BackColor = Color.FromArgb(r.GetIntValue("bonus.bkg.color2", Color.LightBlue.ToArgb()));
        bonus.BackGradientColor = bnBkgColor2.BackColor;

        // The stored gradient value is the combo index. Unknown values fall back to 0, meaning no
        // gradient.
        int grad = r.GetIntValue("bonus.bkg.gradient", 0);
        switch (grad)
        {
          case 1:
            cbBkgGradient.SelectedIndex = 1;
            bonus.BackGradientMode = RWT.QUAVEFENGradientMode.Vertical;
            break;
          case 2:
            cbBkgGradient.SelectedIndex = 2;
            bonus.BackGradientMode = RWT.QUAVEFENGradientMode.Horizontal;
            break;
          default:
            cbBkgGradient.SelectedIndex = 0;
            bonus.BackGradientMode = RWT.QUAVEFENGradientMode.None;
            break;
        }

        // Grafik
        imgName = r.GetValue("bonus.bkg.image", "");
        // The image bytes are looked up by the stored name. `bonus.Tag` receives them whether or
        // not they yield an image, while the preview background and the gradient override change
        // only when an image results.
        byte[] data = r.GetImageData(imgName);

        image = FileUtils.byteArrayToImage(data);
        if (image != null)
        {
          bonus.BackgroundImage = image;
          bonus.BackGradientMode = RWT.QUAVEFENGradientMode.None;
        }
        bonus.Tag = data;
      }
      catch (CashDeskException ex)
      {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      catch (System.Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
    }

    /// <summary>
    /// Öffentliche Funktion, um die eingebenen Daten von außen zu setzen. 
    /// (Die Daten werden nicht gespeichert)
    /// </summary>
    /// <returns>true, wenn Eintrag erfolgreich</returns>
    public override bool SetEntry()
    {
      try
      {
        ISettingsList r = App.GetObjectMgr().GetSettingsList();

        // Only writes to the in-memory settings list under this application's GUID. Nothing is
        // persisted until `Save` is called.
        r.SetBoolValue(App.GUID, "bonus.ean.flag", chbWithEAN.Checked, true);
        r.SetIntValue(App.GUID, "bonus.txt.color", bnTxtColor.BackColor.ToArgb(), true);
        r.SetIntValue(App.GUID, "bonus.bkg.color1", bnBkgColor1.BackColor.ToArgb(), true);
        r.SetIntValue(App.GUID, "bonus.bkg.color2", bnBkgColor2.BackColor.ToArgb(), true);
        r.SetIntValue(App.GUID, "bonus.bkg.gradient", cbBkgGradient.SelectedIndex, true);

        // An image is stored only when both the displayed image and its raw bytes exist.
        if (image == null || bonus.Tag == null)
        {
          r.SetValue(App.GUID, "bonus.bkg.image", "", true);
        }
        else
        {
          // The image data is stored under its name before the setting that refers to that name.
          r.SetImageData((byte[])bonus.Tag, imgName);
          r.SetValue(App.GUID, "bonus.bkg.image", imgName, true);
        }
      }
      catch (System.Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Änderungen werden in DB übernommen.
    /// </summary>
    /// <returns>true, wenn erfolgreich.</returns>
    public override bool SaveChangedData()
    {
      // `SetEntry` has already logged and shown any error, so the save stops here and
      // `DataChanged` stays set.
      if (!SetEntry())
      {
        return false;
      }

      // und in der DB eintragen
      try
      {
        // `DataChanged` is cleared only after `Save` succeeds, so a failed save leaves the dialog
        // marked as changed.
        App.GetObjectMgr().GetSettingsList().Save(App.GUID);
        DataChanged = false;       // Änderungsmarkierung löschen
        return true;
      }
      catch (CashDeskException ex)
      {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      catch (System.Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      return false;
    }

    /// <summary>Änderungen verwerfen</summary>
    public override void ResetChangedData()
    {
      try
      {
        // Discards the pending settings for this GUID. The controls are not reloaded here, and
        // `DataChanged` is cleared even if `Reset` threw.
        App.GetObjectMgr().GetSettingsList().Reset(App.GUID);
      }
      catch (CashDeskException ex)
      {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      catch (System.Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      DataChanged = false;
    }
  }
}
