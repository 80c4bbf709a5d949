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

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            
            return base.ProcessDataGridViewKey(e);
        }
    }
}
