/*
 * Holds the application-wide shared state for a WPF client and wraps remote function calls as
 * commands. Lazy static properties create and then reuse an API handler, two message managers, a
 * configuration object and many lookup lists. Most lists are fetched by key through
 * Utility.GetDictEntry; two are built in place. A risk-message popup shows the shared
 * CashChangeMsgList in a grid. Its confirm buttons call DelReadedItem, which may send notice
 * F684798 through the CmdManger instance and then drop the row. WindowClosed tears the popup and
 * its timer down so that the next GetWindowInstance call builds them again.
 */
using HSUCF.WPF.Controls;
using HSUF.Framework;
using HSUF.Framework.Core.MC;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Sdk;
using HSUF.Wpf.Core.Threading;
using FENTEMEX.Opt.Domain.Control;
using FENTEMEX.Opt.Domain.Converter;
using FENTEMEX.Opt.Domain.MC;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.Sdk.Model;
using FENTEMEX.Opt.Domain.Sdk.Request;
using FENTEMEX.Opt.Domain.Sdk.Response;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;

namespace FENTEMEX.Opt.Domain
{
    /// <summary>
    /// Instance state is only the handler that the command properties run against; everything else
    /// is static. Static code that needs a command, such as DelReadedItem, reaches it through the
    /// shared CmdManger instance rather than through a caller's own instance.
    /// </summary>
    public class CommContext
    {
        #region 基本属性
        /// <summary>
        /// The handler is only stored here. A null handler fails only later, when a command's
        /// lambda calls Execute on it.
        /// </summary>
        public CommContext(ApiHandler apiHandle)
        {
            this.apiHandle = apiHandle;
        }
        /// <summary>
        /// Read by every command lambda each time a command runs, not when the command object is
        /// created.
        /// </summary>
        private ApiHandler apiHandle;

        private static CommContext cmdManger;

        /// <summary>
        /// Built on first access with the static ApiHandler, then the same instance is returned.
        /// Instances made directly through the public constructor are separate objects and may hold
        /// a different handler.
        /// </summary>
        public static CommContext CmdManger
        {
            get
            {
                if (cmdManger == null)
                {
                    cmdManger = new CommContext(CommContext.ApiHandler);
                }

                return cmdManger;
            }
        }

        private static ApiHandler apiHandler;

        /// <summary>
        /// Copies the hosting context's handler on first use and caches it. If that source returns
        /// null, nothing is cached and the next access asks again.
        /// </summary>
        private static ApiHandler ApiHandler
        {
            get
            {
                if (apiHandler == null)
                {
                    apiHandler = HsufContext.ApiHandler;
                }
                return apiHandler;
            }
        }

        private static IMC2Manager mc2Manager = null;
        /// <summary>
        /// Created on first read and reused afterwards. The property type is the interface, so
        /// callers depend only on IMC2Manager.
        /// </summary>
        public static IMC2Manager MC2Manager
        {
            get
            {
                if (mc2Manager == null)
                {
                    mc2Manager = new HSUF.Framework.Core.MC.MC2Manager();
                }
                return mc2Manager;
            }
        }

        private static IMCManager mcManager = null;
        /// <summary>
        /// Same lazy pattern as MC2Manager. The manager is constructed once with a fixed subscriber
        /// name string and keeps that name for the life of the process.
        /// </summary>
        public static IMCManager MCManager
        {
            get
            {
                if (mcManager == null)
                {
                    mcManager = new FENTEMEX.Opt.Domain.MC.MCManager("UFKOPT_ClientSubscriber");
                }
                return mcManager;
            }
        }

        private static ObservableCollection<UfkRiskMessageModel> cashchangemsglist =null;
        /// <summary>
        /// The getter never returns null. Assigning null through the setter makes the next read
        /// create a fresh empty collection. The popup grid holds whichever instance existed when it
        /// was built, so replacing the collection later does not change an open popup.
        /// </summary>
        public static ObservableCollection<UfkRiskMessageModel> CashChangeMsgList
        {
            get {            
                if (CommContext.cashchangemsglist == null)
                {
                    cashchangemsglist = new ObservableCollection<UfkRiskMessageModel>();
                }
                return CommContext.cashchangemsglist; }
            set {
                CommContext.cashchangemsglist = value; }
        }

