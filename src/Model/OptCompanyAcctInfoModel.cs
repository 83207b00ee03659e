/*
 * Holds one option company account record and implements INotifyPropertyChanged itself instead of
 * inheriting a base class. Each public property stores into a private backing auto-property, then
 * calls OnPropertyChanged twice with its own name, so every assignment raises two PropertyChanged
 * events for that property. The constructor seeds strings and the char with a space, or with an
 * empty string for SeatNo and FundAccount; the two int values start at 0.
 */
using System;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;



namespace FENTEMEX.Opt.Domain.Model
{
    public class OptCompanyAcctInfoModel : INotifyPropertyChanged
    {
        public OptCompanyAcctInfoModel()
        {
            this.exchange_type = " ";
            this.opt_cmpacct_type = ' ';
            this.stock_account = " ";
            this.seat_no = "";
            this.client_id = " ";
            this.fund_account = "";
        }

        //声明事件、
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached. Otherwise it passes this object and the given
        /// name. The name is not checked against any property, so a misspelled string raises an
        /// event for a property that does not exist.
        /// </summary>
        public void OnPropertyChanged(String PropertyName)
        {
            if (null != this.PropertyChanged)
                this.PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));

            return;
        }
        public int CompanyNo
        {
            get { return this.company_no; }
            set
            {
                // Two calls in a row mean each subscribed handler runs twice per assignment, and
                // the setter does so even when the value is unchanged.
                this.company_no = value;
                this.OnPropertyChanged("CompanyNo");
                this.OnPropertyChanged("CompanyNo");
            }
        }

        public string ExchangeType
        {
            get { return this.exchange_type; }
            set
            {
                this.exchange_type = value;
                this.OnPropertyChanged("ExchangeType");
                this.OnPropertyChanged("ExchangeType");
            }
        }

        public char OptCmpacctType
        {
            get { return this.opt_cmpacct_type; }
            set
            {
                this.opt_cmpacct_type = value;
                this.OnPropertyChanged("OptCmpacctType");
                this.OnPropertyChanged("OptCmpacctType");
            }
        }
        public string StockAccount
        {
            get { return this.stock_account; }
            set
            {
                this.stock_account = value;
                this.OnPropertyChanged("StockAccount");
                this.OnPropertyChanged("StockAccount");
            }
        }
        public string SeatNo
        {
            get { return this.seat_no; }
            set
            {
                this.seat_no = value;
                this.OnPropertyChanged("SeatNo");
                this.OnPropertyChanged("SeatNo");
            }
        }
        public int BranchNo
        {
            get { return this.branch_no; }
            set
            {
                this.branch_no = value;
                this.OnPropertyChanged("BranchNo");
                this.OnPropertyChanged("BranchNo");
            }
        }
        public string ClientId
        {
            get { return this.client_id; }
            set
            {
                this.client_id = value;
                this.OnPropertyChanged("ClientId");
                this.OnPropertyChanged("ClientId");
            }
        }
        public string FundAccount
        {
            get { return this.fund_account; }
            set
            {
                this.fund_account = value;
                this.OnPropertyChanged("FundAccount");
                this.OnPropertyChanged("FundAccount");
            }
        }

        /// <summary>
        /// Private backing auto-properties. Writing them from inside the class skips
        /// OnPropertyChanged entirely.
        /// </summary>
        private int company_no { get; set; }
        private string exchange_type { get; set; }

        private char opt_cmpacct_type { get; set; }
        private string stock_account { get; set; }
        private string seat_no { get; set; }
        private int branch_no { get; set; }
        private string client_id { get; set; }
        private string fund_account { get; set; }
    }
}
