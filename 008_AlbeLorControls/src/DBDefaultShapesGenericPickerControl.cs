/*
 * Supplies the base picker with its two panels. The designer lays out a Players label and panel
 * and an Objects label and panel in one column. The overrides return those panels for the base
 * Load to fill with buttons.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Text;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    #region Class: DBDefaultShapesGenericPickerControl
    
    public partial class DBDefaultShapesGenericPickerControl : DBDefaultShapesGenericPickerBaseControl
    {
        public override Panel PlayersPanel
        {
            get
            {
                return cPlayersPanel;
            }
        }
        public override Panel SymbolsPanel
        {
            get
            {
                return cSymbolsPanel;
            }
        }

        public DBDefaultShapesGenericPickerControl()
        {
            InitializeComponent();
        }
    }

    #endregion
}
