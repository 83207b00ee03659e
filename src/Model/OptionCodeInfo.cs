/*
 * Holds one option contract's reference data and a quote snapshot as a bindable model. Each
 * property wraps a private field, and each setter stores the value and then calls
 * RaisePropertyChanged from ObservableObject so that bound views refresh. Every property carries a
 * UFK attribute that pairs it with a lowercase field-name string and a Chinese caption, with
 * IsReport set to true. No property validates or converts its input except the two Char
 * properties, which replace character zero with a space.
 */
using System;
using HSUCF.WPF.Core;

namespace FENTEMEX.Opt.Domain.Model{
	
	
	/// <summary>
	/// 期权代码信息
	/// </summary>
	public class OptionCodeInfo : ObservableObject
	{
	
		#region 字段
	
	
		/// <summary>
		/// The string fields start as empty strings rather than null, so a new instance reads ""
		/// from ExchangeType through OptionName until a setter runs.
		/// </summary>
		private String exchange_type = "";
		private String stock_code = "";
		private String stock_type = "";
		private String option_code = "";
		private String option_name = "";
		/// <summary>
		/// The two Char fields start as a space, which is the same value the OptionType and
		/// OptcoeStatus setters store when given character zero. An unset code and an explicitly
		/// zeroed one therefore read the same.
		/// </summary>
		private Char option_type = ' ';
		private Char optcode_status = ' ';
		/// <summary>
		/// The numeric fields have no initializer and start at 0. EndDate is a plain int, and
		/// nothing here parses it as a date or checks its range.
		/// </summary>
		private int amount_per_hand;
		private int end_date;
		private double opt_last_price;
		private double pre_square_price;
		/// <summary>
		/// The two sell levels and two buy levels are independent fields. Nothing here orders level
		/// 1 against level 2 or ties a quantity to its price.
		/// </summary>
		private double opt_sell_price1;
		private double opt_sell_price2;
		/// <summary>
		/// Quantities are held as double, like the prices, so fractional amounts pass through
		/// unchanged.
		/// </summary>
		private double sell_amount1;
		private double sell_amount2;
		private double opt_buy_price1;
		private double opt_buy_price2;
		private double buy_amount1;
		private double buy_amount2;
		/// <summary>
		/// UpPrice and DownPrice are stored as given. No setter checks that DownPrice is not above
		/// UpPrice, or that quotes fall between the two.
		/// </summary>
		private double up_price;
		private double down_price;
		private double exercise_price;
		#endregion
		
		#region 属性
			
			
		/// <summary>
		/// 交易类别
		/// </summary>
		[UFK( Filed="exchange_type", FiledCN = "交易类别", IsReport = true)]
		public String ExchangeType { 
			get
			{
				return this.exchange_type; 
			}
			set
			{
				this.exchange_type = value; 
				// The notification fires after the field is written, so a handler that reads
				// ExchangeType sees the new value. It fires on every set, even when the value is
				// unchanged, because no comparison comes before it.
				this.RaisePropertyChanged(() => ExchangeType);
			}
		}
		
		/// <summary>
		/// 股票代码
		/// </summary>
		[UFK( Filed="stock_code", FiledCN = "证券代码", IsReport = true)]
		public String StockCode { 
			get
			{
				return this.stock_code; 
			}
			set
			{
				this.stock_code = value; 
				this.RaisePropertyChanged(() => StockCode);
			}
		}
		
		/// <summary>
		/// 股票类型
		/// </summary>
		[UFK( Filed="stock_type", FiledCN = "证券类型", IsReport = true)]
		public String StockType { 
			get
			{
				return this.stock_type; 
			}
			set
			{
				this.stock_type = value; 
				this.RaisePropertyChanged(() => StockType);
			}
		}
		
