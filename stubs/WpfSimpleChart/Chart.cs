// Stand-in for the WpfSimpleChart library (the De.LarsHildebrandt.WpfControls.WpfSimpleChart assembly),
// which no package registry here serves. A renderer is not rebuilt: BarChart draws each row of Rows as a
// plain bar, its caption beside it and its length by its value against the largest, with no axes, scales,
// animation or legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace De.LarsHildebrandt.WpfControls.WpfSimpleChart
{
    public class ChartRow
    {
        public ChartRow(string caption, double value, Color color)
        {
            Caption = caption;
            Value = value;
            Color = color;
        }

        public string Caption { get; private set; }
        public double Value { get; private set; }
        public Color Color { get; private set; }
    }

    public class ChartLegendItem
    {
    }

    public class BarChart : ContentControl
    {
        public static readonly DependencyProperty RowsProperty = DependencyProperty.Register(
            "Rows", typeof(ObservableCollection<ChartRow>), typeof(BarChart), new PropertyMetadata(null, OnRowsChanged));

        public ObservableCollection<ChartRow> Rows
        {
            get { return (ObservableCollection<ChartRow>)GetValue(RowsProperty); }
            set { SetValue(RowsProperty, value); }
        }

        private static void OnRowsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BarChart chart = (BarChart)d;
            if (e.OldValue != null)
            {
                ((ObservableCollection<ChartRow>)e.OldValue).CollectionChanged -= chart.Rows_CollectionChanged;
            }
            if (e.NewValue != null)
            {
                ((ObservableCollection<ChartRow>)e.NewValue).CollectionChanged += chart.Rows_CollectionChanged;
            }
            chart.Draw();
        }

        private void Rows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Draw();
        }

        private void Draw()
        {
            Grid grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            IEnumerable<ChartRow> rows = Rows ?? Enumerable.Empty<ChartRow>();
            double largest = rows.Select(r => r.Value).DefaultIfEmpty(0).Max();
            foreach (ChartRow row in rows)
            {
                grid.RowDefinitions.Add(new RowDefinition());
                TextBlock caption = new TextBlock { Text = row.Caption, Margin = new Thickness(2), VerticalAlignment = VerticalAlignment.Center };
                Grid.SetRow(caption, grid.RowDefinitions.Count - 1);
                grid.Children.Add(caption);

                // The bar and the space after it share the width as the value and the rest of the largest do.
                double length = Math.Max(row.Value, 0);
                Grid bar = new Grid { Margin = new Thickness(2) };
                bar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(length, GridUnitType.Star) });
                bar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(Math.Max(largest - length, 0), GridUnitType.Star) });
                bar.Children.Add(new Rectangle { Fill = new SolidColorBrush(row.Color), ToolTip = row.Value });
                Grid.SetRow(bar, grid.RowDefinitions.Count - 1);
                Grid.SetColumn(bar, 1);
                grid.Children.Add(bar);
            }
            Content = grid;
        }
    }
}
