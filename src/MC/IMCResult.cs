/*
 * Result of a topic callback; ClientMarginIndex checks IsError before it reads Result.
 */
namespace FENTEMEX.Opt.Domain.MC
{
    /// <summary>
    /// 消息回调的返回结果
    /// </summary>
    public interface IMCResult<T>
    {
        T Result { get; set; }
        bool IsError { get; set; }
        string ErrorMsg { get; set; }
    }
}
