/*
 * Selects each record currently in view of the XamDataGrid passed as the command parameter, then
 * sets the shared SelectAll flag so that MainWindow selects further records as they scroll into
 * view.
 */
using System;
using System.Windows.Input;
using System.Windows;
using Infragistics.Windows.DataPresenter;

namespace WpfApplication233.ViewModel
{
    class SelectAllCommand:ICommand
    {
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
          VM vm=  Application.Current.Resources["vm"] as VM;
            XamDataGrid grid = parameter as XamDataGrid;
            Record[] records = grid.GetRecordsInView(false);
            foreach (Record r in records)
            {
                r.IsSelected = true;
            }
            vm.SelectAll = true;

            // Shows the resulting selected-record count.
            MessageBox.Show(grid.SelectedItems.Records.Count.ToString());
        }
    }
}
