/*
 * Builds the risk-index views for one screen from the shared configuration and writes users'
 * column choices back to it. GetIndexes must run first. It asks two sync commands for the
 * operator's branches and the enabled external risk settings. It then copies the screen's index
 * list from CommContext.UfkConfig, dropping indexes 683506 and 683505 when their setting is off.
 * GetRiskIndexes then needs UfkIndexGenerate to be set, and turns each configured index into an
 * IRiskIndex plus one UfkIndexView per configured view. SaveIndexes walks those generated objects
 * to copy each grid's custom columns into the configuration and persist it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using HSUF.Framework;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Threading;
using FENTEMEX.Opt.Domain.Control;
using FENTEMEX.Opt.Domain.Model;

namespace FENTEMEX.Opt.Domain.Index
{
    //通过界面名称动态生成指标集合
    public class IndexManage
    {
        #region Properties..

        public List<UFKHeader> TabItemHeader { get; set; }

        /// <summary>
        /// Matched with case-sensitive Equals against BusinessIndex.ViewName in GetIndexes; a null
        /// or blank name makes GetIndexes return false without loading anything.
        /// </summary>
        public string ViewName { get; set; }

        public string Subscriber { get; set; }

        /// <summary>
        /// 该界面下的指标集合，从配置文件中读取
        /// </summary>
        public List<UfkIndex> UfkIndexes { get; internal set; }

        /// <summary>
        /// 实体指标集合，实现了IRiskIndex接口
        /// </summary>
        public List<IRiskIndex> UfkRsikIndexes { get; internal set; }

        /// <summary>
        /// 生成实体指标集合
        /// </summary>
        public IUfkIndexGenerate UfkIndexGenerate { get; set; }


        /// <summary>
        /// Recreated on each GetRiskIndexes call, holding one view per MultiView of every monitor
        /// line, in configuration order.
        /// </summary>
        public List<UfkIndexView> IndexViews { get; internal set; }

        //当前登录账户的所有可操作分支机构
        public string en_branch_no = "";

        //分支机构分割符
        public byte[] branchSeparator = new byte[] { 2 };
        //获取总部机构编号
        public int MainBranch = 0;

        #endregion

        #region Constructors..

        /// <summary>
        /// Only sets the name and an empty generated-index list; UfkIndexes stays null until
        /// GetIndexes finds the view, so GetRiskIndexes and SaveIndexes depend on it having run.
        /// </summary>
        public IndexManage(string viewName)
        {
            en_branch_no = "";
            ViewName = viewName;
            UfkRsikIndexes = new List<IRiskIndex>();
        }
        #endregion

        #region Methods..

        /// <summary>
        /// Returns true only when a configured BusinessIndex for ViewName has at least one index;
        /// both command calls run first, even for a blank view name, because their flags decide
        /// which indexes are kept.
        /// </summary>
        public bool GetIndexes()
        {
            //用于外部风险设置是否开启的判断
            bool CashChangeFlag = false;
            bool CoverShortFlag = false;

            string OperBranches = "";

            // Builds a comma-joined branch list, e.g. branches 10 and 20 give "10,20,"; a failed
            // call leaves it empty and shows the error.
            CommContext.CmdManger.F120061_Pub_Command.ExecuteSync(new Sdk.Request.F120061_Pub_Request { MenuId = 770301 }, r =>
            {
                if (!r.IsError)
                {
                    r.Result.ToList().ForEach(i =>
                    {
                        OperBranches += i.BranchNo + ",";
                    });
                }
                else
                    HSUCF.WPF.Controls.HsMessageBox.Show(r.ErrorMessage);
            });

            // The branch list is wrapped in commas, so branches 10 and 20 give ",10,20,," and a
            // failed first call gives ",,". Any returned row with IndicatorFactor1 '1' turns on
            // CashChangeFlag and any with '2' turns on CoverShortFlag; on error both stay false.
            CommContext.CmdManger.F684111_Pub_Command.ExecuteSync(new Sdk.Request.F684111_Pub_Request { EnBranchNo = "," + OperBranches + ","}, r =>
            {
                if (!r.IsError)
                {
                    HSUF.Framework.Utility.CastToModel<Sdk.Model.F684111_Pub, OptriskindicatorModel>(r.Result).ToList().ForEach(o =>
                    {
                        if (o.IndicatorFactor1 == '1')
                        {
                            CashChangeFlag = true;
                        }

                        if (o.IndicatorFactor1 == '2')
                        {
                            CoverShortFlag = true;
                        }
                    });
                }
                else
                    HSUCF.WPF.Controls.HsMessageBox.Show(r.ErrorMessage);
            });

            bool result = false;

            if (!string.IsNullOrWhiteSpace(ViewName))
            {
                BusinessIndex bi = CommContext.UfkConfig.BusinessIndexes.FirstOrDefault(i => i.ViewName.Equals(ViewName));
                if (bi != null && bi.UfkIndexes != null && bi.UfkIndexes.Count > 0)
                {
                    // Switched-off indexes are left out of a copy of the list, so the saved
                    // configuration in CommContext.UfkConfig keeps them.
                    this.UfkIndexes = bi.UfkIndexes.ToList();
                    // With the cash-change setting off, index 683506 is dropped; Remove takes out
                    // only the first matching entry.
                    if (!CashChangeFlag)
                    {
                        if (bi.UfkIndexes.FirstOrDefault(o => o.RiskIndexId == 683506) != null)
                        {
                            this.UfkIndexes.Remove(bi.UfkIndexes.FirstOrDefault(o => o.RiskIndexId == 683506));
                        }
                    }

                    // Likewise, 683505 is dropped when no cover-short setting was returned.
                    if (!CoverShortFlag)
                    {
                        if (bi.UfkIndexes.FirstOrDefault(o => o.RiskIndexId == 683505) != null)
                        {
                            this.UfkIndexes.Remove(bi.UfkIndexes.FirstOrDefault(o => o.RiskIndexId == 683505));
                        }
                    }
                    
                    // The index entries and the header list are the configuration's own objects,
                    // so later edits to them reach the saved configuration.
                    this.TabItemHeader = bi.TabItemHeader;
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Expects GetIndexes to have set UfkIndexes and the caller to have set UfkIndexGenerate.
        /// Returns true once any view is built, so monitor lines with no MultiViews yield false. An
        /// unknown index id throws and stops the loop, leaving earlier generated indexes and views
        /// in place.
        /// </summary>
        public bool GetRiskIndexes(ObservableCollection<OptRiskSetSysConfigInfo> SetSysConfigInfo_Import_List)
        {
            // GetBranchNo rebuilds en_branch_no from the operator's branches on each call.
            GetBranchNo();

            bool result = false;
            IndexViews = new List<UfkIndexView>();

            // When the operator's branch equals the main branch found by GetBranchNo, the fixed
            // value "-8888" is passed instead of the branch list; MainBranch keeps its last value
            // (0 at first) if that lookup fails or returns nothing.
            string i_branch_no = HsufContext.CurrOpeartor.OperatorBranch == MainBranch ? "-8888" : en_branch_no;

            UfkIndexes.ForEach(i =>
            {
                // The generator receives the branch value and the imported settings list as its
                // arguments, in that order.
                IRiskIndex riskindex = UfkIndexGenerate.GetUfkIndex(i.RiskIndexId, new object[] { i_branch_no, SetSysConfigInfo_Import_List });
                if (riskindex != null)
                {
                    // Appended to the list created in the constructor; nothing here clears it, so
                    // each call adds another set.
                    UfkRsikIndexes.Add(riskindex);//放入实体指标集合

                    i.MonitorLines.ForEach(m =>
                    {
                        MultiMonitor monitor = new MultiMonitor();
                        monitor.MonitorLineId = m.MonitorLineId;
                        monitor.MonitorLineName = m.MonitorLineName;

                        // One MultiMonitor per configured monitor line, carrying its id so
                        // SaveIndexes can match it back.
                        riskindex.MultiMonitors.Add(monitor);

                        m.MultiViews.ForEach(v =>
                        {
                            MonitorValue mv = new MonitorValue();
                            mv.IndexView = new UfkIndexView();
                            #region Events..

                            // The index's mouse handlers, when present, are attached to every grid
                            // it produces.
                            if (riskindex.DoubleClick != null)
                            {
                                mv.IndexView.DataGrid.MouseDoubleClick += riskindex.DoubleClick;
                            }

                            if (riskindex.RightButtonDown != null)
                            {
                                mv.IndexView.DataGrid.MouseRightButtonDown += riskindex.RightButtonDown;
                            }

                            #endregion
                            mv.IndexView.DefaultColumns = riskindex.DefaultColumns;
                            // Columns combine the index's defaults with the user columns saved in
                            // the configuration for this view.
                            mv.IndexView.CustomColumns = v.UserColumns;

                            // Level 0 uses the monitor line name alone; other levels append the
                            // risk name, e.g. line "A", risk "B", level 1 gives "A - B".
                            mv.IndexView.IndexTitle = v.Level == 0 ? m.MonitorLineName : m.MonitorLineName + " - " + v.RiskName;

                            // SaveIndexes uses Level to find this view's MultiView again.
                            mv.Level = v.Level;
                            mv.IndexView.Tag = riskindex.RiskIndexId;

                            mv.RiskName = v.RiskName;
                           
                            monitor.MonitorValues.Add(mv);
                            if (riskindex.RiskIndexId == 683506)//683506-总杠杆率监控，显示杠杆率解释控件
                            {
                                mv.IndexView.popMessage.Visibility = Visibility.Visible;
                            }
                            IndexViews.Add(mv.IndexView);

                            result = true;
                        });
                    });
                }
                else
                {
                    throw new Exception(string.Format("指标【{0}】不存在", i.RiskIndexId));
                }
            });

            return result;
        }

        /// <summary>
        /// 保存视图列到配置文件
        /// </summary>
        /// <returns></returns>
        public bool SaveIndexes()
        {
            // Each generated value is traced back by index id, then monitor line id, then level;
            // the first match wins at each step, and values with no match are skipped.
            UfkRsikIndexes.ForEach(index =>
            {
                index.MultiMonitors.ForEach(monitor =>
                {
                    monitor.MonitorValues.ForEach(mv =>
                    {
                        UfkIndex ind = UfkIndexes.FirstOrDefault(i => i.RiskIndexId == index.RiskIndexId);
                        if (ind != null)
                        {
                            MonitorLine ml = ind.MonitorLines.FirstOrDefault(m => m.MonitorLineId == monitor.MonitorLineId);
                            if (ml != null)
                            {
                                MultiView v = ml.MultiViews.FirstOrDefault(i => i.Level == mv.Level);
                                if (v != null)
                                {
                                    // Reads the grid's current columns, not the CustomColumns set
                                    // on the view when it was built; because these MultiView
                                    // objects belong to CommContext.UfkConfig, the change lands
                                    // there directly.
                                    v.UserColumns = mv.IndexView.DataGrid.CustomColumns;
                                }
                            }
                        }
                    });
                });
            });

            // The whole shared configuration is passed to Utility.SetUfkConfig, whose result is
            // returned.
            return Utility.SetUfkConfig(CommContext.UfkConfig);
        }

        #endregion


        /// <summary>
        /// 根据操作员权限，获取自己能操作的所有席位
        /// </summary>
        private void GetBranchNo()
        {
            // Cleared first so each call rebuilds the list instead of extending it.
            en_branch_no = "";
            CommContext.CmdManger.F120061_Pub_Command.ExecuteSync(new Sdk.Request.F120061_Pub_Request { }, r =>
            {
                if (!r.IsError)
                {
                    r.Result.ToList().ForEach(i =>
                    {
                        // Each branch is followed by one character decoded from branchSeparator
                        // with the system default encoding, e.g. branches 10 and 20 give "10",
                        // separator, "20", separator. Unlike GetIndexes, a failed call shows
                        // nothing and leaves the list empty.
                        en_branch_no = en_branch_no + i.BranchNo.ToString() + Encoding.Default.GetString(branchSeparator, 0, 1);
                    });
                }
            });

            // Looks up the main branch for the operator's own branch.
            CommContext.CmdManger.F110002_Pub_Command.ExecuteSync(new Sdk.Request.F110002_Pub_Request {BanchNo= HsufContext.CurrOpeartor.OperatorBranch }, r =>
            {
                if (!r.IsError)
                {
                    if (r.Result.Count>0)
                    {
                        // Only the first returned row is used.
                        MainBranch = r.Result[0].MainBrancNo;
                    }                   
                }
            });
        }
       
    }
}
