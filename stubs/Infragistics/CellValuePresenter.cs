// Stand-in for Infragistics' XamDataGrid: the control through which each cell of the grid is shown.
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public class CellValuePresenter : ContentControl
    {
        public void StartEditMode()
        {
            DataGridCell cell = (DataGridCell)TemplatedParent;
            DataGrid grid = (DataGrid)ItemsControl.ItemsControlFromItemContainer(DataGridRow.GetRowContainingElement(cell));
            grid.CurrentCell = new DataGridCellInfo(cell);
            grid.BeginEdit();
        }
    }
}
