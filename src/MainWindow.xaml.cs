/*
 * Binds the shared view model to the window and keeps the grid's selection in step with its
 * SelectAll flag. Once that flag is set, scrolling selects each record that comes into view, and a
 * selection of fewer than two records clears the flag.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using WpfApplication233.ViewModel;


namespace WpfApplication233
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        VM vm;

        public MainWindow()
        {
           
            InitializeComponent();
            // This is the same VM instance that SelectAllCommand reads, so both work on one
            // SelectAll flag.
            vm = Application.Current.Resources["vm"] as VM;
            layoutroot.DataContext = vm;
        }

        private void XamComboEditor_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

        }

        private void btn_Click(object sender, RoutedEventArgs e)
        {
        }

        private void xgrid1_CellActivated(object sender, Infragistics.Windows.DataPresenter.Events.CellActivatedEventArgs e)
        {
           
        }

        private void CellValuePresenter_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            CellValuePresenter presenter = sender as CellValuePresenter;
            // Puts the pressed cell straight into edit mode on mouse down, so a single press
            // starts editing.
            presenter.StartEditMode();
        }

        private void xgrid1_RecordsInViewChanged(object sender, Infragistics.Windows.DataPresenter.Events.RecordsInViewChangedEventArgs e)
        {
            // Selecting only covers records that are in view, so each scroll extends a select-all
            // to the rows that have just appeared.
            if (vm.SelectAll == true)
            {
                Record[] recordsInView = xgrid1.GetRecordsInView(false);
                foreach (Record record in recordsInView)
                {
                    if(xgrid1.Records[record.Index].IsSelected == false)
                        xgrid1.Records[record.Index].IsSelected = true;
                }
            }
        }

        private void xgrid1_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // A selection of zero or one record ends select-all mode, which stops later scrolling
            // from adding rows.
            if (xgrid1.SelectedItems.Records.Count < 2)
            {   
                    vm.SelectAll = false;
            }
        }

        private void xgrid1_SelectedItemsChanging(object sender, SelectedItemsChangingEventArgs e)
        {
        }
    }
}
