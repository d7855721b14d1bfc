/*
 * WPF control that draws bar-chart data: UpdateGraph makes the given label-and-count pairs the
 * chart's DataContext, which the chart's bindings then read.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Collections.Generic; // for KeyValuePair
using System.Windows.Controls.Primitives;
using LinqXMLTools;


namespace GameUserStatistics.Charts {
    public partial class BarGraph : UserControl {

        public BarGraph() {
            // Builds the XAML content, including chrResults, so UpdateGraph must not run before
            // this.
            InitializeComponent();
        }

        public void UpdateGraph(IEnumerable<KeyValuePair<string, int>> Results) {
            chrResults.DataContext = Results;
        }
    }
}
