namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 生成实体指标：由使用IndexManage的界面提供
    /// </summary>
    public interface IUfkIndexGenerate
    {
        /// <summary>
        /// 按指标ID生成指标，args为营业部条件与导入的配置列表；没有该指标时返回null
        /// </summary>
        IRiskIndex GetUfkIndex(int riskIndexId, object[] args);
    }
}
