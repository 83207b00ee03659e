
/*
 * Declares an internal class with no members and an empty constructor, so its instances hold no
 * data.
 */
namespace FENTEMEX.Opt.Domain.Model
{
    class UfkIndexViewInfoModel 
    {
        public UfkIndexViewInfoModel() { 
        
        
        }
    }
}
