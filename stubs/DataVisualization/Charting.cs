// Stand-in for the WPF Toolkit's charting assembly (System.Windows.Controls.DataVisualization.Toolkit),
// which no package registry here serves. It is not a chart renderer: it holds only what BarGraph.xaml
// uses, and the series lists its bound key/value pairs instead of drawing columns.
using System.Windows.Controls;

namespace System.Windows.Controls.DataVisualization.Charting {
    public class Chart : ItemsControl {
        public ItemCollection Series { get { return Items; } }
    }

    // ItemsControl gives the ItemsSource dependency property that {Binding} needs.
    public class ColumnSeries : ItemsControl {
        public string IndependentValuePath { get; set; }
        public string DependentValuePath { get; set; }
    }
}