        /// <summary>
        /// Null whenever no popup exists. WindowClosed resets it, so the next GetWindowInstance
        /// call builds a completely new window and grid.
        /// </summary>
        private static HsWindow NewWindow;
        /// <summary>
        /// Builds the popup only when none exists and returns the cached one otherwise. A caller
        /// that keeps the returned reference after the popup closes holds a dead window, because
        /// the field is cleared in WindowClosed.
        /// </summary>
        public static HsWindow GetWindowInstance
        {
            get { 
                if (CommContext.NewWindow == null)
                {
                    CommContext.NewWindow = new HsWindow();
                    NewWindow.Title = "风控提示消息";
                    // Application.Current.MainWindow must already be set, or this line throws.
                    // Setting Owner makes WPF close the popup together with the main window, and
                    // that close also runs WindowClosed through the Closed handler added below.
                    NewWindow.Icon = Application.Current.MainWindow.Icon;
                    NewWindow.Owner = Application.Current.MainWindow;
                    NewWindow.ResizeMode = ResizeMode.NoResize;
                    // Manual startup lets the Left and Top values set below take effect instead of
                    // a centred position.
                    NewWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                    NewWindow.IsWindowDraggable = false;
                    NewWindow.ShowIconOnTitleBar = false;
                    NewWindow.Width = 430;
                    NewWindow.Height = 300;
                    NewWindow.Background = Brushes.GhostWhite;
                     NewWindow.IsWindowDraggable = true;
                     NewWindow.BorderThickness = new Thickness(1);
                     NewWindow.BorderBrush = Brushes.DeepSkyBlue;
                     // Position comes from the main window's actual size only, not from its
                     // location. For example, a 1280 x 800 main window gives Left = 1280 - 430 -
                     // 15 = 835 and Top = 800 - 300 - 20 = 480.
                     NewWindow.Left = Application.Current.MainWindow.ActualWidth - NewWindow.Width-15;
                     NewWindow.Top = Application.Current.MainWindow.ActualHeight - NewWindow.Height-20;
                     // The grid fills the window's content and is 30 units shorter than the
                     // 300-unit window.
                     UFKDataGrid DataGrid = new UFKDataGrid();
                     DataGrid.Height = 270;
                     DataGrid.GridLinesVisibility = DataGridGridLinesVisibility.None;
                     DataGrid.HorizontalContentAlignment = HorizontalAlignment.Center;
                     Binding MsgKindBinding = new Binding("MsgKind");
                     MsgKindBinding.Converter = new MsgKindConverter();
                     Binding AccBinding = new Binding("FundAccount");
                     // Account column bound to FundAccount with a fixed width of 70;
                     // AutoGenerateColumns is set to false below, so only the columns added here
                     // appear.
                     DataGrid.Columns.Add(new DataGridTextColumn() { Header = "资产账号", Binding = AccBinding, Width = 70 });
                     // FindResource throws if the key is not found. The grid is not yet in a
                     // visual tree here, so the lookup reaches application-level resources.
                     DataGrid.Columns.Add(new DataGridTemplateColumn() { Header = "消息内容", CellTemplate = DataGrid.FindResource("TextDataTemplate") as DataTemplate, Width = 300 });
                     
                     // Style is looked up the same way as the cell template, so a missing
                     // "UfkDataGrid" resource also throws during window creation.
                     DataGrid.Style = DataGrid.FindResource("UfkDataGrid") as Style;
                     NewWindow.Content = DataGrid;
                     // Rows come straight from the shared collection. Adding to CashChangeMsgList
                     // elsewhere shows new rows live, and DelReadedItem removes rows through the
                     // same collection.
                     DataGrid.ItemsSource = CommContext.CashChangeMsgList;
                     DataGrid.AutoGenerateColumns = false;
                     DataGrid.IsReadOnly = true;
                     DataGrid.EnableToolIcon = false;
                     DataGrid.CanUserAddRows = false;
                     // The same handler also serves the auto-close timer's Tick, so WindowClosed
                     // checks its sender to tell the two cases apart.
                     NewWindow.Closed += WindowClosed;
                     // At this point the grid has no rows selected, so this assignment runs once
                     // per build; DelReadedItem overwrites the field with the row actually
                     // confirmed.
                     SelectedItem = DataGrid.SelectedItem as UfkRiskMessageModel;
                     #region 操作
                     // Third column: one confirm button per row, built from a template rather than
                     // a fixed control.
                     DataGridTemplateColumn operationColumn = new DataGridTemplateColumn() { Header = "操作", Width = 60 };
                         DataTemplate cellTemplate = new DataTemplate();
                         // The factory describes a Grid that WPF creates anew for each row, so
                         // each button's DataContext is that row's UfkRiskMessageModel.
                         FrameworkElementFactory gridFactory = new FrameworkElementFactory(typeof(Grid));
                         DataGrid.Name = "操作";
                         FrameworkElementFactory button = new FrameworkElementFactory(typeof(HsButton));
                         // The button caption is set as a plain string on
                         // ContentControl.ContentProperty, and HsButton picks it up through that
                         // property.
                         button.SetValue(ContentControl.ContentProperty, "确认");
                         // A single Click handler sits on the grid and catches the confirm
                         // buttons' clicks as they bubble up. DelReadedItem works on the row of
                         // the clicked button, which need not be the grid's selected row.
                         DataGrid.AddHandler(Button.ClickEvent, new RoutedEventHandler(DelReadedItem));
                         gridFactory.AppendChild(button);
                         cellTemplate.VisualTree = gridFactory;
                         operationColumn.CellTemplate = cellTemplate;
                         DataGrid.Columns.Add(operationColumn);
                         // The timer is created and linked to WindowClosed here but is neither
                         // given an interval nor started. Callers must set Interval and call Start
                         // for the popup to close by itself.
                         if (CommContext.WinClockTimer == null)
                         {
                             WinClockTimer = new System.Windows.Threading.DispatcherTimer();
                             WinClockTimer.Tick += new EventHandler(WindowClosed);
                         }
                     #endregion
                }
              
                return CommContext.NewWindow; }
             
        }
        /// <summary>
        /// Public so that callers can configure and start it. WindowClosed stops it and sets it
        /// back to null, and the next window build creates a new one.
        /// </summary>
        public static DispatcherTimer WinClockTimer;

        /// <summary>
        /// Last row handed to DelReadedItem; it is shared static state, so it is overwritten on
        /// every confirm.
        /// </summary>
        private static UfkRiskMessageModel SelectedItem = new UfkRiskMessageModel();
        /// <summary>
        /// Serves both the window's Closed event and the timer's Tick. For example, if the timer
        /// ticks, the timer is stopped and cleared, then Close runs because sender is the timer.
        /// Close raises Closed, which re-enters here with the window as sender. That pass finds the
        /// timer already null, skips Close and clears NewWindow.
        /// </summary>
        public static void WindowClosed(object sender,EventArgs e)
        {
            if (CommContext.WinClockTimer != null)
            {
                // Stopping before clearing the field keeps a running timer from ticking again into
                // a popup that no longer exists.
                CommContext.WinClockTimer.Stop();
                CommContext.WinClockTimer = null;
            }
            if (CommContext.NewWindow != null)
            {
                // Calling Close from inside the window's own Closed event is skipped. The sender
                // check is what makes that re-entry harmless.
                if (sender != NewWindow) NewWindow.Close();
                NewWindow = null;
            }
            // Forces a full garbage collection every time the popup is torn down, whether it
            // closed through the user, the timer or an empty list.
            GC.Collect();
        }
        /// <summary>
        /// Runs for every Button click that bubbles up to the grid. Clicks whose source has no
        /// UfkRiskMessageModel DataContext skip the notice and the removal. They still reach the
        /// empty-list check at the end.
        /// </summary>
        private static void DelReadedItem(object sender,RoutedEventArgs e)
        {
            // OriginalSource is the element that raised the click, so its DataContext is the row
            // bound to that row's template, independent of the grid's selection.
            FrameworkElement clicked = e.OriginalSource as FrameworkElement;
            if (CashChangeMsgList != null && clicked != null && clicked.DataContext is UfkRiskMessageModel)
            {
                SelectedItem = clicked.DataContext as UfkRiskMessageModel;
                // Only messages whose MsgKind is the character '0' send a notice before removal.
                // Any other kind is simply removed from the list.
                if(SelectedItem.MsgKind == '0')
                {
                // The branch number is wrapped in commas, so BranchNo 8 becomes ",8,". FundAccount
                // and BankNo are copied from the row, and PushFlag is always '2'.
                CommContext.CmdManger.F684798_Pub_Command.Execute(new F684798_Pub_Request()
            {
				EnBranchNo ="," + SelectedItem.BranchNo.ToString()+"," ,
				FundAccount =SelectedItem.FundAccount ,
				PushFlag ='2' ,
				BankNo =SelectedItem.BankNo 
            }, wr =>
            {
                    // The callback reports a failure only through a message box. The row has
                    // already been removed by the time this runs or soon after, and it is not put
                    // back.
                    if (wr.IsError)
                    {
                        Utility.MessageBox("功能684798执行失败！请检查."+wr.ErrorMessage,MessageBoxEm.Error,MessageBoxButton.OK);
                    }
            });
                }
            // Removal does not depend on the notice result. Removing by reference means the exact
            // row object goes away, even if another row has equal field values.
            CashChangeMsgList.Remove(SelectedItem);
            
            }
            // Confirming the last row closes the popup. Close raises Closed, which runs
            // WindowClosed and clears NewWindow and the timer.
            if (CashChangeMsgList != null && CashChangeMsgList.Count == 0)
            {
                NewWindow.Close();
            }
        }
        private static void DelBatchReadedItem(object sender,RoutedEventArgs e)
        {

        }
        #endregion
        #region 字典
        private static FENTEMEX.Opt.Domain.Model.UfkConfig ufkConfig = null;
        /// <summary>
        /// Loads the configuration once through Utility.GetUfkConfig. If that yields null, a
        /// default-constructed UfkConfig is used instead, so this property never returns null. A
        /// default object cached this way is not reloaded later.
        /// </summary>
        public static FENTEMEX.Opt.Domain.Model.UfkConfig UfkConfig
        {
            get {
                if(ufkConfig ==null)
                {
                    ufkConfig = Utility.GetUfkConfig();
                    if(ufkConfig ==null)
                    {
                        ufkConfig = new UfkConfig();                   
                    }
                }
                return ufkConfig;
            }
        }

