// Stand-in for Infragistics' XamDataGrid: the arguments of the grid's events.
using System;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class SelectedItemsChangingEventArgs : EventArgs
    {
    }

    public class SelectedItemsChangedEventArgs : EventArgs
    {
    }

    public class RecordsInViewChangedEventArgs : EventArgs
    {
    }

    public class CellActivatedEventArgs : EventArgs
    {
    }
}
