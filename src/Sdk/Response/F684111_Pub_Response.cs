/*
 * Response for function 684111 that collects records into an observable list. Parser(IT2UnPacker)
 * reads the unpacker's named fields into one new record and appends it. Parser(object) appends a
 * record that was already built, by casting it.
 */
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
	public class F684111_Pub_Response : HSUF.Wpf.Core.Sdk.IResponse
	{
		public System.Collections.ObjectModel.ObservableCollection<FENTEMEX.Opt.Domain.Sdk.Model.F684111_Pub> F684111_Pub_List{get;set;}

		public F684111_Pub_Response()
		{
			// The list is created here so both Parser overloads can append without a null check.
			this.F684111_Pub_List = new System.Collections.ObjectModel.ObservableCollection<FENTEMEX.Opt.Domain.Sdk.Model.F684111_Pub>();
		}

		public void Parser(IT2UnPacker unpacker)
		{
			// Each call builds exactly one record from the unpacker's current field values and
			// adds it after any earlier ones.
			FENTEMEX.Opt.Domain.Sdk.Model.F684111_Pub result = new FENTEMEX.Opt.Domain.Sdk.Model.F684111_Pub();

					result.IndicatorNo = unpacker.GetInt("indicator_no");
					result.IndicatorName = unpacker.GetStr("indicator_name");
					result.EnBranchNo = unpacker.GetStr("en_branch_no");
					result.IndicatorFactor1 = unpacker.GetChar("indicator_factor1");
					result.OptArithmeticOperator = unpacker.GetChar("opt_arithmetic_operator");
					result.IndicatorFactor2 = unpacker.GetChar("indicator_factor2");
					result.OptRelationOperator = unpacker.GetStr("opt_relation_operator");
					result.IndicatorThreshold = unpacker.GetDouble("indicator_threshold");
					result.FormulaContent = unpacker.GetStr("formula_content");

			this.F684111_Pub_List.Add(result);
		}

		public void Parser(object info)
		{
			// The cast throws InvalidCastException if info is not an F684111_Pub, and a null info
			// is added as a null entry.
			this.F684111_Pub_List.Add((FENTEMEX.Opt.Domain.Sdk.Model.F684111_Pub)info);
		}

	}

}