        /// <summary>
        /// Pattern shared by the lookup properties below: the first read calls Utility.GetDictEntry
        /// with the given key and caches the list. A null result leaves the field null, so the next
        /// read calls again. The cached list is shared by every caller, so changing its contents
        /// changes it for all users.
        /// </summary>
        private static List<UfcDictionaryItem> branchDict = null;
        public static List<UfcDictionaryItem> BranchDict
        {
            get {
                if (branchDict == null)
                {
                    branchDict = Utility.GetDictEntry("branch_no", "");
                }
                return branchDict;
            }
        }

        private static List<UfcDictionaryItem> crdtFineTypeDict = null;
        /// <summary>
        /// The key string is the lower-case, underscored form of the property name. That holds for
        /// most of these properties, but not all of them.
        /// </summary>
        public static List<UfcDictionaryItem> CrdtFineTypeDict
        {
            get {
                if (crdtFineTypeDict == null)
                {
                    crdtFineTypeDict = Utility.GetDictEntry("crdtfine_type", "");
                }
                return crdtFineTypeDict;
            }
        }

        private static List<UfcDictionaryItem> payoffployTypeDict = null;
        public static List<UfcDictionaryItem> PayOffPloyTypeDict
        {
            get {
                if (payoffployTypeDict == null)
                {
                    payoffployTypeDict = Utility.GetDictEntry("payoffploy_type", "");
                }
                return payoffployTypeDict;
            }
        }

        private static List<UfcDictionaryItem> popdebitOrderDict = null;
        public static List<UfcDictionaryItem> PopDebitOrderDict
        {
            get {
                if (popdebitOrderDict == null)
                {
                    popdebitOrderDict = Utility.GetDictEntry("popdebit_order", "");
                }
                return popdebitOrderDict;
            }
        }

        private static List<UfcDictionaryItem> popassureRuleDict = null;
        public static List<UfcDictionaryItem> PopAssureRuleDict
        {
            get {
                if (popassureRuleDict == null)
                {
                    popassureRuleDict = Utility.GetDictEntry("popassure_rule", "");
                }
                return popassureRuleDict;
            }
        }

        private static List<UfcDictionaryItem> popassureOrderDict = null;
        public static List<UfcDictionaryItem> PopAssureOrderDict
        {
            get {
                if (popassureOrderDict == null)
                {
                    popassureOrderDict = Utility.GetDictEntry("popassure_order", "");
                }
                return popassureOrderDict;
            }
        }

        private static List<UfcDictionaryItem> popfundFlagDict = null;
        public static List<UfcDictionaryItem> PopFundFlagDict
        {
            get {
                if (popfundFlagDict == null)
                {
                    // The key carries a "slo_" prefix that the property name lacks, so searching
                    // by property name will not find this key.
                    popfundFlagDict = Utility.GetDictEntry("slo_popfund_flag", "");
                }
                return popfundFlagDict;
            }
        }

        private static List<UfcDictionaryItem> crdtSrcTypeDict = null;
        public static List<UfcDictionaryItem> CrdtSrcTypeDict
        {
            get {
                if (crdtSrcTypeDict == null)
                {
                    crdtSrcTypeDict = Utility.GetDictEntry("crdtsrc_type", "");
                }
                return crdtSrcTypeDict;
            }
        }

        private static List<UfcDictionaryItem> roomCodeDict;
        public static List<UfcDictionaryItem> RoomCodeDict
        {
            get {
                if (roomCodeDict == null)
                {
                    roomCodeDict = Utility.GetDictEntry("room_code", "");
                }
                return roomCodeDict;
            }
        }

        private static List<UfcDictionaryItem> clientGroupDict;
        /// <summary>
        /// The public name is spelled ClientGroupDcit while the field and key use "group"; callers
        /// must use the spelling shown.
        /// </summary>
        public static List<UfcDictionaryItem> ClientGroupDcit
        {
            get {
                if (clientGroupDict == null)
                {
                    clientGroupDict = Utility.GetDictEntry("client_group", "");
                }
                return clientGroupDict;
            }
        }

        private static List<UfcDictionaryItem> idKindDict;
        public static List<UfcDictionaryItem> IdKindDict
        {
            get {
                if (idKindDict == null)
                {
                    idKindDict = Utility.GetDictEntry("id_kind", "");
                }
                return idKindDict;
            }
        }

        private static List<UfcDictionaryItem> exchangeTypeDict;
        public static List<UfcDictionaryItem> ExchangeTypeDict
        {
            get {
                if (exchangeTypeDict == null)
                {
                    exchangeTypeDict = Utility.GetDictEntry("exchange_type", "");
                }
                return exchangeTypeDict;
            }
        }

        private static List<UfcDictionaryItem> stockTypeDict;
        public static List<UfcDictionaryItem> StockTypeDict
        {
            get {
                if (stockTypeDict == null)
                {
                    stockTypeDict = Utility.GetDictEntry("stock_type", "");
                }
                return stockTypeDict;
            }
        }

        private static List<UfcDictionaryItem> compactStatusDict;
        public static List<UfcDictionaryItem> CompactStatusDict
        {
            get {
                if (compactStatusDict == null)
                {
                    compactStatusDict = Utility.GetDictEntry("compact_status", "");
                }
                return compactStatusDict;
            }
        }

        private static List<UfcDictionaryItem> entrustTypeDict;
        public static List<UfcDictionaryItem> EntrustTypeDict
        {
            get {
                if (entrustTypeDict == null)
                {
                    entrustTypeDict = Utility.GetDictEntry("entrust_type", "");
                }
                return entrustTypeDict;
            }
        }

        private static List<UfcDictionaryItem> entrustPropDict;
        public static List<UfcDictionaryItem> EntrustPropDict
        {
            get {
                if (entrustPropDict == null)
                {
                    entrustPropDict = Utility.GetDictEntry("entrust_prop", "");
                }
                return entrustPropDict;
            }
        }

        private static List<UfcDictionaryItem> entrustStatusDict;
        public static List<UfcDictionaryItem> EntrustStatusDict
        {
            get {
                if (entrustStatusDict == null)
                {
                    entrustStatusDict = Utility.GetDictEntry("entrust_status", "");
                }
                return entrustStatusDict;
            }
        }

