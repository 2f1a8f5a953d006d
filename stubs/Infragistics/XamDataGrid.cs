// Stand-in for Infragistics' XamDataGrid, which no package registry here serves:
// WPF's own DataGrid does the grid's work; this adds the members the window calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Infragistics.Windows.DataPresenter.Events;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    public class XamDataGrid : DataGrid
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(XamDataGrid), new PropertyMetadata(new PropertyChangedCallback(OnDataSourceChanged)));

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        List<Record> records = new List<Record>();

        public List<Record> Records
        {
            get { return records; }
        }

        Dictionary<object, Record> recordOfItem = new Dictionary<object, Record>();
        SelectedItemHolder selectedItems;

        public new SelectedItemHolder SelectedItems
        {
            get { return selectedItems; }
        }

        public event EventHandler<SelectedItemsChangingEventArgs> SelectedItemsChanging;
        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;
        public event EventHandler<RecordsInViewChangedEventArgs> RecordsInViewChanged;
        public event EventHandler<CellActivatedEventArgs> CellActivated;

        public XamDataGrid()
        {
            selectedItems = new SelectedItemHolder(this);
            CanUserAddRows = false;
            CanUserDeleteRows = false;

            // Each cell is shown through a CellValuePresenter, so that styles and handlers for it reach the cells.
            FrameworkElementFactory border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            FrameworkElementFactory presenter = new FrameworkElementFactory(typeof(CellValuePresenter));
            FrameworkElementFactory content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(ContentControl.ContentProperty));
            presenter.AppendChild(content);
            border.AppendChild(presenter);
            Style cellStyle = new Style(typeof(DataGridCell), TryFindResource(typeof(DataGridCell)) as Style);
            cellStyle.Setters.Add(new Setter(TemplateProperty, new ControlTemplate(typeof(DataGridCell)) { VisualTree = border }));
            CellStyle = cellStyle;

            AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(OnScrollChanged), true);
        }

        /// <summary>
        /// Unlike Infragistics' XamDataGrid, which accepts a null DataSource, this stub throws in
        /// the foreach on null, and it builds Records only here, so items later added to or removed
        /// from the source get no Record.
        /// </summary>
        static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XamDataGrid grid = (XamDataGrid)d;
            grid.records.Clear();
            grid.recordOfItem.Clear();
            foreach (object item in (IEnumerable)e.NewValue)
            {
                Record record = new Record(grid, item, grid.records.Count);
                grid.records.Add(record);
                grid.recordOfItem.Add(item, record);
            }
            grid.ItemsSource = (IEnumerable)e.NewValue;
        }

        ScrollViewer RowsView
        {
            get { return GetTemplateChild("DG_ScrollViewer") as ScrollViewer; }
        }

        // The rows scroll by item, so the vertical offset is the first row in view and the viewport counts the rows shown.
        public Record[] GetRecordsInView(bool includeChildRecords)
        {
            // includeChildRecords is ignored in this stub, which has no child records, while the
            // Infragistics grid also returns the child records of expanded rows when it is true.
            ScrollViewer view = RowsView;
            int first = (int)view.VerticalOffset;
            int end = Math.Min(Items.Count, first + (int)Math.Ceiling(view.ViewportHeight));
            List<Record> inView = new List<Record>();
            for (int i = first; i < end; i++)
            {
                inView.Add(recordOfItem[Items[i]]);
            }
            return inView.ToArray();
        }

        List<Record> ToRecords(IEnumerable items)
        {
            List<Record> found = new List<Record>();
            foreach (object item in items)
            {
                found.Add(recordOfItem[item]);
            }
            return found;
        }

        internal bool IsItemSelected(object item)
        {
            return base.SelectedItems.Contains(item);
        }

        // A selection set from code raises SelectedItemsChanging and SelectedItemsChanged, as a user's does.
        internal void SelectItem(object item, bool selected)
        {
            if (selected)
            {
                base.SelectedItems.Add(item);
            }
            else
            {
                base.SelectedItems.Remove(item);
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            // Infragistics raises SelectedItemsChanging before the selection changes and lets a
            // handler cancel it; this stub raises both events after the change, with empty
            // arguments, so nothing can be cancelled.
            if (SelectedItemsChanging != null)
            {
                SelectedItemsChanging(this, new SelectedItemsChangingEventArgs());
            }
            if (SelectedItemsChanged != null)
            {
                SelectedItemsChanged(this, new SelectedItemsChangedEventArgs());
            }
        }

        void OnScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (e.OriginalSource == RowsView && (e.VerticalChange != 0 || e.ViewportHeightChange != 0) && RecordsInViewChanged != null)
            {
                RecordsInViewChanged(this, new RecordsInViewChangedEventArgs());
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (CellActivated != null)
            {
                CellActivated(this, new CellActivatedEventArgs());
            }
        }

        public class SelectedItemHolder
        {
            XamDataGrid grid;

            internal SelectedItemHolder(XamDataGrid grid)
            {
                this.grid = grid;
            }

            public List<Record> Records
            {
                get { return grid.ToRecords(((DataGrid)grid).SelectedItems); }
            }
        }
    }
}
