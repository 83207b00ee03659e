/*
 * Stores a pair of strings through plain get/set properties with no checks; both stay null until a
 * caller assigns them.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	public class F684721_Pub
	{
		private string _indexId;

		private string _indexName;

		public string IndexId
		{
			get
			{
				return this._indexId;
			}
			set
			{
				this._indexId = value;
			}
		}

		public string IndexName
		{
			get
			{
				return this._indexName;
			}
			set
			{
				this._indexName = value;
			}
		}

		public F684721_Pub()
		{
		}
	}
}