        private static List<UfcDictionaryItem> riskindexKindDict = null;
        /// <summary>
        /// RiskIndexKindDict and RiskIndexTypeDict below read two different keys, so their contents
        /// are not interchangeable.
        /// </summary>
        public static List<UfcDictionaryItem> RiskIndexKindDict
        {
            get {
                if (riskindexKindDict == null)
                {
                    riskindexKindDict = Utility.GetDictEntry("riskindex_kind", "");
                }
                return riskindexKindDict;
            }
        }

        private static List<UfcDictionaryItem> riskindexTypeDict = null;
        public static List<UfcDictionaryItem> RiskIndexTypeDict
        {
            get {
                if (riskindexTypeDict == null)
                {
                    riskindexTypeDict = Utility.GetDictEntry("riskindex_type", "");
                }
                return riskindexTypeDict;
            }
        }

        private static List<UfcDictionaryItem> ufknodeTypeDict = null;
        public static List<UfcDictionaryItem> UfkNodeTypeDict
        {
            get {
                if (ufknodeTypeDict == null)
                {
                    ufknodeTypeDict = Utility.GetDictEntry("ufknode_type", "");
                }
                return ufknodeTypeDict;
            }
        }

        private static List<UfcDictionaryItem> companynoDict = null;
        public static List<UfcDictionaryItem> CompanyNoDict
        {
            get {
                if (companynoDict == null)
                {
                    companynoDict = Utility.GetDictEntry("company_no", "");
                }
                return companynoDict;
            }
        }

        private static List<UfcDictionaryItem> compacttypeDict = null;
        public static List<UfcDictionaryItem> CompactTypeDict
        {
            get {
                if (compacttypeDict == null)
                {
                    compacttypeDict = Utility.GetDictEntry("compact_type", "");
                }
                return compacttypeDict;
            }
        }

        private static List<UfcDictionaryItem> entrustbsDict = null;
        public static List<UfcDictionaryItem> EntrustBsDict
        {
            get {
                if (entrustbsDict == null)
                {
                    entrustbsDict = Utility.GetDictEntry("entrust_bs", "");
                }
                return entrustbsDict;
            }
        }

        private static List<UfcDictionaryItem> stockpropertyDict = null;
        public static List<UfcDictionaryItem> StockPropertyDict
        {
            get {
                if (stockpropertyDict == null)
                {
                    stockpropertyDict = Utility.GetDictEntry("stock_property", "");
                }
                return stockpropertyDict;
            }
        }

        private static List<UfcDictionaryItem> ufkRiskDealTypeDict = null;
        public static List<UfcDictionaryItem> UfkRiskDealTypeDict
        {
            get {
                if (ufkRiskDealTypeDict == null)
                {
                    ufkRiskDealTypeDict = Utility.GetDictEntry("ufkrisk_deal_type", "");
                }
                return ufkRiskDealTypeDict;
            }
        }

        private static List<UfcDictionaryItem> risktypeDict = null;
        public static List<UfcDictionaryItem> RiskTypeDict
        {
            get {
                if (risktypeDict == null)
                {
                    risktypeDict = Utility.GetDictEntry("risk_type", "");
                }
                return risktypeDict;
            }
        }

        private static List<UfcDictionaryItem> srpcontractstatusDict = null;
        public static List<UfcDictionaryItem> SrpContractStatusDict
        {
            get {
                if (srpcontractstatusDict == null)
                {
                    srpcontractstatusDict = Utility.GetDictEntry("srp_contract_status", "");
                }
                return srpcontractstatusDict;
            }
        }

        private static List<UfcDictionaryItem> arpcontractstatusDict = null;
        public static List<UfcDictionaryItem> ArpContractStatusDict
        {
            get {
                if (arpcontractstatusDict == null)
                {
                    arpcontractstatusDict = Utility.GetDictEntry("arp_contract_status", "");
                }
                return arpcontractstatusDict;
            }
        }

        private static List<UfcDictionaryItem> stkcodestatusDict = null;
        public static List<UfcDictionaryItem> StkcodeStatusDict
        {
            get {
                if (stkcodestatusDict == null)
                {
                    stkcodestatusDict = Utility.GetDictEntry("stkcode_status", "");
                }
                return stkcodestatusDict;
            }
        }

        private static List<UfcDictionaryItem> absCondStatusDict = null;
        public static List<UfcDictionaryItem> AbsCondStatusDict
        {
            get {
                if (absCondStatusDict == null)
                {
                    // The key "abscondition_status" is longer than the AbsCond prefix of the
                    // property name.
                    absCondStatusDict = Utility.GetDictEntry("abscondition_status", "");
                }
                return absCondStatusDict;
            }
        }

        private static List<UfcDictionaryItem> entrustOcDict = null;
        public static List<UfcDictionaryItem> EntrustOcDict
        {
            get {
                if (entrustOcDict == null)
                {
                    entrustOcDict = Utility.GetDictEntry("entrust_oc", "");
                }
                return entrustOcDict;
            }
        }

        private static List<UfcDictionaryItem> optFdReasonDict = null;
        public static List<UfcDictionaryItem> OptFdReasonDict
        {
            get {
                if (optFdReasonDict == null)
                {
                    optFdReasonDict = Utility.GetDictEntry("opt_fd_reason", "");
                }
                return optFdReasonDict;
            }
        }

        private static List<UfcDictionaryItem> optFdPriceStgDict = null;
        public static List<UfcDictionaryItem> OptFdPriceStgDict
        {
            get {
                if (optFdPriceStgDict == null)
                {
                    optFdPriceStgDict = Utility.GetDictEntry("opt_fd_price_stg", "");
                }
                return optFdPriceStgDict;
            }
        }

        private static List<UfcDictionaryItem> optFdHoldStgDict = null;
        public static List<UfcDictionaryItem> OptFdHoldStgDict
        {
            get {
                if (optFdHoldStgDict == null)
                {
                    optFdHoldStgDict = Utility.GetDictEntry("opt_fd_hold_stg", "");
                }
                return optFdHoldStgDict;
            }
        }

        private static List<UfcDictionaryItem> optriskTypeDict = null;
        /// <summary>
        /// The optrisk_* lookups (type, status, no, kind, deal type) each have their own cached
        /// field. Loading one does not load the others.
        /// </summary>
        public static List<UfcDictionaryItem> OptriskTypeDict
        {
            get {
                if (optriskTypeDict == null)
                {
                    optriskTypeDict = Utility.GetDictEntry("optrisk_type", "");
                }
                return optriskTypeDict;
            }
        }

        private static List<UfcDictionaryItem> optholdTypeDict = null;
        public static List<UfcDictionaryItem> OptholdTypeDict
        {
            get {
                if (optholdTypeDict == null)
                {
                    optholdTypeDict = Utility.GetDictEntry("opthold_type", "");
                }
                return optholdTypeDict;
            }
        }

        private static List<UfcDictionaryItem> optionTypeDict = null;
        public static List<UfcDictionaryItem> OptionTypeDict
        {
            get {
                if (optionTypeDict == null)
                {
                    optionTypeDict = Utility.GetDictEntry("option_type", "");
                }
                return optionTypeDict;
            }
        }