		/// <summary>
		/// 期权合约代码
		/// </summary>
		[UFK( Filed="option_code", FiledCN = "期权合约代码", IsReport = true)]
		public String OptionCode { 
			get
			{
				return this.option_code; 
			}
			set
			{
				this.option_code = value; 
				this.RaisePropertyChanged(() => OptionCode);
			}
		}
		
		/// <summary>
		/// 期权合约简称
		/// </summary>
		[UFK( Filed="option_name", FiledCN = "期权合约名称", IsReport = true)]
		public String OptionName { 
			get
			{
				return this.option_name; 
			}
			set
			{
				this.option_name = value; 
				this.RaisePropertyChanged(() => OptionName);
			}
		}
		
		/// <summary>
		/// 期权类型
		/// </summary>
		[UFK( Filed="option_type", FiledCN = "期权类型", IsReport = true)]
		public Char OptionType { 
			get
			{
				return this.option_type; 
			}
			set
			{
				// Character zero, the default of Char, is replaced by a space before it is stored.
				// For example, assigning '\0' leaves OptionType as ' ', while any other character
				// such as 'C' is kept unchanged.
				if(value == 0){
					this.option_type = ' '; 
				}else{
					this.option_type = value; 
				}
				this.RaisePropertyChanged(() => OptionType);
			}
		}
		
		/// <summary>
		/// 期权代码状态
		/// </summary>
		[UFK( Filed="optcode_status", FiledCN = "期权代码状态", IsReport = true)]
		public Char OptcoeStatus { 
			get
			{
				return this.optcode_status; 
			}
			set
			{
				// This setter applies the same zero-to-space rule as OptionType, so OptcoeStatus
				// never holds character zero after a set. The property is spelled OptcoeStatus
				// while its UFK Filed value is optcode_status, so any lookup by field name must
				// use the latter.
				if(value == 0){
					this.optcode_status = ' '; 
				}else{
					this.optcode_status = value; 
				}
				this.RaisePropertyChanged(() => OptcoeStatus);
			}
		}
		
		/// <summary>
		/// 期权合约乘数
		/// </summary>
		[UFK( Filed="amount_per_hand", FiledCN = "合约单位", IsReport = true)]
		public int AmountPerHand { 
			get
			{
				return this.amount_per_hand; 
			}
			// AmountPerHand accepts any int, including zero or negative values. Nothing here
			// multiplies it into prices or amounts.
			set
			{
				this.amount_per_hand = value; 
				this.RaisePropertyChanged(() => AmountPerHand);
			}
		}
		
		/// <summary>
		/// 到期日期
		/// </summary>
		[UFK( Filed="end_date", FiledCN = "到期日期", IsReport = true)]
		public int EndDate { 
			get
			{
				return this.end_date; 
			}
			set
			{
				this.end_date = value; 
				this.RaisePropertyChanged(() => EndDate);
			}
		}
		
		/// <summary>
		/// 最新价
		/// </summary>
		[UFK( Filed="opt_last_price", FiledCN = "最新价", IsReport = true)]
		public double OptlastPrice { 
			get
			{
				return this.opt_last_price; 
			}
			set
			{
				this.opt_last_price = value; 
				this.RaisePropertyChanged(() => OptlastPrice);
			}
		}
		
		/// <summary>
		/// 前结算价
		/// </summary>
		[UFK( Filed="pre_square_price", FiledCN = "前结算价", IsReport = true)]
		public double PreSquarePrice { 
			get
			{
				return this.pre_square_price; 
			}
			set
			{
				this.pre_square_price = value; 
				this.RaisePropertyChanged(() => PreSquarePrice);
			}
		}
		
		/// <summary>
		/// 卖1价
		/// </summary>
		[UFK( Filed="opt_sell_price1", FiledCN = "卖一价", IsReport = true)]
		public double OptSellPrice1 { 
			get
			{
				return this.opt_sell_price1; 
			}
			set
			{
				this.opt_sell_price1 = value; 
				this.RaisePropertyChanged(() => OptSellPrice1);
			}
		}
		
