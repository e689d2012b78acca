/*
 * Shows one plan item in a form: its text blocks go to a text-blocks child and the item itself to
 * a picture child, both set through PlanItem.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using AlbeLor.Modules;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
  public partial class DBPlanItemControl : UserControl
  {
    private DBPlanItem planItem;

    public DBPlanItemControl()
    {
      InitializeComponent();
    }

    [Browsable( false )]
    public DBPlanItem PlanItem
    {
      get { return planItem; }
      // A null value clears both children.
      set
      {
        planItem = value;

        this.ucPlayContent.PlanItem = planItem;

        this.ucTextBlocks.TextBlocks = planItem != null ? planItem.TextBlocks : null;
      }
    }

    /// <summary>
    /// Refreshes both children, text blocks first and then the picture content.
    /// </summary>
    public void RefreshContent()
    {
      this.ucTextBlocks.RefreshContent();
      this.ucPlayContent.RefreshContent();
    }

  }
}
