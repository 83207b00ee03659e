/*
 * Holds one client's option margin and risk figures as a bindable object: client identity, asset
 * and market values, margin amounts (overall, per exchange, after hedging and after combination
 * splitting), risk degrees, risk category codes, notice status codes and a few flags and node
 * numbers. Every property with a setter except OperationColumn stores the value and then raises a
 * change notification, so any bound view refreshes on each assignment, even when the new value
 * equals the old one. Most properties carry UFK attributes holding a column key, a caption, a
 * width, a report flag and either a number format or a converter type. Char-coded setters swap the
 * null character for a fallback, and the constructor seeds strings and chars so a fresh instance
 * holds no null strings and no null characters.
 */
using FENTEMEX.Opt.Domain.Converter;
using FENTEMEX.Opt.Domain.Model;
using HSUCF.WPF.Core;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// Derives from ObservableObject, whose RaisePropertyChanged is the only notification path used
    /// here; no property computes anything from another, so each field changes only through its own
    /// setter.
    /// </summary>
    public class OptCliMrginModel : ObservableObject
    {
        /// <summary>
        /// Backing fields follow the property order below; the numeric ones are left at 0 by the
        /// constructor, while strings and chars get explicit starting values there.
        /// </summary>
        private int company_no;
        private int branch_no;
        /// <summary>
        /// These identity strings start as "" in the constructor, but their setters accept null
        /// without replacing it.
        /// </summary>
        private string client_id;
        private string client_name;
        private string fund_account;
        /// <summary>
        /// Money figures are double, so sums of these values can pick up binary rounding; the
        /// "{0:N}" format on their properties hides that by rounding to two decimals for display.
        /// </summary>
        private double total_asset;
        private double real_market_value;
        private double right_market_value;
        private double duty_market_value;
        /// <summary>
        /// Overall margin fields; the Sse and Szse fields below hold the same kinds of figures
        /// split by exchange, and the hedge and split fields hold variants after hedging or
        /// combination splitting.
        /// </summary>
        private double opt_total_margin;
        private double enable_margin;
        private double real_margin;
        private double margin_balance;
        private double sse_real_margin;
        private double sse_margin_balance;
        private double szse_real_margin;
        private double szse_margin_balance;
        private double hedge_real_margin;
        private double hedge_real_exch_margin;
        private double real_split_margin;
        /// <summary>
        /// Risk degree fields are shown with "{0:P2}", which multiplies by 100, so they are held as
        /// fractions rather than percentages.
        /// </summary>
        private double real_risk_degree;
        private double risk_degree;
        private double real_sse_risk_degree;
        private double sse_risk_degree;
        private double real_szse_risk_degree;
        private double szse_risk_degree;
        private double hedge_real_risk_degree;
        private double hedge_real_exch_risk_degree;
        private double real_split_risk_degree;
        /// <summary>
        /// Intraday extremes of the risk degree; nothing in this class compares them with
        /// RiskDegree, so they hold whatever the caller assigns.
        /// </summary>
        private double high_risk_degree;
        private double low_risk_degree;
        /// <summary>
        /// Single-character codes; their setters replace '\0' with a fallback instead of storing
        /// it.
        /// </summary>
        private char optrisk_type;
        private char hedge_real_optrisk_type;
        /// <summary>
        /// Label codes are held as one string, not a char, and are turned into display text through
        /// OptLabelTypeConverter.
        /// </summary>
        private string optlabel_type_str;
        private string remark;
        private char prev_optrisk_type;
        /// <summary>
        /// Previous-day figures sit beside the current ones with no link between them; updating
        /// RiskDegree leaves PrevRiskDegree unchanged.
        /// </summary>
        private double prev_opt_total_margin;
        private double prev_real_margin;
        private double prev_risk_degree;
        /// <summary>
        /// Amounts tied to the "需追缴金额" captions, before and after hedging; plain doubles with no
        /// sign or range check.
        /// </summary>
        private double risk_balance;
        private double hedge_risk_balance;
        /// <summary>
        /// Four notice status codes, each with the same '\0'-to-space setter rule and the same
        /// NoticeStatusConverter.
        /// </summary>
        private char info_notice_status;
        private char warn_notice_status;
        private char force_notice_status;
        private char imforce_notice_status;

        /// <summary>
        /// Filed is the column key and FiledCN the caption; the int is stored raw and
        /// CompanyNoConverter is named for turning it into display text, as BranchConverter is for
        /// BranchNo.
        /// </summary>
        [UFK(Filed = "CompanyNo", FiledCN = "券商", Width = 100, IsReport = true, Converter = typeof(CompanyNoConverter))]
        public int CompanyNo
        {
            get
            {
                return this.company_no;
            }
            // Setters here never compare old and new values, so assigning the same number again
            // still raises a notification.
            set
            {
                this.company_no = value;
                // The lambda names the property through an expression, so renaming the property
                // keeps the notification name in step at compile time, unlike a string literal.
                RaisePropertyChanged(() => this.CompanyNo);
            }
        }

        [UFK(Filed = "BranchNo", FiledCN = "营业部号", Width = 100, IsReport = true, Converter = typeof(BranchConverter))]
        public int BranchNo
        {
            get
            {
                return this.branch_no;
            }
            set
            {
                this.branch_no = value;
                RaisePropertyChanged(() => this.BranchNo);
            }
        }

        /// <summary>
        /// String properties without a converter or format show their text as stored; Width is the
        /// column width given in the attribute.
        /// </summary>
        [UFK(Filed = "ClientId", FiledCN = "客户编号", Width = 100, IsReport = true)]
        public string ClientId
        {
            get
            {
                return this.client_id;
            }
            set
            {
                this.client_id = value;
                RaisePropertyChanged(() => this.ClientId);
            }
        }

        [UFK(Filed = "ClientName", FiledCN = "客户姓名", Width = 100, IsReport = true)]
        public string ClientName
        {
            get
            {
                return this.client_name;
            }
            set
            {
                this.client_name = value;
                RaisePropertyChanged(() => this.ClientName);
            }
        }

        [UFK(Filed = "FundAccount", FiledCN = "资产账户", Width = 100, IsReport = true)]
        public string FundAccount
        {
            get
            {
                return this.fund_account;
            }
            set
            {
                this.fund_account = value;
                RaisePropertyChanged(() => this.FundAccount);
            }
        }

        /// <summary>
        /// "{0:N}" prints the number with group separators and two decimals in the current culture,
        /// e.g. 1234567.891 shows as 1,234,567.89 under an English culture.
        /// </summary>
        [UFK(Filed = "TotalAsset", FiledCN = "总资产", Width = 80, IsReport = true, StringFormat = "{0:N}")]
        public double TotalAsset
        {
            get
            {
                return this.total_asset;
            }
            set
            {
                // The value is stored unrounded; only the formatted text is rounded, so later
                // arithmetic on TotalAsset keeps full precision.
                this.total_asset = value;
                RaisePropertyChanged(() => this.TotalAsset);
            }
        }

        /// <summary>
        /// Widths grow with caption length, e.g. 120 for the six-character caption here against 80
        /// for TotalAsset's three-character caption.
        /// </summary>
        [UFK(Filed = "RealMarketValue", FiledCN = "动态持仓市值", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double RealMarketValue
        {
            get
            {
                return this.real_market_value;
            }
            set
            {
                this.real_market_value = value;
                RaisePropertyChanged(() => this.RealMarketValue);
            }
        }

        [UFK(Filed = "RightMarketValue", FiledCN = "权利仓市值", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double RightMarketValue
        {
            get
            {
                return this.right_market_value;
            }
            set
            {
                this.right_market_value = value;
                RaisePropertyChanged(() => this.RightMarketValue);
            }
        }

        [UFK(Filed = "DutyMarketValue", FiledCN = "义务仓市值", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double DutyMarketValue
        {
            get
            {
                return this.duty_market_value;
            }
            set
            {
                this.duty_market_value = value;
                RaisePropertyChanged(() => this.DutyMarketValue);
            }
        }

        /// <summary>
        /// OptTotalMargin, EnableMargin and RealMargin are independent fields; no setter keeps one
        /// equal to a sum or difference of the others.
        /// </summary>
        [UFK(Filed = "OptTotalMargin", FiledCN = "保证金总额", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double OptTotalMargin
        {
            get
            {
                return this.opt_total_margin;
            }
            set
            {
                this.opt_total_margin = value;
                RaisePropertyChanged(() => this.OptTotalMargin);
            }
        }

        [UFK(Filed = "EnableMargin", FiledCN = "可用保证金", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double EnableMargin
        {
            get
            {
                return this.enable_margin;
            }
            set
            {
                this.enable_margin = value;
                RaisePropertyChanged(() => this.EnableMargin);
            }
        }

        [UFK(Filed = "RealMargin", FiledCN = "实时保证金", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double RealMargin
        {
            get
            {
                return this.real_margin;
            }
            set
            {
                this.real_margin = value;
                RaisePropertyChanged(() => this.RealMargin);
            }
        }

        /// <summary>
        /// Static position margin, separate from RealMargin; both are assigned on their own and
        /// neither is derived here.
        /// </summary>
        [UFK(Filed = "MarginBalance", FiledCN = "静态持仓保证金", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double MarginBalance
        {
            get
            {
                return this.margin_balance;
            }
            set
            {
                this.margin_balance = value;
                RaisePropertyChanged(() => this.MarginBalance);
            }
        }

        /// <summary>
        /// Shanghai exchange figures; their Shenzhen counterparts follow with the same format and
        /// matching widths.
        /// </summary>
        [UFK(Filed = "SseRealMargin", FiledCN = "上交所实时保证金", Width = 140, IsReport = true, StringFormat = "{0:N}")]
        public double SseRealMargin
        {
            get
            {
                return this.sse_real_margin;
            }
            set
            {
                this.sse_real_margin = value;
                RaisePropertyChanged(() => this.SseRealMargin);
            }
        }

        [UFK(Filed = "SseMarginBalance", FiledCN = "上交所保证金", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double SseMarginBalance
        {
            get
            {
                return this.sse_margin_balance;
            }
            set
            {
                this.sse_margin_balance = value;
                RaisePropertyChanged(() => this.SseMarginBalance);
            }
        }

        [UFK(Filed = "SzseRealMargin", FiledCN = "深交所实时保证金", Width = 140, IsReport = true, StringFormat = "{0:N}")]
        public double SzseRealMargin
        {
            get
            {
                return this.szse_real_margin;
            }
            set
            {
                this.szse_real_margin = value;
                RaisePropertyChanged(() => this.SzseRealMargin);
            }
        }

        [UFK(Filed = "SzseMarginBalance", FiledCN = "深交所保证金", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double SzseMarginBalance
        {
            get
            {
                return this.szse_margin_balance;
            }
            set
            {
                this.szse_margin_balance = value;
                RaisePropertyChanged(() => this.SzseMarginBalance);
            }
        }

        /// <summary>
        /// Margin after hedging, overall and exchange-level, each holding its own value without
        /// reference to RealMargin.
        /// </summary>
        [UFK(Filed = "HedgeRealMargin", FiledCN = "对冲后实时保证金", Width = 140, IsReport = true, StringFormat = "{0:N}")]
        public double HedgeRealMargin
        {
            get
            {
                return this.hedge_real_margin;
            }
            set
            {
                this.hedge_real_margin = value;
                RaisePropertyChanged(() => this.HedgeRealMargin);
            }
        }

        [UFK(Filed = "HedgeRealExchMargin", FiledCN = "对冲后交易所实时保证金", Width = 150, IsReport = true, StringFormat = "{0:N}")]
        public double HedgeRealExchMargin
        {
            get
            {
                return this.hedge_real_exch_margin;
            }
            set
            {
                this.hedge_real_exch_margin = value;
                RaisePropertyChanged(() => this.HedgeRealExchMargin);
            }
        }

        /// <summary>
        /// Margin after combination splitting, kept beside the hedged figures and not derived from
        /// them.
        /// </summary>
        [UFK(Filed = "RealSplitMargin", FiledCN = "组合拆分后实时保证金", Width = 140, IsReport = true, StringFormat = "{0:N}")]
        public double RealSplitMargin
        {
            get
            {
                return this.real_split_margin;
            }
            set
            {
                this.real_split_margin = value;
                RaisePropertyChanged(() => this.RealSplitMargin);
            }
        }

        /// <summary>
        /// "{0:P2}" multiplies by 100 and keeps two decimals, so a stored 0.8532 shows as 85.32 %
        /// (culture sets the symbol and spacing) and a stored 1.2 shows as 120.00 %.
        /// </summary>
        [UFK(Filed = "RealRiskDegree", FiledCN = "实时风险度", Width = 110, IsReport = true, StringFormat = "{0:P2}")]
        public double RealRiskDegree
        {
            get
            {
                return this.real_risk_degree;
            }
            set
            {
                this.real_risk_degree = value;
                RaisePropertyChanged(() => this.RealRiskDegree);
            }
        }

        [UFK(Filed = "RiskDegree", FiledCN = "风险度", Width = 80, IsReport = true, StringFormat = "{0:P2}")]
        public double RiskDegree
        {
            get
            {
                return this.risk_degree;
            }
            set
            {
                this.risk_degree = value;
                RaisePropertyChanged(() => this.RiskDegree);
            }
        }

        [UFK(Filed = "RealSseRiskDegree", FiledCN = "上交所实时风险度", Width = 120, IsReport = true, StringFormat = "{0:P2}")]
        public double RealSseRiskDegree
        {
            get
            {
                return this.real_sse_risk_degree;
            }
            set
            {
                this.real_sse_risk_degree = value;
                RaisePropertyChanged(() => this.RealSseRiskDegree);
            }
        }

        [UFK(Filed = "SseRiskDegree", FiledCN = "上交所风险度", Width = 110, IsReport = true, StringFormat = "{0:P2}")]
        public double SseRiskDegree
        {
            get
            {
                return this.sse_risk_degree;
            }
            set
            {
                this.sse_risk_degree = value;
                RaisePropertyChanged(() => this.SseRiskDegree);
            }
        }

        [UFK(Filed = "RealSzseRiskDegree", FiledCN = "深交所实时风险度", Width = 120, IsReport = true, StringFormat = "{0:P2}")]
        public double RealSzseRiskDegree
        {
            get
            {
                return this.real_szse_risk_degree;
            }
            set
            {
                this.real_szse_risk_degree = value;
                RaisePropertyChanged(() => this.RealSzseRiskDegree);
            }
        }

        [UFK(Filed = "SzseRiskDegree", FiledCN = "深交所风险度", Width = 110, IsReport = true, StringFormat = "{0:P2}")]
        public double SzseRiskDegree
        {
            get
            {
                return this.szse_risk_degree;
            }
            set
            {
                this.szse_risk_degree = value;
                RaisePropertyChanged(() => this.SzseRiskDegree);
            }
        }

        [UFK(Filed = "HedgeRealRiskDegree", FiledCN = "对冲后实时风险度", Width = 120, IsReport = true, StringFormat = "{0:P2}")]
        public double HedgeRealRiskDegree
        {
            get
            {
                return this.hedge_real_risk_degree;
            }
            set
            {
                this.hedge_real_risk_degree = value;
                RaisePropertyChanged(() => this.HedgeRealRiskDegree);
            }
        }

        [UFK(Filed = "HedgeRealExchRiskDegree", FiledCN = "对冲后交易所实时风险度", Width = 140, IsReport = true, StringFormat = "{0:P2}")]
        public double HedgeRealExchRiskDegree
        {
            get
            {
                return this.hedge_real_exch_risk_degree;
            }
            set
            {
                this.hedge_real_exch_risk_degree = value;
                RaisePropertyChanged(() => this.HedgeRealExchRiskDegree);
            }
        }

        [UFK(Filed = "RealSplitRiskDegree", FiledCN = "组合拆分后实时风险度", Width = 140, IsReport = true, StringFormat = "{0:P2}")]
        public double RealSplitRiskDegree
        {
            get
            {
                return this.real_split_risk_degree;
            }
            set
            {
                this.real_split_risk_degree = value;
                RaisePropertyChanged(() => this.RealSplitRiskDegree);
            }
        }

        /// <summary>
        /// Daily highest risk degree, shown in the same percentage format; the setter does not
        /// check it against LowRiskDegree.
        /// </summary>
        [UFK(Filed = "HighRiskDegree", FiledCN = "当日最高风险度", Width = 120, IsReport = true, StringFormat = "{0:P2}")]
        public double HighRiskDegree
        {
            get
            {
                return this.high_risk_degree;
            }
            set
            {
                this.high_risk_degree = value;
                RaisePropertyChanged(() => this.HighRiskDegree);
            }
        }

        [UFK(Filed = "LowRiskDegree", FiledCN = "当日最低风险度", Width = 120, IsReport = true, StringFormat = "{0:P2}")]
        public double LowRiskDegree
        {
            get
            {
                return this.low_risk_degree;
            }
            set
            {
                this.low_risk_degree = value;
                RaisePropertyChanged(() => this.LowRiskDegree);
            }
        }

        /// <summary>
        /// The raw char code is stored and OptriskTypeConverter is named for its display;
        /// PrevOptriskType and HedgeRealOptriskType name the same converter.
        /// </summary>
        [UFK(Filed = "OptriskType", FiledCN = "风险监控类别", Width = 110, IsReport = true, Converter = typeof(OptriskTypeConverter))]
        public char OptriskType
        {
            get
            {
                return this.optrisk_type;
            }
            set
            {
                // char.MinValue is '\0', the default for an unset char; it is stored as a space,
                // so after any assignment this property never holds '\0'.
                if (value == char.MinValue)
                {
                    this.optrisk_type = ' ';
                    RaisePropertyChanged(() => this.OptriskType);
                }
                else
                {
                    // Any other char, including an unexpected code, is stored as given; no range
                    // check is made here.
                    this.optrisk_type = value;
                    RaisePropertyChanged(() => this.OptriskType);
                }
            }
        }

        /// <summary>
        /// Uses the same converter as OptriskType but a different fallback for '\0', shown below.
        /// </summary>
        [UFK(Filed = "HedgeRealOptriskType", FiledCN = "对冲后实时风险监控类别", Width = 150, IsReport = true, Converter = typeof(OptriskTypeConverter))]
        public char HedgeRealOptriskType
        {
            get
            {
                return this.hedge_real_optrisk_type;
            }
            set
            {
                // Here '\0' becomes '0' rather than a space, while the constructor starts this
                // field at ' ', so an instance never assigned reads ' ' but one assigned '\0'
                // reads '0'.
                if (value == char.MinValue)
                {
                    this.hedge_real_optrisk_type = '0';
                    RaisePropertyChanged(() => this.HedgeRealOptriskType);
                }
                else
                {
                    this.hedge_real_optrisk_type = value;
                    RaisePropertyChanged(() => this.HedgeRealOptriskType);
                }
            }
        }

        /// <summary>
        /// The label string is passed whole to OptLabelTypeConverter; an empty string, the
        /// constructor default, is stored as is.
        /// </summary>
        [UFK(Filed = "OptlabelTypeStr", FiledCN = "客户标签", Width = 140, IsReport = true, Converter = typeof(OptLabelTypeConverter))]
        public string OptlabelTypeStr
        {
            get
            {
                return this.optlabel_type_str;
            }
            set
            {
                this.optlabel_type_str = value;
                RaisePropertyChanged(() => this.OptlabelTypeStr);
            }
        }

        [UFK(Filed = "Remark", FiledCN = "备注", Width = 80, IsReport = true)]
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
                RaisePropertyChanged(() => this.Remark);
            }
        }

        /// <summary>
        /// Previous-day risk category, shown through the same converter as the current one.
        /// </summary>
        [UFK(Filed = "PrevOptriskType", FiledCN = "上日风险监控类别", Width = 120, IsReport = true, Converter = typeof(OptriskTypeConverter))]
        public char PrevOptriskType
        {
            get
            {
                return this.prev_optrisk_type;
            }
            set
            {
                // This setter's fallback is a space, while the constructor starts the field at
                // '0', so the two routes to an "empty" code leave different values.
                if (value == char.MinValue)
                {
                    this.prev_optrisk_type = ' ';
                    RaisePropertyChanged(() => this.PrevOptriskType);
                }
                else
                {
                    this.prev_optrisk_type = value;
                    RaisePropertyChanged(() => this.PrevOptriskType);
                }
            }
        }

        /// <summary>
        /// Previous-day margin totals, kept beside the current ones with the same "{0:N}" format.
        /// </summary>
        [UFK(Filed = "PrevOptTotalMargin", FiledCN = "上日保证金总额", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double PrevOptTotalMargin
        {
            get
            {
                return this.prev_opt_total_margin;
            }
            set
            {
                this.prev_opt_total_margin = value;
                RaisePropertyChanged(() => this.PrevOptTotalMargin);
            }
        }

        [UFK(Filed = "PrevRealMargin", FiledCN = "上日保证金", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double PrevRealMargin
        {
            get
            {
                return this.prev_real_margin;
            }
            set
            {
                this.prev_real_margin = value;
                RaisePropertyChanged(() => this.PrevRealMargin);
            }
        }

        [UFK(Filed = "PrevRiskDegree", FiledCN = "上日风险度", Width = 100, IsReport = true, StringFormat = "{0:P2}")]
        public double PrevRiskDegree
        {
            get
            {
                return this.prev_risk_degree;
            }
            set
            {
                this.prev_risk_degree = value;
                RaisePropertyChanged(() => this.PrevRiskDegree);
            }
        }

        /// <summary>
        /// Amount shown under the "需追缴金额" caption; the setter stores negative, zero or positive
        /// values alike, and only the "{0:N}" format shapes its display.
        /// </summary>
        [UFK(Filed = "RiskBalance", FiledCN = "需追缴金额", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double RiskBalance
        {
            get
            {
                return this.risk_balance;
            }
            set
            {
                this.risk_balance = value;
                RaisePropertyChanged(() => this.RiskBalance);
            }
        }

        [UFK(Filed = "HedgeRiskBalance", FiledCN = "对冲后需追缴金额", Width = 110, IsReport = true, StringFormat = "{0:N}")]
        public double HedgeRiskBalance
        {
            get
            {
                return this.hedge_risk_balance;
            }
            set
            {
                this.hedge_risk_balance = value;
                RaisePropertyChanged(() => this.HedgeRiskBalance);
            }
        }

        /// <summary>
        /// Notice status codes pass through NoticeStatusConverter; the four status properties share
        /// this converter and the '\0'-to-space rule.
        /// </summary>
        [UFK(Filed = "InfoNoticeStatus", FiledCN = "关注通知状态", Width = 120, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char InfoNoticeStatus
        {
            get
            {
                return this.info_notice_status;
            }
            set
            {
                // Mapping '\0' to a space matches the constructor default, so unset and reset
                // states read the same for this property.
                if (value == char.MinValue)
                {
                    this.info_notice_status = ' ';
                    RaisePropertyChanged(() => this.InfoNoticeStatus);
                }
                else
                {
                    this.info_notice_status = value;
                    RaisePropertyChanged(() => this.InfoNoticeStatus);
                }
            }
        }

        [UFK(Filed = "WarnNoticeStatus", FiledCN = "警告通知状态", Width = 120, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char WarnNoticeStatus
        {
            get
            {
                return this.warn_notice_status;
            }
            set
            {
                if (value == char.MinValue)
                {
                    this.warn_notice_status = ' ';
                    RaisePropertyChanged(() => this.WarnNoticeStatus);
                }
                else
                {
                    this.warn_notice_status = value;
                    RaisePropertyChanged(() => this.WarnNoticeStatus);
                }
            }
        }

        [UFK(Filed = "ForceNoticeStatus", FiledCN = "强平通知状态", Width = 120, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char ForceNoticeStatus
        {
            get
            {
                return this.force_notice_status;
            }
            set
            {
                if (value == char.MinValue)
                {
                    this.force_notice_status = ' ';
                    RaisePropertyChanged(() => this.ForceNoticeStatus);
                }
                else
                {
                    this.force_notice_status = value;
                    RaisePropertyChanged(() => this.ForceNoticeStatus);
                }
            }
        }

        /// <summary>
        /// Last of the four notice statuses, with the same fallback and converter as the other
        /// three.
        /// </summary>
        [UFK(Filed = "ImforceNoticeStatus", FiledCN = "即时平仓通知状态", Width = 140, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char ImforceNoticeStatus
        {
            get
            {
                return this.imforce_notice_status;
            }
            set
            {
                if (value == char.MinValue)
                {
                    this.imforce_notice_status = ' ';
                    RaisePropertyChanged(() => this.ImforceNoticeStatus);
                }
                else
                {
                    this.imforce_notice_status = value;
                    RaisePropertyChanged(() => this.ImforceNoticeStatus);
                }
            }
        }

        /// <summary>
        /// Holds an arbitrary object for a column whose cell uses the template key
        /// "OperationColumn"; IsReport is false here, unlike every other attributed property.
        /// </summary>
        private object operation_column;
        [UFK(Width = 80, Filed = "operationcolumn", FiledCN = "图表", CellTempKey = "OperationColumn", IsReport = false)]
        public object OperationColumn
        {
            // This setter raises no change notification, so replacing the object after a view has
            // bound to it does not refresh that view.
            set
            {
                this.operation_column = value;
            }
            get
            {
                return this.operation_column;
            }
        }

        /// <summary>
        /// AllowFlag and KeycustFlag have no UFK attribute, so they carry no column metadata, but
        /// they still notify on change.
        /// </summary>
        private char allow_flag;
        public char AllowFlag
        {
            get
            {
                return this.allow_flag;
            }
            set
            {
                // Same '\0'-to-space rule as the other char flags, matching the constructor's
                // starting value.
                if (value == char.MinValue)
                {
                    this.allow_flag = ' ';
                    RaisePropertyChanged(() => this.AllowFlag);
                }
                else
                {
                    this.allow_flag = value;
                    RaisePropertyChanged(() => this.AllowFlag);
                }
            }
        }

        /// <summary>
        /// Second flag without column metadata; stored and notified the same way as AllowFlag.
        /// </summary>
        private char keycust_flag;
        public char KeycustFlag
        {
            get
            {
                return this.keycust_flag;
            }
            set
            {
                if (value == char.MinValue)
                {
                    this.keycust_flag = ' ';
                    RaisePropertyChanged(() => this.KeycustFlag);
                }
                else
                {
                    this.keycust_flag = value;
                    RaisePropertyChanged(() => this.KeycustFlag);
                }
            }
        }

        /// <summary>
        /// Plain string with no attribute or check; the constructor starts it as a single space
        /// rather than "", so it begins non-empty.
        /// </summary>
        private string optrisk_color;
        public string OptRiskColor
        {
            get
            {
                return this.optrisk_color;
            }
            set
            {
                this.optrisk_color = value;
                RaisePropertyChanged(() => this.OptRiskColor);
            }
        }

        /// <summary>
        /// Node numbers without column metadata; they start at 0 because the constructor does not
        /// set them.
        /// </summary>
        private int sysnode_id;
        public int SysnodeId
        {
            get
            {
                return this.sysnode_id;
            }
            set
            {
                this.sysnode_id = value;
                RaisePropertyChanged(() => this.SysnodeId);
            }
        }

        /// <summary>
        /// Stored and notified the same way as SysnodeId; no link between the two values is kept
        /// here.
        /// </summary>
        private int uftsysnode_id;
        public int UftSysnodeId
        {
            get
            {
                return this.uftsysnode_id;
            }
            set
            {
                this.uftsysnode_id = value;
                RaisePropertyChanged(() => this.UftSysnodeId);
            }
        }

        /// <summary>
        /// Assigns fields directly rather than through setters, so building an instance raises no
        /// change notifications.
        /// </summary>
        public OptCliMrginModel()
        {
            // Strings start as "" so a fresh instance exposes no null text before any setter runs.
            this.client_id = "";
            this.client_name = "";
            this.fund_account = "";
            // Chars start at explicit codes instead of '\0', so the null-character case handled in
            // the setters never shows on a fresh instance.
            this.optrisk_type = ' ';
            // Starts at a space, while its setter maps '\0' to '0'.
            this.hedge_real_optrisk_type = ' ';
            this.optlabel_type_str = "";
            this.remark = "";
            // Starts at '0', while its setter maps '\0' to a space; the opposite pairing of
            // HedgeRealOptriskType.
            this.prev_optrisk_type = '0';
            this.info_notice_status = ' ';
            this.warn_notice_status = ' ';
            this.force_notice_status = ' ';
            this.imforce_notice_status = ' ';
            this.allow_flag = ' ';
            this.keycust_flag = ' ';
            // A single space, not "", unlike the other string defaults above.
            this.optrisk_color = " ";
        }
    }
}
