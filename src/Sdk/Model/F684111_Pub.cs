namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// 技术指标管理实体（公共实体）
    /// </summary>
    public class F684111_Pub
    {
        /// <summary>
        /// 指标序号
        /// </summary>
        private int _indicatorNo;
        /// <summary>
        /// 指标名称
        /// </summary>
        private string _indicatorName;
        /// <summary>
        /// 二级分支行代码
        /// </summary>
        private string _enBranchNo;
        /// <summary>
        /// 指标项1
        /// </summary>
        private char _indicatorFactor1;
        /// <summary>
        /// 算术运算符
        /// </summary>
        private char _optArithmeticOperator;
        /// <summary>
        /// 指标项2
        /// </summary>
        private char _indicatorFactor2;
        /// <summary>
        /// 关系运算符
        /// </summary>
        private string _optRelationOperator;
        /// <summary>
        /// 指标阈值
        /// </summary>
        private double _indicatorThreshold;
        /// <summary>
        /// 公式内容
        /// </summary>
        private string formulaContent;
        /// <summary>
        /// 指标序号
        /// </summary>
        public int IndicatorNo
        {
            get { return this._indicatorNo; }
            set { this._indicatorNo = value; }
        }
        /// <summary>
        /// 指标名称
        /// </summary>
        public string IndicatorName
        {
            get { return this._indicatorName; }
            set { this._indicatorName = value; }
        }
        /// <summary>
        /// 二级分支行代码
        /// </summary>
        public string EnBranchNo
        {
            get { return this._enBranchNo; }
            set { this._enBranchNo = value; }
        }
        /// <summary>
        /// 指标项1
        /// </summary>
        public char IndicatorFactor1
        {
            // Each factor holds a single character, and an unset one stays '\0'; the setter
            // accepts any character without checking it.
            get { return this._indicatorFactor1; }
            set { this._indicatorFactor1 = value; }
        }
        /// <summary>
        /// 算术运算符
        /// </summary>
        public char OptArithmeticOperator
        {
            // The arithmetic operator is also a single character and defaults to '\0'; nothing
            // here restricts which characters count as operators.
            get { return this._optArithmeticOperator; }
            set { this._optArithmeticOperator = value; }
        }
        /// <summary>
        /// 指标项2
        /// </summary>
        public char IndicatorFactor2
        {
            get { return this._indicatorFactor2; }
            set { this._indicatorFactor2 = value; }
        }
        /// <summary>
        /// 关系运算符
        /// </summary>
        public string OptRelationOperator
        {
            // Unlike the arithmetic operator, the relational operator is a string, so it is null
            // until set and may hold more than one character.
            get { return this._optRelationOperator; }
            set { this._optRelationOperator = value; }
        }
        /// <summary>
        /// 指标阈值
        /// </summary>
        public double IndicatorThreshold
        {
            // The threshold defaults to 0 and any double is stored as given, including NaN or
            // infinities.
            get { return this._indicatorThreshold; }
            set { this._indicatorThreshold = value; }
        }
        /// <summary>
        /// 公式内容
        /// </summary>
        public string FormulaContent
        {
            // The formula text is stored separately and is never rebuilt from the factors,
            // operators or threshold, so it can disagree with them.
            get { return this.formulaContent; }
            set { this.formulaContent = value; }
        }
    }
}
