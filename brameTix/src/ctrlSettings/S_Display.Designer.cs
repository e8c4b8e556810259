using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace brameTix.ctrlSettings
{
  partial class S_Display
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose( bool disposing )
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( S_Display ) );
      this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
      this.chbForTouch = new System.Windows.Forms.CheckBox();
      ( (System.ComponentModel.ISupportInitialize)( this.picOk ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picLock ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picProductAdd ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picOkGrey ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picStateRed ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picCancel ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picStateYellow ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picStateBlue ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picStateGreen ) ).BeginInit();
      this.SuspendLayout();
      // 
      // header
      // 
      this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
      this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
      this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
      this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.header.Caption = "#Display Einstellungen#";
      this.header.CaptionFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.header.CaptionForeColor = System.Drawing.Color.Black;
      this.header.CaptionHeight = 25;
      this.header.Description = "";
      this.header.DescriptionSpace = 10;
      this.header.Image = ( (System.Drawing.Image)( resources.GetObject( "header.Image" ) ) );
      this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
      this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.header.ImageWidth = 70;
      this.header.ImageZoom = 1F;
      this.header.Location = new System.Drawing.Point( 12, 12 );
      this.header.Name = "header";
      this.header.OffsetRight = 0;
      this.header.Size = new System.Drawing.Size( 610, 55 );
      this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
      this.header.TabIndex = 27;
      this.header.TabStop = false;
      // 
      // chbForTouch
      // 
      this.chbForTouch.AutoSize = true;
      this.chbForTouch.Location = new System.Drawing.Point( 166, 73 );
      this.chbForTouch.Name = "chbForTouch";
      this.chbForTouch.Size = new System.Drawing.Size( 184, 17 );
      this.chbForTouch.TabIndex = 28;
      this.chbForTouch.Text = "#an die Touchscreen anpassen#";
      this.chbForTouch.UseVisualStyleBackColor = true;
      this.chbForTouch.Click += new System.EventHandler( this.chb_Click );
      // 
      // S_Display
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 634, 412 );
      this.Controls.Add( this.chbForTouch );
      this.Controls.Add( this.header );
      this.HelpButton = true;
      this.Name = "S_Display";
      this.ShowIcon = false;
      this.Text = "#Einstellungen#";
      this.Load += new System.EventHandler( this.S_Display_Load );
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler( this.formHelpRequested );
      this.Controls.SetChildIndex( this.header, 0 );
      this.Controls.SetChildIndex( this.chbForTouch, 0 );
      ( (System.ComponentModel.ISupportInitialize)( this.picOk ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picLock ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picProductAdd ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picOkGrey ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picStateRed ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picCancel ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picStateYellow ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picStateBlue ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.picStateGreen ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();

    }

    #endregion

    private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
    private CheckBox chbForTouch;
  }
}
