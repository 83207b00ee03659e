using FENTEMEX.Opt.Domain.Control;
using FENTEMEX.Opt.Domain.Index;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FENTEMEX.Opt.Domain
{
    public partial class Resources : ResourceDictionary
    {
        /// <summary>
        /// The header check box of a selection column checks or clears every row of its grid.
        /// </summary>
        private void AllChecked_Click(object sender, RoutedEventArgs e)
        {
            var checkBox = (CheckBox)sender;
            DependencyObject parent = checkBox;
            while (parent != null && !(parent is DataGrid))
                parent = VisualTreeHelper.GetParent(parent);
            if (parent == null)
                return;
            foreach (var item in ((DataGrid)parent).Items)
            {
                var isChecked = item.GetType().GetProperty("IsChecked");
                if (isChecked != null)
                    isChecked.SetValue(item, checkBox.IsChecked == true);
            }
        }

        /// <summary>
        /// The chart button of a risk-index row opens the risk-degree trend of its company, or else of its client.
        /// </summary>
        private void RiskChart_Click(object sender, RoutedEventArgs e)
        {
            object row = ((FrameworkElement)sender).DataContext;
            RiskLineChart chart = null;
            if (row is OptCpypMarginModel company)
                chart = new RiskLineChart(company.ExchangeType, company.CompanyNo, "公司保证金风险");
            else if (row is OptCliMrginModel client)
                chart = new RiskLineChart(client.FundAccount, client.BranchNo, "客户保证金风险");
            else if (row is OptRiskIndexModel index)
                chart = new RiskLineChart(index.FundAccount, index.BranchNo, "客户保证金风险");
            if (chart != null)
                chart.Show();
        }
    }
}
