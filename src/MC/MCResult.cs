/*
 * Holds one callback's outcome: the unpacked value, or an error flag with its message.
 */
namespace FENTEMEX.Opt.Domain.MC
{
    /// <summary>
    /// 定义消息回调的返回结果泛型
    /// </summary>
    public class MCResult<T> : IMCResult<T>
    {
        public T Result { get; set; }
        public bool IsError { get; set; }
        public string ErrorMsg { get; set; }
    }
}
