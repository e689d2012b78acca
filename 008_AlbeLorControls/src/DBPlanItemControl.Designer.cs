namespace AlbeLor.Controls
{
  partial class DBPlanItemControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Kód generovaný Návrhářem komponent

    /// <summary> 
    /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
    /// obsah této metody v editoru kódu.
    /// </summary>
    private void InitializeComponent()
    {
      this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
      this.ucPlayContent = new AlbeLor.Controls.DBPlanPictureItemControl();
      this.ucTextBlocks = new AlbeLor.Controls.DBTextBlocksControl();
      this.tlpContent.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpContent
      // 
      this.tlpContent.BackColor = System.Drawing.Color.PaleGoldenrod;
      this.tlpContent.ColumnCount = 2;
      this.tlpContent.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
      this.tlpContent.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
      this.tlpContent.Controls.Add( this.ucPlayContent, 0, 2 );
      this.tlpContent.Controls.Add( this.ucTextBlocks, 0, 1 );
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point( 0, 0 );
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 3;
      this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
      this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 150F ) );
      this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
      this.tlpContent.Size = new System.Drawing.Size( 778, 409 );
      this.tlpContent.TabIndex = 0;
      // 
      // ucPlayContent
      // 
      this.tlpContent.SetColumnSpan( this.ucPlayContent, 2 );
      this.ucPlayContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucPlayContent.Location = new System.Drawing.Point( 3, 178 );
      this.ucPlayContent.Name = "ucPlayContent";
      this.ucPlayContent.PlanItem = null;
      this.ucPlayContent.Size = new System.Drawing.Size( 772, 228 );
      this.ucPlayContent.TabIndex = 0;
      // 
      // ucTextBlocks
      // 
      this.ucTextBlocks.AutoSize = true;
      this.ucTextBlocks.BackColor = System.Drawing.Color.Beige;
      this.tlpContent.SetColumnSpan( this.ucTextBlocks, 2 );
      this.ucTextBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucTextBlocks.Location = new System.Drawing.Point( 0, 25 );
      this.ucTextBlocks.Margin = new System.Windows.Forms.Padding( 0 );
      this.ucTextBlocks.Name = "ucTextBlocks";
      this.ucTextBlocks.Size = new System.Drawing.Size( 778, 150 );
      this.ucTextBlocks.TabIndex = 1;
      this.ucTextBlocks.TextBlocks = null;
      // 
      // DBPlanItemControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.tlpContent );
      this.Name = "DBPlanItemControl";
      this.Size = new System.Drawing.Size( 778, 409 );
      this.tlpContent.ResumeLayout( false );
      this.tlpContent.PerformLayout();
      this.ResumeLayout( false );

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpContent;
    private DBPlanPictureItemControl ucPlayContent;
    private DBTextBlocksControl ucTextBlocks;

  }
}
