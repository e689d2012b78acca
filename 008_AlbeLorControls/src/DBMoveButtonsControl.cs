/*
 * Lays out four move buttons in a 2 by 2 grid of equal cells and reports each click as
 * MoveButtonClick with the matching DBMoveButtonsType. The buttons have no text; each shows an
 * icon and a tooltip, both taken from the same code string. Each button's Tag holds its type, and
 * Button_Click casts it back. The event's sender is this whole control, not the individual button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Tlacitka presunu polozky (nahoru uplne, nahoru, dolu, dolu uplne). Udalost MoveButtonClick
    /// ma jako odesilatele tento prvek, takze hostitel cte jeho Tag.
    /// </summary>
    [DefaultEvent("MoveButtonClick")]
    public class DBMoveButtonsControl : UserControl
    {
        private TableLayoutPanel tlpButtons;

        public event EventHandler<DBMoveButtonsEventArgs> MoveButtonClick;

        public DBMoveButtonsControl()
        {
            tlpButtons = new TableLayoutPanel();
            tlpButtons.Dock = DockStyle.Fill;
            tlpButtons.ColumnCount = 2;
            tlpButtons.RowCount = 2;
            tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            // Placement puts Top at column 0, row 0, Up at column 1, row 0, Bottom at column 0,
            // row 1 and Down at column 1, row 1. The left column therefore jumps to either end and
            // the right column moves one step.
            AddButton(DBMoveButtonsType.Top, "MoveTop", 0, 0);
            AddButton(DBMoveButtonsType.Up, "MoveUp", 1, 0);
            AddButton(DBMoveButtonsType.Down, "MoveDown", 1, 1);
            AddButton(DBMoveButtonsType.Bottom, "MoveBottom", 0, 1);
            Controls.Add(tlpButtons);
            Size = new System.Drawing.Size(77, 46);
        }

        private void AddButton(DBMoveButtonsType type, string code, int column, int row)
        {
            DBButton button = new DBButton();
            button.Name = "c" + type + "Button";
            button.Dock = DockStyle.Fill;
            // Zero margin together with Dock Fill lets each button cover its whole 50% cell.
            button.Margin = new Padding(0);
            button.ToolTipTranslateCode = code;
            // The same code is both the resource name of the icon and the tooltip translation
            // code.
            button.BackgroundImage = DBControlsWorker.GetImageFromResource(code);
            button.BackgroundImageLayout = ImageLayout.Zoom;
            button.Tag = type;
            button.Click += new EventHandler(Button_Click);
            tlpButtons.Controls.Add(button, column, row);
        }

        protected virtual void OnMoveButtonClick(DBMoveButtonsType type)
        {
            if (MoveButtonClick != null)
                MoveButtonClick(this, new DBMoveButtonsEventArgs(type));
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Tag was set to the DBMoveButtonsType in AddButton, so the cast recovers which of the
            // four buttons was clicked.
            OnMoveButtonClick((DBMoveButtonsType)((Control)sender).Tag);
        }
    }
}