        private static List<UfcDictionaryItem> optcombCodeDict = null;
        public static List<UfcDictionaryItem> OptcombCodeDict
        {
            get {
                if (optcombCodeDict == null)
                {
                    optcombCodeDict = Utility.GetDictEntry("optcomb_code", "");
                }
                return optcombCodeDict;
            }
        }

        private static List<UfcDictionaryItem> organFlagDict = null;
        public static List<UfcDictionaryItem> OrganFlagDict
        {
            get {
                if (organFlagDict == null)
                {
                    organFlagDict = Utility.GetDictEntry("organ_flag", "");
                }
                return organFlagDict;
            }
        }

        private static List<UfcDictionaryItem> optLabelTypeDict = null;
        public static List<UfcDictionaryItem> OptLabelTypeDict
        {
            get {
                if (optLabelTypeDict == null)
                {
                    optLabelTypeDict = Utility.GetDictEntry("optlabel_type", "");
                }
                return optLabelTypeDict;
            }
        }

        private static List<UfcDictionaryItem> optRiskDealTypeDict = null;
        public static List<UfcDictionaryItem> OptRiskDealTypeDict
        {
            get {
                if (optRiskDealTypeDict == null)
                {
                    optRiskDealTypeDict = Utility.GetDictEntry("optrisk_deal_type", "");
                }
                return optRiskDealTypeDict;
            }
        }

        private static List<UfcDictionaryItem> noticeStatusDict = null;
        public static List<UfcDictionaryItem> NoticeStatusDict
        {
            get {
                if (noticeStatusDict == null)
                {
                    noticeStatusDict = Utility.GetDictEntry("notice_status", "");
                }
                return noticeStatusDict;
            }
        }

        private static List<UfcDictionaryItem> optExeStgKindDict = null;
        public static List<UfcDictionaryItem> OptExeStgKindDict
        {
            get {
                if (optExeStgKindDict == null)
                {
                    optExeStgKindDict = Utility.GetDictEntry("optexe_stg_kind", "");
                }
                return optExeStgKindDict;
            }
        }

        private static List<UfcDictionaryItem> optcodeStatusDict = null;
        public static List<UfcDictionaryItem> OptCodeStatusDict
        {
            get {
                if (optcodeStatusDict == null)
                {
                    optcodeStatusDict = Utility.GetDictEntry("optcode_status", "");
                }
                return optcodeStatusDict;
            }
        }

        private static List<UfcDictionaryItem> optriskStatusDict = null;
        public static List<UfcDictionaryItem> OptriskStatusDict
        {
            get {
                if (optriskStatusDict == null)
                {
                    optriskStatusDict = Utility.GetDictEntry("optrisk_status", "");
                }
                return optriskStatusDict;
            }
        }

        private static List<UfcDictionaryItem> optriskNoDict = null;
        public static List<UfcDictionaryItem> OptriskNoDict
        {
            get {
                if (optriskNoDict == null)
                {
                    optriskNoDict = Utility.GetDictEntry("optrisk_no", "");
                }
                return optriskNoDict;
            }
        }

        private static List<UfcDictionaryItem> configTypeDict = null;
        public static List<UfcDictionaryItem> ConfigTypeDict
        {
            get {
                if (configTypeDict == null)
                {
                    configTypeDict = Utility.GetDictEntry("config_type", "");
                }
                return configTypeDict;
            }
        }

        private static List<UfcDictionaryItem> manageLevelDict = null;
        /// <summary>
        /// Built in memory with no server lookup, in the same shape as the fetched lists. SubEntry
        /// "0" is shown as head-office configuration and "1" as branch configuration. The list is
        /// fixed once created.
        /// </summary>
        public static List<UfcDictionaryItem> ManageLevelDict
        {
            get {
                if (manageLevelDict == null)
                {
                    manageLevelDict = new List<UfcDictionaryItem>();
                    UfcDictionaryItem headItem = new UfcDictionaryItem();
                    UfcDictionaryItem branchItem = new UfcDictionaryItem();
                    headItem.SubEntry = "0";
                    headItem.DictPrompt = "总部配置";
                    manageLevelDict.Add(headItem);
                    branchItem.SubEntry = "1";
                    branchItem.DictPrompt = "营业部配置";
                    manageLevelDict.Add(branchItem);
                }
                return manageLevelDict;
            }
        }

        private static List<UfcDictionaryItem> dataTypeDict = null;
        public static List<UfcDictionaryItem> DataTypeDict
        {
            get {
                if (dataTypeDict == null)
                {
                    dataTypeDict = Utility.GetDictEntry("data_type", "");
                }
                return dataTypeDict;
            }
        }

        private static List<UfcDictionaryItem> coveredFlagDict = null;
        public static List<UfcDictionaryItem> CoveredFlagDict
        {
            get {
                if (coveredFlagDict == null)
                {
                    coveredFlagDict = Utility.GetDictEntry("covered_flag", "");
                }
                return coveredFlagDict;
            }
        }

        private static List<UfcDictionaryItem> optriskKindDict = null;
        public static List<UfcDictionaryItem> OptriskKindDict
        {
            get {
                if (optriskKindDict == null)
                {
                    optriskKindDict = Utility.GetDictEntry("optrisk_kind", "");
                }
                return optriskKindDict;
            }
        }

        private static List<UfcDictionaryItem> opEntrustWayDict = null;
        public static List<UfcDictionaryItem> OpEntrustWayDict
        {
            get {
                if (opEntrustWayDict == null)
                {
                    opEntrustWayDict = Utility.GetDictEntry("op_entrust_way", "");
                }
                return opEntrustWayDict;
            }
        }

        private static List<UfcDictionaryItem> moneytype = null;
        /// <summary>
        /// Named without the Dict suffix that most lookups carry; MoneyType and BusinessType
        /// otherwise follow the same lazy fetch.
        /// </summary>
        public static List<UfcDictionaryItem> MoneyType
        {
            get {
                if (moneytype == null)
                {
                    moneytype = Utility.GetDictEntry("money_type", "");
                }
                return moneytype;
            }
        }

        private static List<UfcDictionaryItem> businesstype = null;
        public static List<UfcDictionaryItem> BusinessType
        {
            get {
                if (businesstype == null)
                {
                    businesstype = Utility.GetDictEntry("business_type", "");
                }
                return businesstype;
            }
        }

        private static List<UfcDictionaryItem> assetPropDict;
        public static List<UfcDictionaryItem> AssetPropDict
        {
            get {
                if (assetPropDict == null)
                {
                    assetPropDict = Utility.GetDictEntry("asset_prop", "");
                }
                return assetPropDict;
            }
        }

        private static List<UfcDictionaryItem> optexchstatusDict = null;
        public static List<UfcDictionaryItem> OptExchStatusDict
        {
            get {
                if (optexchstatusDict == null)
                {
                    optexchstatusDict = Utility.GetDictEntry("optexch_status", "");
                }
                return optexchstatusDict;
            }
        }

        private static List<UfcDictionaryItem> optlevelDict = null;
        public static List<UfcDictionaryItem> OptLevelDict
        {
            get {
                if (optlevelDict == null)
                {
                    optlevelDict = Utility.GetDictEntry("opt_level", "");
                }
                return optlevelDict;
            }
        }

