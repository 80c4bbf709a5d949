using System.Windows.Forms;
using System.Drawing;

namespace Disaster_Recovery_Plan
{
    class DataGridViewBlueText : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Runs before the base call moves focus, so the cell being left turns black; HasStyle
            // avoids creating a style.
            if (this.CurrentCell != null && this.CurrentCell.HasStyle && this.CurrentCell.Style.ForeColor == Color.Blue)
                this.CurrentCell.Style.ForeColor = Color.Black;
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Mono raises this as soon as the current cell reaches the new-row line, not when the
        /// user types there, and keeps that adding state when a page clears the columns; the next
        /// page's rows then land out of place. The row the user types is still added when its edit
        /// ends.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            
            return base.ProcessDataGridViewKey(e);
        }
    }
}
