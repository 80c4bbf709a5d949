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

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return base.ProcessDataGridViewKey(e);
        }
    }
}