		/// <summary>
		/// 卖2价
		/// </summary>
		[UFK( Filed="opt_sell_price2", FiledCN = "卖二价", IsReport = true)]
		public double OptSellPrice2 { 
			get
			{
				return this.opt_sell_price2; 
			}
			set
			{
				this.opt_sell_price2 = value; 
				this.RaisePropertyChanged(() => OptSellPrice2);
			}
		}
		
		/// <summary>
		/// 卖一数量
		/// </summary>
		[UFK( Filed="sell_amount1", FiledCN = "卖一数量", IsReport = true)]
		public double SellAmount1 { 
			get
			{
				return this.sell_amount1; 
			}
			set
			{
				this.sell_amount1 = value; 
				this.RaisePropertyChanged(() => SellAmount1);
			}
		}
		
		/// <summary>
		/// 卖二数量
		/// </summary>
		[UFK( Filed="sell_amount2", FiledCN = "卖二数量", IsReport = true)]
		public double SellAmount2 { 
			get
			{
				return this.sell_amount2; 
			}
			set
			{
				this.sell_amount2 = value; 
				this.RaisePropertyChanged(() => SellAmount2);
			}
		}
		
		/// <summary>
		/// 买一价
		/// </summary>
		[UFK( Filed="opt_buy_price1", FiledCN = "买一价", IsReport = true)]
		public double OptBuyPrice1 { 
			get
			{
				return this.opt_buy_price1; 
			}
			set
			{
				this.opt_buy_price1 = value; 
				this.RaisePropertyChanged(() => OptBuyPrice1);
			}
		}
		
		/// <summary>
		/// 买二价
		/// </summary>
		[UFK( Filed="opt_buy_price2", FiledCN = "买二价", IsReport = true)]
		public double OptBuyPrice2 { 
			get
			{
				return this.opt_buy_price2; 
			}
			set
			{
				this.opt_buy_price2 = value; 
				this.RaisePropertyChanged(() => OptBuyPrice2);
			}
		}
		
		/// <summary>
		/// 买一数量
		/// </summary>
		[UFK( Filed="buy_amount1", FiledCN = "买一数量", IsReport = true)]
		public double BuyAmount1 { 
			get
			{
				return this.buy_amount1; 
			}
			set
			{
				this.buy_amount1 = value; 
				this.RaisePropertyChanged(() => BuyAmount1);
			}
		}
		
		/// <summary>
		/// 买二数量
		/// </summary>
		[UFK( Filed="buy_amount2", FiledCN = "买二数量", IsReport = true)]
		public double BuyAmount2 { 
			get
			{
				return this.buy_amount2; 
			}
			set
			{
				this.buy_amount2 = value; 
				this.RaisePropertyChanged(() => BuyAmount2);
			}
		}
		
		/// <summary>
		/// 上限价
		/// </summary>
		[UFK( Filed="up_price", FiledCN = "上限价", IsReport = true)]
		public double UpPrice { 
			get
			{
				return this.up_price; 
			}
			set
			{
				this.up_price = value; 
				this.RaisePropertyChanged(() => UpPrice);
			}
		}
		
		/// <summary>
		/// 下限价
		/// </summary>
		[UFK( Filed="down_price", FiledCN = "下限价", IsReport = true)]
		public double DownPrice { 
			get
			{
				return this.down_price; 
			}
			set
			{
				this.down_price = value; 
				this.RaisePropertyChanged(() => DownPrice);
			}
		}
		
		/// <summary>
		/// 行权价
		/// </summary>
		[UFK( Filed="exercise_price", FiledCN = "行权价", IsReport = true)]
		public double ExercisePrice { 
			get
			{
				return this.exercise_price; 
			}
			set
			{
				this.exercise_price = value; 
				this.RaisePropertyChanged(() => ExercisePrice);
			}
		}
		#endregion
		
	}
}