        private static List<UfcDictionaryItem> authoritykindDict = null;
        public static List<UfcDictionaryItem> AuthorityKindDict
        {
            get {
                if (authoritykindDict == null)
                {
                    authoritykindDict = Utility.GetDictEntry("authority_kind", "");
                }
                return authoritykindDict;
            }
        }

        private static List<UfcDictionaryItem> customRiskStatusDict = null;
        public static List<UfcDictionaryItem> CustomRiskStatusDict
        {
            get {
                if (customRiskStatusDict == null)
                {
                    customRiskStatusDict = Utility.GetDictEntry("custom_risk_status", "");
                }
                return customRiskStatusDict;
            }
        }

        private static List<UfcDictionaryItem> groupTypeDict = null;
        public static List<UfcDictionaryItem> GroupTypeDict
        {
            get {
                if (groupTypeDict == null)
                {
                    groupTypeDict = Utility.GetDictEntry("group_type", "");
                }
                return groupTypeDict;
            }
        }

        private static List<UfcDictionaryItem> factortypeDict = null;
        public static List<UfcDictionaryItem> FactorTypeDict
        {
            get {
                if (factortypeDict == null)
                {
                    factortypeDict = Utility.GetDictEntry("factor_type", "");
                }
                return factortypeDict;
            }
        }

        private static List<UfcDictionaryItem> statisticlevelDict = null;
        public static List<UfcDictionaryItem> StatisticLevelDict
        {
            get {
                if (statisticlevelDict == null)
                {
                    statisticlevelDict = Utility.GetDictEntry("statistic_level", "");
                }
                return statisticlevelDict;
            }
        }

        private static List<UfcDictionaryItem> evaluatewayDict = null;
        public static List<UfcDictionaryItem> EvaluateWayDict
        {
            get {
                if (evaluatewayDict == null)
                {
                    evaluatewayDict = Utility.GetDictEntry("evaluate_way", "");
                }
                return evaluatewayDict;
            }
        }

        private static List<UfcDictionaryItem> screentypeDict = null;
        public static List<UfcDictionaryItem> ScreenTypeDict
        {
            get {
                if (screentypeDict == null)
                {
                    screentypeDict = Utility.GetDictEntry("screen_type", "");
                }
                return screentypeDict;
            }
        }

        private static List<UfcDictionaryItem> entrustsrcDict = null;
        public static List<UfcDictionaryItem> EntrustSrcDict
        {
            get {
                if (entrustsrcDict == null)
                {
                    entrustsrcDict = Utility.GetDictEntry("entrust_src", "");
                }
                return entrustsrcDict;
            }
        }

        private static List<UfcDictionaryItem> actualvaluetypeDict = null;
        /// <summary>
        /// Built locally like ManageLevelDict. Codes "0" to "4" map in order to at-the-money,
        /// in-the-money, out-of-the-money, deep in-the-money and deep out-of-the-money. Each entry
        /// is a fresh object because the variable is reassigned before each Add.
        /// </summary>
        public static List<UfcDictionaryItem> ActualValueTypeDict
        {
            get {
                if (actualvaluetypeDict == null)
                {
                    actualvaluetypeDict = new List<UfcDictionaryItem>();
                    UfcDictionaryItem item = new UfcDictionaryItem();
                    item.SubEntry = "0";
                    item.DictPrompt = "平值";
                    actualvaluetypeDict.Add(item);
                    item = new UfcDictionaryItem();
                    item.SubEntry = "1";
                    item.DictPrompt = "实值";
                    actualvaluetypeDict.Add(item);
                    item = new UfcDictionaryItem();
                    item.SubEntry = "2";
                    item.DictPrompt = "虚值";
                    actualvaluetypeDict.Add(item);
                    item = new UfcDictionaryItem();
                    item.SubEntry = "3";
                    item.DictPrompt = "深度实值";
                    actualvaluetypeDict.Add(item);
                    item = new UfcDictionaryItem();
                    item.SubEntry = "4";
                    item.DictPrompt = "深度虚值";
                    actualvaluetypeDict.Add(item);
                }
                return actualvaluetypeDict;
            }
        }

