/*
 * Loads the suppliers, budget items and occurrence kinds from a BudgetEntities context into grids
 * and combo boxes, lets the user add, edit and delete them, and works out monthly, yearly and
 * weekly spending figures. The edit handlers share one long-lived context, held in model, and the
 * lists companies, budgetItems and occurance, which are rebuilt and rebound after each add or
 * delete. The reports open a fresh context on each call and count how often each item falls due,
 * through DoesOccur and CheckOccurance for a month or DoesOccurYearly for a year. Pending grid
 * edits are written by Save when the window closes, or by SaveChanges on the Save button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Media;
using De.LarsHildebrandt.WpfControls.WpfSimpleChart;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace FamilyBudgetPlanning
{
    /// <summary>
    /// Interaction logic for Main.xaml
    /// </summary>
    public partial class Main : System.Windows.Window
    {
        #region Overrides

        /// <summary>
        /// Save runs after base.OnClosing whether or not a Closing handler set e.Cancel.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Changes made in the grid are written by the Save button, and here when the window closes,
            // unless the constructor could not load the data.
            if (model != null)
                Save();

        }

        #endregion

        #region Private Members
        /// <summary>
        /// The context that every edit handler and Save use. It stays null when loading fails in
        /// the constructor, and OnClosing checks for that.
        /// </summary>
        private BudgetEntities model;
        /// <summary>
        /// The same list instance is bound to both dgCompany and cbCompany, so both show the same
        /// Supplier objects. A List raises no change events, so the handlers assign a new list
        /// after each change.
        /// </summary>
        private List<Supplier> companies;
        /// <summary>
        /// Bound to dgExpenses. It is replaced with a fresh query result after every add or delete.
        /// </summary>
        private List<BudgetItems> budgetItems;
        /// <summary>
        /// The occurrence kinds offered in cbOccurance and in the grid's combo boxes. The add
        /// handler casts SelectedValue from this list to int.
        /// </summary>
        private List<Occurance> occurance;
        private ObservableCollection<ChartLegendItem> m_barLegend =
          new ObservableCollection<ChartLegendItem>();
        /// <summary>
        /// Backing collection for BarRows, which btnYearlyReport_Click clears and fills.
        /// </summary>
        private ObservableCollection<ChartRow> m_barRows =
          new ObservableCollection<ChartRow>();
        #endregion

        #region Constructor
        public Main()
        {
            Xceed.Wpf.DataGrid.Licenser.LicenseKey = "XCEED-LICENSE-KEY";
            InitializeComponent();

            try
            {
                 // Each ToList reads the whole table into memory at once. Any failure in this
                 // block, whether from the context or a query, ends up in the catch below.
                 model = new BudgetEntities();
                 companies = model.Supplier.ToList();
                 budgetItems = model.BudgetItems.ToList();
                 occurance = model.Occurance.ToList();
                 dgCompany.ItemsSource = companies;
                 dgExpenses.ItemsSource = budgetItems;
                 cbCompany.ItemsSource = companies;
                 cbOccurance.ItemsSource = occurance;
                // Index 0 selects nothing while the list is empty; it does not throw.
                cbCompany.SelectedIndex = 0;
                cbOccurance.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                // Without its data the window can do nothing, so the program ends instead.
                model = null;
                Application.Current.Shutdown();
            }

            
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Sums Value × yearly count for every item that starts before next 1 January, then divides
        /// by 52. It uses its own context, so it sees what the store holds and not pending grid
        /// edits. On any exception it shows the message and returns 0.
        /// </summary>
        private double RunWeeklyEstimate()
        {
            try
            {
                BudgetEntities m = new BudgetEntities();
                // The date string is parsed with the current culture, so its day/month reading
                // depends on the machine's settings. Items starting on this bound are not
                // counted, because the filter uses <.
                DateTime endOfYear = DateTime.Parse("01/01/" + (DateTime.Now.Year + 1));
                // Occurance is loaded eagerly because its OccuranceId chooses the count below.
                List<BudgetItems> lstBudgetItems = m.BudgetItems.Include("Supplier").Include("Occurance").Where(b => b.StartDate < endOfYear).ToList();
                decimal dDecimalValue = 0;

                foreach (BudgetItems budgetItem in lstBudgetItems)
                {
                    // OccuranceId is turned into a numeric string and parsed, so Enum.Parse yields
                    // the enum member with that number. A number with no named member reaches the
                    // default case and counts 0.
                    int times = DoesOccurYearly(DateTime.Now.Year, budgetItem.StartDate, (OccuranceEnum)Enum.Parse(typeof(OccuranceEnum), Convert.ToString(budgetItem.Occurance.OccuranceId)));
                    if (times > 0)
                    {
                        // Convert.ToDecimal turns a null Value into 0 here, so an item with no
                        // value adds nothing.
                        dDecimalValue = dDecimalValue + (Convert.ToDecimal(budgetItem.Value) * times);
                        
                    }

                }

                // The 52 is weeks per year, so this is a weekly average.
                // Example: one monthly item of 100 gives 100 * 12 = 1200, and 1200 / 52 is about
                // 23.08 per week.
                double dValPerWeek = Convert.ToDouble(dDecimalValue) / 52;

                return dValPerWeek;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Reached only after the error message, so callers cannot tell a failure from a
            // genuine total of 0.
            return 0;
            
        }

        /// <summary>
        /// Returns how many times an item is due in the given calendar year. startDate matters only
        /// for OnceOff. Any recurring item that passed the caller's filter gets a full year's
        /// count, even if it starts in December. A weekly item, for example, still counts 52.
        /// </summary>
        private int DoesOccurYearly(int year,DateTime startDate, OccuranceEnum occuranceId)
        {
            switch (occuranceId)
            {
                case OccuranceEnum.Daily:
                    if (DateTime.IsLeapYear(year))
                    {
                        return 366;
                    }
                    else
                    {
                        return 365;
                    }

                case OccuranceEnum.Weekly:

                    return 52;

                case OccuranceEnum.Fortnightly:

                    return 26;


                case OccuranceEnum.Monthly:

                    return 12;

                case OccuranceEnum.Quarterly:

                    return 4;

                case OccuranceEnum.BiAnnual:

                    return 2;

                case OccuranceEnum.Yearly:

                    return 1;

                // A once-off item counts once, and only in the year of its own start date.
                case OccuranceEnum.OnceOff:
                    if (startDate.Year == year)
                        return 1;
                    else
                        return 0;

                // Values with no named member fall through to 0.
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// month is 1–12. It sets lblMonth and points dgBudget at the items due this month, with
        /// each item's Value replaced by value × count. It returns the sum of those products, or 0
        /// after showing an error. startDate is the reference date passed on to DoesOccur.
        /// </summary>
        private decimal RunMonthlyReport(int month, int year, DateTime startDate )
        {
            try
            {
                // Only the month name is taken from this date. "MMMM" uses the current culture,
                // and the date string is parsed with that culture too.
                lblMonth.Content = DateTime.Parse("2009/" + month + "/01").ToString("MMMM");
                decimal dTotalValue = 0;
                BudgetEntities m = new BudgetEntities();
                DateTime endDate;
                // endDate is the first day of the following month, so December rolls over to 1
                // January of year + 1.
                if (month != 12)
                {
                    endDate = DateTime.Parse(year + "/" + (month+1) + "/01");
                }
                else
                {
                    endDate = DateTime.Parse((year+1) + "/01/01");
                }
                

                // Items starting after this month are left out. Daily and Monthly items can still
                // count in months before their own start date, because DoesOccur ignores it for
                // them.
                List<BudgetItems> lstBudgetItems = m.BudgetItems.Include("Supplier").Include("Occurance").Where(b => b.StartDate < endDate).ToList();
                List<BudgetItems> lstBudgetItemsToUpdate = new List<BudgetItems>();
                foreach (BudgetItems budgetItem in lstBudgetItems)
                {
                    int times = DoesOccur(month, year, startDate, budgetItem.StartDate, (OccuranceEnum)Enum.Parse(typeof(OccuranceEnum), Convert.ToString(budgetItem.Occurance.OccuranceId)));
                    if (times > 0)
                    {
                        // Value.Value throws on a null value, and that lands in the catch.
                        // Overwriting Value changes only the entity in this report's own context,
                        // which is never saved.
                        decimal decimalValue = budgetItem.Value.Value * times;
                        budgetItem.Value = decimalValue;
                        lstBudgetItemsToUpdate.Add(budgetItem);
                        dTotalValue = dTotalValue + decimalValue;
                    }
                }
                // The grid shows only items due at least once this month.
                dgBudget.ItemsSource = lstBudgetItemsToUpdate;
                return (dTotalValue);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0;
           
        }

        /// <summary>
        /// startDate is the reference date of the report and startingDate is the item's own start
        /// date. Daily and Monthly never look at the item's start date, so they count even before
        /// the item begins. Example for Daily: if startDate falls in the report month, the count is
        /// the days left after startDate's day of the month, such as 31 - 10 = 21.
        /// </summary>
        private int DoesOccur(int month, int year, DateTime startDate, DateTime startingDate, OccuranceEnum occuranceId)
        {
            switch (occuranceId)
            {
                case OccuranceEnum.Daily:
                    if ((startDate.Month == month) && (startDate.Year == year))
                    {
                        return DateTime.DaysInMonth(year, month) - startDate.Day;
                    }
                    else
                    {
                        return DateTime.DaysInMonth(year, month);
                    }

                // Steps of 7 days from the item's own start date. For example, an item starting on
                // the 3rd of a 30-day month counts on the 3rd, 10th, 17th and 24th, giving 4.
                case OccuranceEnum.Weekly:

                    return CheckOccurance(year, month, startDate, startingDate, 7, true);

                case OccuranceEnum.Fortnightly:

                    return CheckOccurance(year, month, startDate, startingDate, 14, true);

                case OccuranceEnum.Monthly:

                    return 1;

                case OccuranceEnum.Quarterly:


                    // Steps of 3 months from the item's start, so one starting in January counts
                    // in January, April, July and October.
                    return CheckOccurance(year, month, startDate, startingDate, 3, false);

                case OccuranceEnum.BiAnnual:

                    return CheckOccurance(year, month, startDate, startingDate, 6, false);


                case OccuranceEnum.Yearly:

                    // Matches on month alone, so the item counts in that month of every year that
                    // passes the caller's StartDate filter.
                    if (startingDate.Month == month)
                        return 1;
                    else
                        return 0;

                case OccuranceEnum.OnceOff:
                    // A once-off cost counts only in the month and year of its own date.
                    if ((startingDate.Month == month) && (startingDate.Year == year))
                        return 1;
                    else
                        return 0;

                default:
                    break;
            }
            return 0;

        }

        /// <summary>
        /// Walks from the item's own start date in steps of interval days (weekly true) or interval
        /// months (weekly false) until it passes the month's last day. It counts the steps that
        /// land inside the given month and year. An item starting after the month gives 0. The walk
        /// takes longer the further the start lies in the past.
        /// </summary>
        private int CheckOccurance(int year, int month, DateTime startDate, DateTime startingDate, int interval, bool weekly)
        {
            // Built from a "year/month/01" string and parsed with the current culture. lastDate is
            // the last day of that month.
            DateTime firstDate = DateTime.Parse(year + "/" + month + "/01");
            DateTime lastDate = firstDate.AddMonths(1).AddDays(-1);

            // AddMonths clamps to the end of shorter months, so later steps can drift. For
            // example, a start on 31 January with interval 3 steps to 30 April and then 30 July.
            DateTime iterDate = startingDate;
            int iIterCounter = 0;
            // The loop runs through the last day of the month, so a step that lands on that day
            // is counted too.
            while (iterDate.Date <= lastDate)
            {
                // Steps that fall before the target month are passed over without being counted.
                if ((iterDate.Month == month) && (iterDate.Year == year))
                {
                    iIterCounter = iIterCounter + 1;
                }
                if (weekly)
                    iterDate = iterDate.AddDays(interval);
                else
                    iterDate = iterDate.AddMonths(interval);
            }

            return iIterCounter;


        }
        #endregion
        #region Event Handlers
       
        /// <summary>
        /// Passes a web address to Process.Start, which opens it with the system's default handler.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("http://www.budgetplanner.example/familybudgetplanner");
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Writes the context's pending changes directly, without the ClientWins refreshes that
            // Save does first.
            model.SaveChanges();
        }

        private void btnManage_Click(object sender, RoutedEventArgs e)
        {
            tabMain.SelectedIndex = 0;
        }

        private void btnReport_Click(object sender, RoutedEventArgs e)
        {
            tabMain.SelectedIndex = 1;
            // Uses now as the reference date, so Daily items count only the days left after today.
            // The returned total is discarded, and the visible result is the label and grid that
            // RunMonthlyReport sets.
            RunMonthlyReport(DateTime.Now.Month, DateTime.Now.Year, DateTime.Now);
        }


        /// <summary>
        /// Adds a supplier with a new Guid key, saves at once, and rebinds both the grid and the
        /// combo to a freshly queried list so the new row appears.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            Supplier company = new Supplier();
            company.Name = txtCompanyName.Text;
            company.SupplierId = Guid.NewGuid();

            model.AddToSupplier(company);
            model.SaveChanges();
            // ClientWins keeps the values already set on the new supplier rather than replacing
            // them with the store's.
            model.Refresh(System.Data.Objects.RefreshMode.ClientWins, company);

            txtCompanyName.Text = String.Empty;

            companies = model.Supplier.ToList();
            dgCompany.ItemsSource = companies;
            cbCompany.ItemsSource = companies;
        }

        private void dgCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                if (sender is Xceed.Wpf.DataGrid.DataGridControl)
                {
                    // The supplier is deleted only after the user answers Yes.
                    if (Interaction.MsgBox("If you delete this company all related expenses will also be deleted. Do you want to continue?", MsgBoxStyle.YesNo, "") == MsgBoxResult.Yes)
                    {
                        Supplier supplier = (Supplier)((Xceed.Wpf.DataGrid.DataGridControl)sender).CurrentItem;
                        // The row is looked up again by id in model. First() needs a match, and
                        // CurrentItem must be a Supplier.
                        Supplier company = model.Supplier.Where(s => s.SupplierId == supplier.SupplierId).First();
                        model.DeleteObject(company);
                        model.SaveChanges();
                        companies = model.Supplier.ToList();
                        dgCompany.ItemsSource = companies;
                        cbCompany.ItemsSource = companies;
                        // Expenses are reloaded too, because deleting a supplier can change which
                        // expense rows exist.
                        budgetItems = model.BudgetItems.ToList();
                        dgExpenses.ItemsSource = budgetItems;
                    }
                }
            }
        }

        /// <summary>
        /// Needs a selected occurrence and company, a picked date, and cost text that parses as a
        /// decimal in the current culture. Failures here are not caught in this handler. After
        /// saving, the form is reset to its defaults.
        /// </summary>
        private void btnExpensesAdd_Click(object sender, RoutedEventArgs e)
        {
            BudgetItems item = new BudgetItems();
            item.BudgetItemId = Guid.NewGuid();
            item.Name = txtExpenseName.Text;
            // The cast succeeds only when SelectedValue holds a boxed int.
            int occId = (int)cbOccurance.SelectedValue;
            Occurance occurance = model.Occurance.Where(o => o.OccuranceId == occId).First();
            item.Occurance = occurance;
            item.StartDate = dpStartDate.SelectedDate.Value;

            Guid supplierGuid = (Guid)cbCompany.SelectedValue;
            Supplier supplier = model.Supplier.Where(s => s.SupplierId == supplierGuid).First();
            item.Supplier = supplier;

            item.Value = Convert.ToDecimal(txtTotalCost.Text);

            model.AddToBudgetItems(item);
            model.SaveChanges();
            model.Refresh(System.Data.Objects.RefreshMode.ClientWins, item);

            budgetItems = model.BudgetItems.ToList();
            dgExpenses.ItemsSource = budgetItems;

            txtExpenseName.Text = String.Empty;
            txtTotalCost.Text = String.Empty;
            dpStartDate.SelectedDate = System.DateTime.Now;
            cbCompany.SelectedIndex = 0;
            cbOccurance.SelectedIndex = 0;

        }

        private void dgExpenses_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.Key == Key.Delete)
            {
                if (sender is Xceed.Wpf.DataGrid.DataGridControl)
                {
                    // Unlike supplier deletion, the expense is deleted without asking for
                    // confirmation.
                    BudgetItems budgetItem = (BudgetItems)((Xceed.Wpf.DataGrid.DataGridControl)sender).CurrentItem;
                    BudgetItems item = model.BudgetItems.Where(b => b.BudgetItemId == budgetItem.BudgetItemId).First();
                    model.DeleteObject(item);

                    model.SaveChanges();

                    budgetItems = model.BudgetItems.ToList();
                    dgExpenses.ItemsSource = budgetItems;

                }
            }
        }

        /// <summary>
        /// Reloads the occurrence kinds from the store and selects the one used by the expense row
        /// selected in dgExpenses. It needs a selected row; otherwise the cast or the member access
        /// throws. ComboBox_Unloaded_1 runs it again.
        /// </summary>
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.ItemsSource = null;
            // StoreWins overwrites the in-memory values of these Occurance objects with the
            // store's values.
            model.Refresh(System.Data.Objects.RefreshMode.StoreWins, occurance);
            cb.ItemsSource = occurance;
            cbOccurance.ItemsSource = occurance;
            cb.SelectedValue = ((BudgetItems)dgExpenses.SelectedItem).Occurance.OccuranceId;

        }

        private void SupplierComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.ItemsSource = null;
            // StoreWins overwrites the in-memory Supplier values, which drops unsaved edits to
            // supplier rows in dgCompany.
            model.Refresh(System.Data.Objects.RefreshMode.StoreWins, companies);
            cb.ItemsSource = companies;
            cbCompany.ItemsSource = companies;
            cb.SelectedValue = ((BudgetItems)dgExpenses.SelectedItem).Supplier.SupplierId;

        }

        /// <summary>
        /// When one Occurance is picked, it is assigned to the selected expense. The change stays
        /// in model until SaveChanges, and items of any other type are ignored.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 1)
            {
                if (e.AddedItems[0].GetType().Name == "Occurance")
                {
                    ((BudgetItems)dgExpenses.SelectedItem).Occurance = (Occurance)e.AddedItems[0];
                }
            }
        }

        /// <summary>
        /// The Supplier counterpart of the handler above, with the same selected-row requirement
        /// and deferred save.
        /// </summary>
        private void ComboBox_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 1)
            {
                if (e.AddedItems[0].GetType().Name == "Supplier")
                {
                    ((BudgetItems)dgExpenses.SelectedItem).Supplier = (Supplier)e.AddedItems[0];
                }
            }
        }

        /// <summary>
        /// Unloading reruns the supplier reload and reselection.
        /// </summary>
        private void ComboBox_Unloaded(object sender, RoutedEventArgs e)
        {
            SupplierComboBox_Loaded(sender, e);
        }

        /// <summary>
        /// ClientWins keeps the in-memory values and takes the store's values only as originals.
        /// The SaveChanges that follows therefore writes the values held in these lists, even where
        /// the store has changed since they were loaded.
        /// </summary>
        private void Save()
        {
            model.Refresh(System.Data.Objects.RefreshMode.ClientWins, companies);
            model.Refresh(System.Data.Objects.RefreshMode.ClientWins, budgetItems);
            model.Refresh(System.Data.Objects.RefreshMode.ClientWins, occurance);

            model.SaveChanges();
        }

        private void ComboBox_Unloaded_1(object sender, RoutedEventArgs e)
        {
            ComboBox_Loaded(sender, e);
        }

        #endregion

        /// <summary>
        /// The setter replaces the collection instance itself rather than its contents.
        /// </summary>
        public ObservableCollection<ChartLegendItem> BarLegend
        {
            get { return m_barLegend; }
            set { m_barLegend = value; }
        }
        public ObservableCollection<ChartRow> BarRows
        {
            get { return m_barRows; }
            set { m_barRows = value; }
        }

        private void btnYearlyReport_Click(object sender, RoutedEventArgs e)
        {
            tabMain.SelectedIndex = 2;
            // The rows are cleared first, so each click shows the twelve months once. Every month
            // also builds its own context and queries the store again.
            BarRows.Clear();
            // The reference date is 1 January at noon of the current year, which only affects
            // Daily items. In January they count 31 − 1 = 30 days, and in every other month they
            // count the whole month. Each call also overwrites lblMonth and dgBudget, so
            // December's results remain shown.
            BarRows.Add(new ChartRow("January", (double)RunMonthlyReport(1, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(255, 153, 0)));
            BarRows.Add(new ChartRow("February", (double)RunMonthlyReport(2, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(0, 204, 0)));
            BarRows.Add(new ChartRow("March", (double)RunMonthlyReport(3, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(255, 0, 0)));
            BarRows.Add(new ChartRow("April", (double)RunMonthlyReport(4, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(0, 51, 204)));
            BarRows.Add(new ChartRow("May", (double)RunMonthlyReport(5, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(153, 255, 0)));
            BarRows.Add(new ChartRow("June", (double)RunMonthlyReport(6, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(255, 102, 0)));
            BarRows.Add(new ChartRow("July", (double)RunMonthlyReport(7, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(0, 153, 153)));
            BarRows.Add(new ChartRow("August", (double)RunMonthlyReport(8, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(204, 0, 153)));
            BarRows.Add(new ChartRow("September", (double)RunMonthlyReport(9, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(255, 204, 0)));
            BarRows.Add(new ChartRow("October", (double)RunMonthlyReport(10, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(51, 0, 153)));
            BarRows.Add(new ChartRow("November", (double)RunMonthlyReport(11, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(255, 153, 0)));
            BarRows.Add(new ChartRow("December", (double)RunMonthlyReport(12, DateTime.Now.Year, DateTime.Parse(DateTime.Now.Year + "/01/01 12:00:00")), Color.FromRgb(102, 0, 153)));
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // RunWeeklyEstimate's double is printed with plain ToString, so it can show many
            // decimal places, and a failed estimate is shown as 0.
            MessageBox.Show(String.Format("Averaged out, you will spend ${0} per week",RunWeeklyEstimate().ToString()));
        }
    }
}
