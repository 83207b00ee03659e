using FENTEMEX.Opt.Domain.Model.IModel;
using FENTEMEX.Opt.Domain.Model.IModel.ISel;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// Empty placeholder. It holds no state and its constructor does nothing.
    /// </summary>
    class UfkIndexViewInfoModel 
    {
        public UfkIndexViewInfoModel() { 
        
        
        }
    }
}
