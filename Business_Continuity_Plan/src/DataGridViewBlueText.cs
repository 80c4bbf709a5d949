using System.Windows.Forms;
using System.Drawing;

namespace Business_Continuity_Plan
{
    class DataGridViewBlueText : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a cell whose own style holds exactly Color.Blue turns black, and this happens
            // before the base class moves focus away.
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
