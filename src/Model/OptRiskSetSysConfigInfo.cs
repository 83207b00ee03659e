/*
 * Holds a risk-monitoring configuration as observable properties, with each setter storing its
 * value and then raising a change notification for that property. Six properties carry a UFK
 * attribute with a field name and a Chinese label; OptriskName, ActionIn and the five *Old
 * properties carry none. Each *Old property mirrors one attributed string property by name, but
 * nothing in the class copies values between the pairs, so the caller has to fill both sides.
 */
using HSUCF.WPF.Core;

namespace FENTEMEX.Opt.Domain.Model
{
    public class OptRiskSetSysConfigInfo : ObservableObject
    {
        /// <summary>
        /// Every string field here starts as an empty string, not the single space that
        /// OptNoticeLogInfo uses, so an unset value reads back as "".
        /// </summary>
        private string begin_time;
        private string end_time;
        private string branch_no_str;
        private string arr_fundaccount_str;
        private string auto_notice_kind;
        private string optrisk_no;
        private string optrisk_name;
        private int action_in;
        private string begin_time_old;
        private string end_time_old;
        private string branch_no_str_old;
        private string arr_fundaccount_str_old;
        private string auto_notice_kind_old;

        [UFK(Filed = "begin_time", FiledCN = "盯市开始时间", IsReport = true)]
        public string BeginTime
        {
            get { return begin_time; }
            set
            {
                begin_time = value;
                RaisePropertyChanged(() => BeginTime);
            }
        }

        [UFK(Filed = "end_time", FiledCN = "盯市结束时间", IsReport = true)]
        public string EndTime
        {
            get { return end_time; }
            set
            {
                end_time = value;
                RaisePropertyChanged(() => EndTime);
            }
        }

        [UFK(Filed = "branch_no_str", FiledCN = "盯市营业部", IsReport = true)]
        public string BranchNoStr
        {
            get { return branch_no_str; }
            set
            {
                branch_no_str = value;
                RaisePropertyChanged(() => BranchNoStr);
            }
        }

        /// <summary>
        /// The property is named FundaccountStr, while its field and the attribute's Filed value
        /// keep the arr_ prefix. The attribute, not the property name, carries arr_fundaccount_str.
        /// </summary>
        [UFK(Filed = "arr_fundaccount_str", FiledCN = "重点关注客户", IsReport = true)]
        public string FundaccountStr
        {
            get { return arr_fundaccount_str; }
            set
            {
                arr_fundaccount_str = value;
                RaisePropertyChanged(() => FundaccountStr);
            }
        }

        [UFK(Filed = "auto_notice_kind", FiledCN = "自动通知管理", IsReport = true)]
        public string AutoNoticeKind
        {
            get { return auto_notice_kind; }
            set
            {
                auto_notice_kind = value;
                RaisePropertyChanged(() => AutoNoticeKind);
            }
        }

        [UFK(Filed = "optrisk_no", FiledCN = "本地盯市指标", IsReport = true)]
        public string OptriskNo
        {
            get { return optrisk_no; }
            set
            {
                optrisk_no = value;
                RaisePropertyChanged(() => OptriskNo);
            }
        }

        /// <summary>
        /// OptriskName has no attribute, unlike OptriskNo just above it, even though both are plain
        /// strings set in the same way.
        /// </summary>
        public string OptriskName
        {
            get { return optrisk_name; }
            set
            {
                optrisk_name = value;
                RaisePropertyChanged(() => OptriskName);
            }
        }

        /// <summary>
        /// ActionIn is the only int property; the constructor leaves it at 0, and the setter
        /// accepts any int.
        /// </summary>
        public int ActionIn
        {
            get { return action_in; }
            set
            {
                action_in = value;
                RaisePropertyChanged(() => ActionIn);
            }
        }

        /// <summary>
        /// BeginTimeOld has its own field. Setting BeginTime does not update it, and setting
        /// BeginTimeOld does not update BeginTime, so a pair stays consistent only if both are
        /// assigned.
        /// </summary>
        public string BeginTimeOld
        {
            get { return begin_time_old; }
            set
            {
                begin_time_old = value;
                RaisePropertyChanged(() => BeginTimeOld);
            }
        }

        public string EndTimeOld
        {
            get { return end_time_old; }
            set
            {
                end_time_old = value;
                RaisePropertyChanged(() => EndTimeOld);
            }
        }

        public string BranchNoStrOld
        {
            get { return branch_no_str_old; }
            set
            {
                branch_no_str_old = value;
                RaisePropertyChanged(() => BranchNoStrOld);
            }
        }

        public string FundaccountStrOld
        {
            get { return arr_fundaccount_str_old; }
            set
            {
                arr_fundaccount_str_old = value;
                RaisePropertyChanged(() => FundaccountStrOld);
            }
        }

        public string AutoNoticeKindOld
        {
            get { return auto_notice_kind_old; }
            set
            {
                auto_notice_kind_old = value;
                RaisePropertyChanged(() => AutoNoticeKindOld);
            }
        }

        /// <summary>
        /// Assigns the fields directly, so no notifications fire during construction. The setters
        /// still accept null afterwards, so "" is only the starting value.
        /// </summary>
        public OptRiskSetSysConfigInfo()
        {
            begin_time = "";
            end_time = "";
            branch_no_str = "";
            arr_fundaccount_str = "";
            auto_notice_kind = "";
            optrisk_no = "";
            optrisk_name = "";
            begin_time_old = "";
            end_time_old = "";
            branch_no_str_old = "";
            arr_fundaccount_str_old = "";
            auto_notice_kind_old = "";
        }
    }
}
