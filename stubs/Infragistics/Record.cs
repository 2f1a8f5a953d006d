// Stand-in for Infragistics' XamDataGrid: one record per item of the grid's DataSource.
namespace Infragistics.Windows.DataPresenter
{
    public class Record
    {
        XamDataGrid grid;
        object item;
        int index;

        internal Record(XamDataGrid grid, object item, int index)
        {
            this.grid = grid;
            this.item = item;
            this.index = index;
        }

        public int Index
        {
            get { return index; }
        }

        public bool IsSelected
        {
            get { return grid.IsItemSelected(item); }
            set
            {
                if (value != IsSelected)
                {
                    grid.SelectItem(item, value);
                }
            }
        }
    }
}
