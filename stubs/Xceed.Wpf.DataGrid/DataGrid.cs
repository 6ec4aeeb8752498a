// Stand-in for Xceed's DataGrid for WPF (the Xceed.Wpf.DataGrid assembly), which no package registry here
// serves. It holds only the members that Main.xaml and Main.xaml.cs use and hands the grid on to WPF's own
// DataGrid. It knows no valid licence key, so creating a DataGridControl always throws a LicenseException,
// as the real grid does with an invalid key: the window opens only with Xceed's own assemblies and key.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Xceed.Wpf.DataGrid
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    public class DataGridControl : System.Windows.Controls.DataGrid
    {
        static DataGridControl()
        {
            // No placeholder row for new items, and the Delete key is left to the window's KeyDown handlers.
            CanUserAddRowsProperty.OverrideMetadata(typeof(DataGridControl), new FrameworkPropertyMetadata(false));
            CanUserDeleteRowsProperty.OverrideMetadata(typeof(DataGridControl), new FrameworkPropertyMetadata(false));
        }

        public DataGridControl()
        {
            throw new LicenseException(typeof(DataGridControl), this, "The licence key '" + Licenser.LicenseKey + "' is not valid for the Xceed DataGrid for WPF.");
        }

        public bool ReadOnly
        {
            get { return IsReadOnly; }
            set { IsReadOnly = value; }
        }
    }

    public class Column : DataGridTextColumn
    {
        public string FieldName
        {
            get { return ((Binding)Binding).Path.Path; }
            set { Binding = new Binding(value); }
        }

        public object Title
        {
            get { return Header; }
            set { Header = value; }
        }

        public CellEditor CellEditor { get; set; }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            if (CellEditor == null)
            {
                return base.GenerateEditingElement(cell, dataItem);
            }
            return new ContentPresenter { Content = dataItem, ContentTemplate = CellEditor.EditTemplate };
        }
    }

    public class CellEditor
    {
        public DataTemplate EditTemplate { get; set; }
    }
}