        /// <summary>
        /// Native entry point using the cdecl convention and ANSI marshaling. Both byte arrays are
        /// passed as pointers to their first element, so the output array must be large enough for
        /// whatever the native side writes.
        /// </summary>
        [DllImport("license_security.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lib_SecretEncode")]
        private static extern IntPtr lib_SecretEncode([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1)] byte[] inchar1, IntPtr inchar2,
            IntPtr inchar3, IntPtr inchar4, IntPtr inchar5, IntPtr inchar6, IntPtr inchar7, IntPtr inchar8, IntPtr inchar9, IntPtr inchar10,
[MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1)] byte[] password_out);
        /// <summary>
        /// Runs the function number through the native encoder and returns the decoded output. It
        /// uses no instance state even though it is an instance method.
        /// </summary>
        public string GetPasswordStr(int FunctionNo)
        {
            // The number is turned into its decimal digits in the system default code page; for
            // example 684798 gives six bytes.
            byte[] functionNoByte = Encoding.Default.GetBytes(FunctionNo.ToString());
            // One extra byte stays zero, so the native side receives a zero-terminated string;
            // 684798 becomes a seven-byte array ending in 0.
            byte[] k1tem = new byte[functionNoByte.Length + 1];
            Buffer.BlockCopy(functionNoByte, 0, k1tem, 0, functionNoByte.Length);
            // Fixed 500-byte output buffer owned by managed code; the native side writes into it
            // in place.
            byte[] passwordOut = new byte[500];
            // A zero-length unmanaged block is allocated and copied into, and the same pointer
            // fills all nine IntPtr parameters.
            IntPtr k2tem = Marshal.AllocHGlobal(string.Empty.Length);
            Marshal.Copy(string.Empty.ToCharArray(), 0, k2tem, string.Empty.Length);
            lib_SecretEncode(k1tem, k2tem, k2tem, k2tem, k2tem, k2tem, k2tem, k2tem, k2tem, k2tem, passwordOut);
            // The whole 500-byte buffer is decoded, not just the bytes before the first zero. Any
            // unused zero bytes therefore stay in the returned string as '\0' characters.
            string encodeStr = Encoding.Default.GetString(passwordOut);
            // Freed only after the native call returns, so the pointer stays valid for the whole
            // call.
            Marshal.FreeHGlobal(k2tem);
            return encodeStr;
        }
        #endregion
        #region Command
        /// <summary>
        /// 功能120054-柜台系统机构表信息查询公共
        /// </summary>
		public IWorkCommand<F120054_Pub_Request, ObservableCollection<F120054_Pub>> F120054_Pub_Command
        {
			// Pattern for every command below: each read of the property creates a new WorkCommand
			// wrapping a lambda. When run, the lambda executes the request on this instance's
			// handler and selects one member of the response. Here that member is a list of rows.
			get { return new WorkCommand<F120054_Pub_Request, ObservableCollection<F120054_Pub>>(o => apiHandle.Execute(o).F120054_Pub_List); }            
		}
        /// <summary>
        /// 功能120061-柜台系统账户表信息查询公共
        /// </summary>
		public IWorkCommand<F120061_Pub_Request, ObservableCollection<F120061_Pub>> F120061_Pub_Command
        {
			get { return new WorkCommand<F120061_Pub_Request, ObservableCollection<F120061_Pub>>(o => apiHandle.Execute(o).F120061_Pub_List); }            
		}
        /// <summary>
        /// 功能144029-获取资产账号，根据主账号查询功能
        /// </summary>
		public IWorkCommand<F144029_Pub_Request, F144029_Pub> F144029_Pub_Command
        {
			// Selects a single response object rather than a list; a caller expecting rows must
			// use a list-returning command instead.
			get { return new WorkCommand<F144029_Pub_Request, F144029_Pub>(o => apiHandle.Execute(o).f144029_Pub); }            
		}
        /// <summary>
        /// 功能144032-获取账户信息
        /// </summary>
		public IWorkCommand<F144032_Pub_Request, FENTEMEX.Opt.Domain.Model.FundAccountInfo> F144032_Pub_Command
        {
			// Uses the Execute overload that takes an extra integer, here 30000, unlike the
			// commands that call the one-argument overload.
			get { return new WorkCommand<F144032_Pub_Request, FENTEMEX.Opt.Domain.Model.FundAccountInfo>(o => apiHandle.Execute(o,30000).fundaccount); }            
		}
        /// <summary>
        /// 功能110002-账户与股东代码查询公共
        /// </summary>
		public IWorkCommand<F110002_Pub_Request, ObservableCollection<F110002_Pub>> F110002_Pub_Command
        {
			// Same two-argument Execute call with 30000 as the list query above it.
			get { return new WorkCommand<F110002_Pub_Request, ObservableCollection<F110002_Pub>>(o => apiHandle.Execute(o,30000).F110002_Pub_List); }            
		}
        /// <summary>
        /// 功能684116-营业部风控指标管理查询公共
        /// </summary>
		public IWorkCommand<F684116_Pub_Request, ObservableCollection<F684116_Pub>> F684116_Pub_Command
        {
			get { return new WorkCommand<F684116_Pub_Request, ObservableCollection<F684116_Pub>>(o => apiHandle.Execute(o).F684116_Pub_List); }            
		}
        /// <summary>
        /// 功能684117-客户风控指标管理查询公共
        /// </summary>
		public IWorkCommand<F684117_Pub_Request, ObservableCollection<F684117_Pub>> F684117_Pub_Command
        {
			get { return new WorkCommand<F684117_Pub_Request, ObservableCollection<F684117_Pub>>(o => apiHandle.Execute(o).F684117_Pub_List); }            
		}
        /// <summary>
        /// 功能684309-查询券商合约编码
        /// </summary>
		public IWorkCommand<F684309_Pub_Request, ObservableCollection<F684309_Pub>> F684309_Pub_Command
        {
			get { return new WorkCommand<F684309_Pub_Request, ObservableCollection<F684309_Pub>>(o => apiHandle.Execute(o).F684309_Pub_List); }            
		}
        /// <summary>
        /// 功能684310-券商合约确认公共
        /// </summary>
		public IWorkCommand<F684310_Pub_Request, ObservableCollection<F684310_Pub>> F684310_Pub_Command
        {
			get { return new WorkCommand<F684310_Pub_Request, ObservableCollection<F684310_Pub>>(o => apiHandle.Execute(o).F684310_Pub_List); }            
		}
        /// <summary>
        /// 功能684311-机构合约信息查询公共
        /// </summary>
		public IWorkCommand<F684311_Pub_Request, ObservableCollection<F684311_Pub>> F684311_Pub_Command
        {
			get { return new WorkCommand<F684311_Pub_Request, ObservableCollection<F684311_Pub>>(o => apiHandle.Execute(o).F684311_Pub_List); }            
		}
        /// <summary>
        /// 功能684312-机构合约佣金加价公共
        /// </summary>
		public IWorkCommand<F684312_Pub_Request, ObservableCollection<F684312_Pub>> F684312_Pub_Command
        {
			get { return new WorkCommand<F684312_Pub_Request, ObservableCollection<F684312_Pub>>(o => apiHandle.Execute(o).F684312_Pub_List); }            
		}
        /// <summary>
        /// 功能684313-机构合约信息导入公共
        /// </summary>
		public IWorkCommand<F684313_Pub_Request, ObservableCollection<F684313_Pub>> F684313_Pub_Command
        {
			get { return new WorkCommand<F684313_Pub_Request, ObservableCollection<F684313_Pub>>(o => apiHandle.Execute(o).F684313_Pub_List); }            
		}
        /// <summary>
        /// 功能684318-券商合约激活信息查询公共
        /// </summary>
		public IWorkCommand<F684318_Pub_Request, ObservableCollection<F684318_Pub>> F684318_Pub_Command
        {
			get { return new WorkCommand<F684318_Pub_Request, ObservableCollection<F684318_Pub>>(o => apiHandle.Execute(o).F684318_Pub_List); }            
		}
        /// <summary>
        /// 功能684607-调用存储过程公共
        /// </summary>
		public IWorkCommand<F684607_Pub_Request, string> F684607_Pub_Command
        {
			// The result is the string form of the whole response object, produced by its
			// ToString, rather than a selected member.
			get { return new WorkCommand<F684607_Pub_Request, string>(o => apiHandle.Execute(o).ToString()); }            
		}
        /// <summary>
        /// 功能690701-变更通知公共
        /// </summary>
		public IWorkCommand<F690701_Pub_Request, int> F690701_Pub_Command
        {
			// Returns only the response's ErrNo, so callers get an integer status and no data.
			get { return new WorkCommand<F690701_Pub_Request, int>(o => apiHandle.Execute(o).ErrNo); }            
		}
        /// <summary>
        /// 功能120110-获取证券公司账户信息公共
        /// </summary>
		public IWorkCommand<F120110_Pub_Request, ObservableCollection<F120110_Pub>> F120110_Pub_Command
        {
			get { return new WorkCommand<F120110_Pub_Request, ObservableCollection<F120110_Pub>>(o => apiHandle.Execute(o).F120110_Pub_List); }            
		}
        /// <summary>
        /// 功能Topic_Pub-主题发布服务公共
        /// </summary>
		public IWorkCommand<Topic_Pub_Request, string> Topic_Pub_Command
        {
			// Passes 60000 to Execute and returns the response's ToString text, like F684607 but
			// through the two-argument overload.
			get { return new WorkCommand<Topic_Pub_Request, string>(o => apiHandle.Execute(o, 60000).ToString()); }            
		}
        /// <summary>
        /// 功能691105-OPT期权保证金参数信息维护公共
        /// </summary>
		public IWorkCommand<F691105_Pub_Request, F691105_Pub> F691105_Pub_Command
        {
			// Selects the response's License member, typed as F691105_Pub.
			get { return new WorkCommand<F691105_Pub_Request, F691105_Pub>(o => apiHandle.Execute(o).License); }            
		}
        /// <summary>
        /// 功能110006-机构普通账户一体化信息查询公共
        /// </summary>
		public IWorkCommand<F110006_Pub_Request, F110006_Pub> F110006_Pub_Command
        {
			// Selects the response's info member as a single F110006_Pub object.
			get { return new WorkCommand<F110006_Pub_Request, F110006_Pub>(o => apiHandle.Execute(o).info); }            
		}
        /// <summary>
        /// 功能110131-柜台系统期权账户信息查询公共
        /// </summary>
		public IWorkCommand<F110131_Pub_Request, ObservableCollection<F110131_Pub>> F110131_Pub_Command
        {
			get { return new WorkCommand<F110131_Pub_Request, ObservableCollection<F110131_Pub>>(o => apiHandle.Execute(o).F110131_Pub_List); }            
		}
        /// <summary>
        /// 功能226022-获取节点ID公共
        /// </summary>
		public IWorkCommand<F226022_Pub_Request, int> F226022_Pub_Command
        {
			// Returns the response's IcsSysNodeId as the command result instead of a status code.
			get { return new WorkCommand<F226022_Pub_Request, int>(o => apiHandle.Execute(o).IcsSysNodeId); }            
		}
        /// <summary>
        /// 功能684111-机构普通账户信息查询公共
        /// </summary>
		public IWorkCommand<F684111_Pub_Request, ObservableCollection<F684111_Pub>> F684111_Pub_Command
        {
			get { return new WorkCommand<F684111_Pub_Request, ObservableCollection<F684111_Pub>>(o => apiHandle.Execute(o).F684111_Pub_List); }            
		}
        /// <summary>
        /// 功能684316-交易权限信息查询公共
        /// </summary>
		public IWorkCommand<F684316_Pub_Request, ObservableCollection<F684316_Pub>> F684316_Pub_Command
        {
			get { return new WorkCommand<F684316_Pub_Request, ObservableCollection<F684316_Pub>>(o => apiHandle.Execute(o).F684316_Pub_List); }            
		}
        /// <summary>
        /// 功能684326-转换条件设置公共
        /// </summary>
		public IWorkCommand<F684326_Pub_Request, ObservableCollection<F684326_Pub>> F684326_Pub_Command
        {
			get { return new WorkCommand<F684326_Pub_Request, ObservableCollection<F684326_Pub>>(o => apiHandle.Execute(o).F684326_Pub_List); }            
		}
        /// <summary>
        /// 功能684327-转换条件信息查询公共
        /// </summary>
		public IWorkCommand<F684327_Pub_Request, ObservableCollection<F684327_Pub>> F684327_Pub_Command
        {
			get { return new WorkCommand<F684327_Pub_Request, ObservableCollection<F684327_Pub>>(o => apiHandle.Execute(o).F684327_Pub_List); }            
		}
        /// <summary>
        /// 功能684328-期权合约入市信息查询公共
        /// </summary>
		public IWorkCommand<F684328_Pub_Request, ObservableCollection<F684328_Pub>> F684328_Pub_Command
        {
			get { return new WorkCommand<F684328_Pub_Request, ObservableCollection<F684328_Pub>>(o => apiHandle.Execute(o).F684328_Pub_List); }            
		}
        /// <summary>
        /// 功能684721-机构期权账户查询公共
        /// </summary>
		public IWorkCommand<F684721_Pub_Request, ObservableCollection<F684721_Pub>> F684721_Pub_Command
        {
			get { return new WorkCommand<F684721_Pub_Request, ObservableCollection<F684721_Pub>>(o => apiHandle.Execute(o).F684721_Pub_List); }            
		}
        /// <summary>
        /// 功能684729-获取期权账户公共
        /// </summary>
		public IWorkCommand<F684729_Pub_Request, ObservableCollection<F684729_Pub>> F684729_Pub_Command
        {
			get { return new WorkCommand<F684729_Pub_Request, ObservableCollection<F684729_Pub>>(o => apiHandle.Execute(o).F684729_Pub_List); }            
		}
        /// <summary>
        /// 功能684733-根据证券账户和币种获取资产账户公共
        /// </summary>
		public IWorkCommand<F684733_Pub_Request, int> F684733_Pub_Command
        {
			// Returns only ErrNo, not an account, whatever the request carries.
			get { return new WorkCommand<F684733_Pub_Request, int>(o => apiHandle.Execute(o).ErrNo); }            
		}
        /// <summary>
        /// 功能684734-获取资产账户公共
        /// </summary>
		public IWorkCommand<F684734_Pub_Request, ObservableCollection<F684734_Pub>> F684734_Pub_Command
        {
			get { return new WorkCommand<F684734_Pub_Request, ObservableCollection<F684734_Pub>>(o => apiHandle.Execute(o).F684734_Pub_List); }            
		}
        /// <summary>
        /// 功能684798-资产账户变更通知公共
        /// </summary>
		public IWorkCommand<F684798_Pub_Request, int> F684798_Pub_Command
        {
			// The command DelReadedItem sends through CmdManger. Its result is ErrNo, but that
			// handler checks the callback's IsError flag instead.
			get { return new WorkCommand<F684798_Pub_Request, int>(o => apiHandle.Execute(o).ErrNo); }            
		}
        /// <summary>
        /// 功能258158-公共-UFK菜单参数信息验证
        /// </summary>
		public IWorkCommand<F258158_Pub_Request, int> F258158_Pub_Command
        {
			// Uses a wider Execute overload. It passes 10000, the request's SysnodeId, BranchNo
			// and MenuId, and -1 in two positions, all in the order shown. The request must carry
			// those three values.
			get { return new WorkCommand<F258158_Pub_Request, int>(o => apiHandle.Execute(o, 10000, o.SysnodeId, -1, o.BranchNo, -1, o.MenuId).ErrNo); }            
		}
        /// <summary>
        /// 功能684323-业务操作审核参数设置信息查询公共
        /// </summary>
		public IWorkCommand<F684323_Pub_Request, ObservableCollection<F684323_Pub>> F684323_Pub_Command
        {
			get { return new WorkCommand<F684323_Pub_Request, ObservableCollection<F684323_Pub>>(o => apiHandle.Execute(o).F684323_Pub_List); }            
		}
        /// <summary>
        /// 功能684324-业务操作审核参数设置信息查询公共
        /// </summary>
		public IWorkCommand<F684324_Pub_Request, ObservableCollection<F684324_Pub>> F684324_Pub_Command
        {
			get { return new WorkCommand<F684324_Pub_Request, ObservableCollection<F684324_Pub>>(o => apiHandle.Execute(o).F684324_Pub_List); }            
		}
        /// <summary>
        /// 功能684325-机构操作审核配置分页查询公共
        /// </summary>
		public IWorkCommand<F684325_Pub_Request, int> F684325_Pub_Command
        {
			// Like F684733 and F684798, yields only ErrNo, so no rows come back through this
			// command.
			get { return new WorkCommand<F684325_Pub_Request, int>(o => apiHandle.Execute(o).ErrNo); }            
		}
        #endregion
    }
}
