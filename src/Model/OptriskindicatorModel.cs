/*
 * Holds one risk-indicator definition as a bindable model. It covers an indicator number and name,
 * an allowed-branch string, two factor characters joined by an arithmetic operator character, a
 * relation operator string, a threshold, a formula text and an ActionType value. Each setter
 * stores its value and then calls RaisePropertyChanged, and each property carries a UFK attribute
 * with a field name, a Chinese caption and IsReport set to true. Nothing here evaluates the
 * formula or checks that the operators or factors are valid.
 */
using System;
using HSUCF.WPF.Core;

namespace FENTEMEX.Opt.Domain.Model{
	
	
	/// <summary>
	/// 期权风险指标
	/// </summary>
	public class OptriskindicatorModel : ObservableObject
	{
	
		#region 字段
	
	
		/// <summary>
		/// IndicatorNo has no initializer and starts at 0. The string fields start as "" and the
		/// Char fields as a space, so a new instance never returns null from its String properties.
		/// </summary>
		private int indicator_no;
		private string indicator_name = "";
		private string en_branch_no = "";
		/// <summary>
		/// The factor and operator setters store character zero as given, unlike the Char setters
		/// in OptionCodeInfo, so these fields read ' ' only until their first assignment.
		/// </summary>
		private Char indicator_factor1 = ' ';
		private Char opt_arithmetic_operator = ' ';
		private Char indicator_factor2 = ' ';
		/// <summary>
		/// The relation operator is a string while the arithmetic operator is a single Char. A
		/// relation spelled with more than one character fits here, but an arithmetic operator
		/// cannot.
		/// </summary>
		private string opt_relation_operator = "";
		/// <summary>
		/// The threshold is stored as any double, including negative values or zero.
		/// </summary>
		private double indicator_threshold;
		private string formula_content = "";
		/// <summary>
		/// ac_type has no initializer, so it starts as the ActionType value whose underlying number
		/// is 0.
		/// </summary>
		private ActionType ac_type;
		#endregion
		
		#region 属性
			
			
		/// <summary>
		/// 指标编号
		/// </summary>
		[UFK( Filed="indicator_no", FiledCN = "指标编号", IsReport = true)]
		public int IndicatorNo { 
			get
			{
				return this.indicator_no; 
			}
			set
			{
				this.indicator_no = value; 
				this.RaisePropertyChanged(() => IndicatorNo);
			}
		}
		
		/// <summary>
		/// 指标名称
		/// </summary>
		[UFK( Filed="indicator_name", FiledCN = "指标名称", IsReport = true)]
		public String IndicatorName { 
			get
			{
				return this.indicator_name; 
			}
			set
			{
				this.indicator_name = value; 
				this.RaisePropertyChanged(() => IndicatorName);
			}
		}
		
		/// <summary>
		/// 允许营业部
		/// </summary>
		[UFK( Filed="en_branch_no", FiledCN = "允许营业部", IsReport = true)]
		public String EnBranchNo { 
			get
			{
				return this.en_branch_no; 
			}
			set
			{
				this.en_branch_no = value; 
				this.RaisePropertyChanged(() => EnBranchNo);
			}
		}
		
		/// <summary>
		/// 指标因子1
		/// </summary>
		[UFK( Filed="indicator_factor1", FiledCN = "指标因子1", IsReport = true)]
		public Char IndicatorFactor1 { 
			get
			{
				return this.indicator_factor1; 
			}
			set
			{
				this.indicator_factor1 = value; 
				this.RaisePropertyChanged(() => IndicatorFactor1);
			}
		}
		
		/// <summary>
		/// 期权算术运算符
		/// </summary>
		[UFK( Filed="opt_arithmetic_operator", FiledCN = "期权算术运算符", IsReport = true)]
		public Char OptArithmeticOperator { 
			get
			{
				return this.opt_arithmetic_operator; 
			}
			set
			{
				this.opt_arithmetic_operator = value; 
				this.RaisePropertyChanged(() => OptArithmeticOperator);
			}
		}
		
		/// <summary>
		/// 指标因子2
		/// </summary>
		[UFK( Filed="indicator_factor2", FiledCN = "指标因子2", IsReport = true)]
		public Char IndicatorFactor2 { 
			get
			{
				return this.indicator_factor2; 
			}
			set
			{
				this.indicator_factor2 = value; 
				this.RaisePropertyChanged(() => IndicatorFactor2);
			}
		}
		
		/// <summary>
		/// 期权关系运算符
		/// </summary>
		[UFK( Filed="opt_relation_operator", FiledCN = "期权关系运算符", IsReport = true)]
		public String OptRelationOperator { 
			get
			{
				return this.opt_relation_operator; 
			}
			set
			{
				this.opt_relation_operator = value; 
				this.RaisePropertyChanged(() => OptRelationOperator);
			}
		}
		
		/// <summary>
		/// 指标阈值
		/// </summary>
		[UFK( Filed="indicator_threshold", FiledCN = "指标阈值", IsReport = true)]
		public double IndicatorThreshold { 
			get
			{
				return this.indicator_threshold; 
			}
			set
			{
				this.indicator_threshold = value; 
				this.RaisePropertyChanged(() => IndicatorThreshold);
			}
		}
		
		/// <summary>
		/// 指标公式说明
		/// </summary>
		[UFK( Filed="formula_content", FiledCN = "指标公式说明", IsReport = true)]
		public String FormulaContent { 
			get
			{
				return this.formula_content; 
			}
			set
			{
				this.formula_content = value; 
				this.RaisePropertyChanged(() => FormulaContent);
			}
		}
		
		/// <summary>
		/// 操作类型
		/// </summary>
		[UFK( Filed="ac_type", FiledCN = "操作类型", IsReport = true)]
		public ActionType AcType { 
			get
			{
				return this.ac_type; 
			}
			set
			{
				// Like every setter here, this one assigns first and then notifies, and it does so
				// even when the same ActionType is set again.
				this.ac_type = value; 
				this.RaisePropertyChanged(() => AcType);
			}
		}
		#endregion
		
	}
}
