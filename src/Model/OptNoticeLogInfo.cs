/*
 * Holds one notice log record as a set of observable properties: each setter stores its value in
 * the private field and then raises a change notification for that property, so anything bound to
 * the object sees every assignment. Every property carries a UFK attribute that pairs it with a
 * snake_case field name and a Chinese label, all marked IsReport = true. The constructor seeds the
 * text and char fields with a single space. The four char setters turn a null character into a
 * space, so those char properties never read back as '\0'.
 */
using HSUCF.WPF.Core;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// Derives from ObservableObject, which supplies RaisePropertyChanged. No setter checks for
    /// equality, so setting a property to its current value still raises a notification.
    /// </summary>
    public class OptNoticeLogInfo : ObservableObject
    {
        /// <summary>
        /// Backing fields are written only by the constructor and the property setters. The int
        /// fields start at 0 because the constructor never touches them.
        /// </summary>
        private int init_date;
        private int serial_no;
        private int curr_date;
        private int curr_time;
        private string operator_no;
        private int op_branch_no;
        private char op_entrust_way;
        private string op_station;
        private int comb_no;
        private int branch_no;
        private string client_id;
        private char notice_status;
        private int notice_kind;
        private char notice_way;
        private string notice_caption;
        private string notice_content;
        private string notice_caddress;
        private string address;
        private int resend_times;
        private char real_action;
        private int date_clear;
        private string remark;
        private string position_str;

        /// <summary>
        /// The Filed string matches the backing field name exactly here and in every other
        /// attribute in this class, so keep the two in step when renaming a field.
        /// </summary>
        [UFK(Filed = "init_date", FiledCN = "交易日期", IsReport = true)]
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                // The lambda picks the property through an expression rather than a string
                // literal, so renaming InitDate also renames the notification.
                RaisePropertyChanged(() => InitDate);
            }
        }

        [UFK(Filed = "serial_no", FiledCN = "流水号", IsReport = true)]
        public int SerialNo
        {
            get { return serial_no; }
            set
            {
                serial_no = value;
                RaisePropertyChanged(() => SerialNo);
            }
        }

        [UFK(Filed = "curr_date", FiledCN = "当前日期", IsReport = true)]
        public int CurrDate
        {
            get { return curr_date; }
            set
            {
                curr_date = value;
                RaisePropertyChanged(() => CurrDate);
            }
        }

        [UFK(Filed = "curr_time", FiledCN = "当前时间", IsReport = true)]
        public int CurrTime
        {
            get { return curr_time; }
            set
            {
                curr_time = value;
                RaisePropertyChanged(() => CurrTime);
            }
        }

        [UFK(Filed = "operator_no", FiledCN = "操作员编号", IsReport = true)]
        public string OperatorNo
        {
            get { return operator_no; }
            set
            {
                operator_no = value;
                RaisePropertyChanged(() => OperatorNo);
            }
        }

        [UFK(Filed = "op_branch_no", FiledCN = "操作员分支机构", IsReport = true)]
        public int OpBranchNo
        {
            get { return op_branch_no; }
            set
            {
                op_branch_no = value;
                RaisePropertyChanged(() => OpBranchNo);
            }
        }

        [UFK(Filed = "op_entrust_way", FiledCN = "委托方式", IsReport = true)]
        public char OpEntrustWay
        {
            get { return op_entrust_way; }
            set
            {
                // An incoming '\0' is stored as ' '. Any other char, including ' ' itself, is
                // stored unchanged, and both branches raise the same notification.
                if(value == '\0')
                {
                    op_entrust_way = ' ';
                    RaisePropertyChanged(() => OpEntrustWay);
                }
                else
                {
                    op_entrust_way = value;
                    RaisePropertyChanged(() => OpEntrustWay);
                }
                
            }
        }

        [UFK(Filed = "op_station", FiledCN = "操作站点", IsReport = true)]
        public string OpStation
        {
            get { return op_station; }
            set
            {
                op_station = value;
                RaisePropertyChanged(() => OpStation);
            }
        }

        [UFK(Filed = "comb_no", FiledCN = "套餐号", IsReport = true)]
        public int CombNo
        {
            get { return comb_no; }
            set
            {
                comb_no = value;
                RaisePropertyChanged(() => CombNo);
            }
        }

        [UFK(Filed = "branch_no", FiledCN = "营业部号", IsReport = true)]
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
                RaisePropertyChanged(() => BranchNo);
            }
        }

        [UFK(Filed = "client_id", FiledCN = "客户编号", IsReport = true)]
        public string ClientId
        {
            // Unlike the char properties, string setters pass null straight through, so ClientId
            // can become null even though the constructor starts it at a single space.
            get { return client_id; }
            set
            {
                client_id = value;
                RaisePropertyChanged(() => ClientId);
            }
        }

        [UFK(Filed = "notice_status", FiledCN = "通知状态", IsReport = true)]
        public char NoticeStatus
        {
            get { return notice_status; }
            set
            {
                // Same null-to-space rule as OpEntrustWay: assigning '\0' leaves notice_status at
                // ' ', so a reader comparing against ' ' sees a single empty state rather than
                // two.
                if (value == '\0')
                {
                    notice_status = ' ';
                    RaisePropertyChanged(() => NoticeStatus);
                }
                else
                {
                    notice_status = value;
                    RaisePropertyChanged(() => NoticeStatus);
                }
                
            }
        }

        [UFK(Filed = "notice_kind", FiledCN = "通知类型", IsReport = true)]
        public int NoticeKind
        {
            get { return notice_kind; }
            set
            {
                notice_kind = value;
                RaisePropertyChanged(() => NoticeKind);
            }
        }

        /// <summary>
        /// NoticeWay is the third of the four char properties that map '\0' to ' '. A new char
        /// property needs the same branch to keep that rule.
        /// </summary>
        [UFK(Filed = "notice_way", FiledCN = "通知方式", IsReport = true)]
        public char NoticeWay
        {
            get { return notice_way; }
            set
            {
                if (value == '\0')
                {
                    notice_way = ' ';
                    RaisePropertyChanged(() => NoticeWay);
                }
                else
                {
                    notice_way = value;
                    RaisePropertyChanged(() => NoticeWay);
                }
            }
        }

        [UFK(Filed = "notice_caption", FiledCN = "通知标题", IsReport = true)]
        public string NoticeCaption
        {
            get { return notice_caption; }
            set
            {
                notice_caption = value;
                RaisePropertyChanged(() => NoticeCaption);
            }
        }

        [UFK(Filed = "notice_content", FiledCN = "通知内容", IsReport = true)]
        public string NoticeContent
        {
            get { return notice_content; }
            set
            {
                notice_content = value;
                RaisePropertyChanged(() => NoticeContent);
            }
        }

        [UFK(Filed = "notice_caddress", FiledCN = "通知抄送地址", IsReport = true)]
        public string NoticeCaddress
        {
            get { return notice_caddress; }
            set
            {
                notice_caddress = value;
                RaisePropertyChanged(() => NoticeCaddress);
            }
        }

        [UFK(Filed = "address", FiledCN = "联系地址", IsReport = true)]
        public string Address
        {
            get { return address; }
            set
            {
                address = value;
                RaisePropertyChanged(() => Address);
            }
        }

        /// <summary>
        /// Accepts any int, including negative values; nothing in this class bounds or increments
        /// it.
        /// </summary>
        [UFK(Filed = "resend_times", FiledCN = "重复发生次数", IsReport = true)]
        public int ResendTimes
        {
            get { return resend_times; }
            set
            {
                resend_times = value;
                RaisePropertyChanged(() => ResendTimes);
            }
        }

        /// <summary>
        /// RealAction also follows the '\0'-to-' ' rule. It and the other three char properties are
        /// the only setters in this class with a branch.
        /// </summary>
        [UFK(Filed = "real_action", FiledCN = "交易变动类型", IsReport = true)]
        public char RealAction
        {
            get { return real_action; }
            set
            {
                if (value == '\0')
                {
                    real_action = ' ';
                    RaisePropertyChanged(() => RealAction);
                }
                else
                {
                    real_action = value;
                    RaisePropertyChanged(() => RealAction);
                }
            }
        }

        [UFK(Filed = "date_clear", FiledCN = "清算日期", IsReport = true)]
        public int DateClear
        {
            get { return date_clear; }
            set
            {
                date_clear = value;
                RaisePropertyChanged(() => DateClear);
            }
        }

        [UFK(Filed = "remark", FiledCN = "备注", IsReport = true)]
        public string Remark
        {
            get { return remark; }
            set
            {
                remark = value;
                RaisePropertyChanged(() => Remark);
            }
        }

        /// <summary>
        /// PositionStr is the last attributed property; like the other strings, it starts as a
        /// single space and can be set to null.
        /// </summary>
        [UFK(Filed = "position_str", FiledCN = "定位串", IsReport = true)]
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                position_str = value;
                RaisePropertyChanged(() => PositionStr);
            }
        }

        /// <summary>
        /// Writes the backing fields directly instead of going through the properties, so
        /// construction raises no change notifications. Only the string and char fields are seeded,
        /// each with a single space.
        /// </summary>
        public OptNoticeLogInfo()
        {
            operator_no = " ";

            // op_entrust_way starts as ' ', the same value its setter stores for '\0', so a fresh
            // object and one given '\0' read back alike.
            op_entrust_way = ' ';

            op_station = " ";

            client_id = " ";

            notice_status = ' ';

            notice_way = ' ';

            notice_caption = " ";

            notice_content = " ";

            notice_caddress = " ";

            address = " ";

            real_action = ' ';

            remark = " ";

            position_str = " ";
        }
    }
}
