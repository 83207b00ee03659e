/*
 * Base class for risk indicators that subscribe to a message-center topic and show display columns
 * built from the result type. Subclasses supply the topic, subscribe parameter, handler, unpacker
 * and mouse handlers. RegisterSubscriber passes these to CommContext.MCManager.SubscribeTopic and
 * keeps the returned number in OrderNo. DeRegisterSubscriber sends that number back with
 * TopiceName, so registering must come first. Until then OrderNo is zero.
 */
#region using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using HSUCF.Communication;
using HSUF.Framework.Core.Plugin;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.MC;

#endregion

namespace FENTEMEX.Opt.Domain.Index {
    public abstract class AbstractRiskIndex<TResult> : UfcViewModel, IRiskIndex where TResult : new() {
        #region Fields

        /// <summary>
        /// Filled on the first read of DefaultColumns; later reads return the same collection
        /// instead of rebuilding it.
        /// </summary>
        private ObservableCollection<CustomColumn> _defaultColumns;

        #endregion

        #region Properties

        /// <summary>
        /// 风险指标ID
        /// </summary>
        public abstract Int32 RiskIndexId { get; }

        /// <summary>
        /// 主题名称
        /// </summary>
        public abstract String TopiceName { get; }

        /// <summary>
        /// 订阅参数
        /// </summary>
        public abstract MC2SubscribeParameter SubscribeParameter { get; }

        /// <summary>
        /// 处理函数
        /// </summary>
        public abstract Action<IMCResult<TResult>> Handler { get; }

        /// <summary>
        /// 解包函数
        /// </summary>
        public abstract Func<IT2UnPacker, Object> UnPackerAction { get; }

        /// <summary>
        /// 双击事件
        /// </summary>
        public abstract MouseButtonEventHandler DoubleClick { get; }

        /// <summary>
        /// 右键事件
        /// </summary>
        public abstract MouseButtonEventHandler RightButtonDown { get; }

        #endregion

        #region Constructors

        public AbstractRiskIndex() {
            this.MultiMonitors = new List<MultiMonitor>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// 多表头
        /// </summary>
        public List<MultiMonitor> MultiMonitors { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public Int32 OrderNo { get; private set; }

        /// <summary>
        /// 默认列
        /// </summary>
        public ObservableCollection<CustomColumn> DefaultColumns {
            get {
                // A null result from GetModelToColumns is not cached, so the build is tried again
                // on the next read.
                if (this._defaultColumns == null) {
                    this._defaultColumns = GetDefaultColumns();
                }
                return _defaultColumns;
            }
        }

        /// <summary>
        /// 获取模型列集
        /// </summary>
        /// <returns>列集</returns>
        private ObservableCollection<CustomColumn> GetDefaultColumns() {
            Type type = typeof (TResult);
            // For a collection result such as List<Position>, columns come from Position, its
            // first generic argument; for any other TResult they come from TResult itself.
            return Utility.GetModelToColumns(typeof (System.Collections.IEnumerable).IsAssignableFrom(type)
                ? type.GenericTypeArguments[0]
                : type);
        }

        public string RiskIndexName { get; set; }

        /// <summary>
        /// 注册订阅者
        /// </summary>
        public void RegisterSubscriber() {
            // The checks run before subscribing, so a missing piece throws without registering
            // anything and leaves OrderNo unchanged.
            if (this.SubscribeParameter == null)
                throw new NotImplementedException("指标订阅参数为空");
            if (this.Handler == null)
                throw new NotImplementedException("指标回调函数未实现");
            if (this.UnPackerAction == null)
                throw new NotImplementedException("指标手动解包未实现");
            // Each call overwrites OrderNo, so only the latest subscription can later be removed
            // through DeRegisterSubscriber.
            this.OrderNo = CommContext.MCManager.SubscribeTopic<TResult>(this.SubscribeParameter, this.Handler,
                this.UnPackerAction, 3000u);
        }

        /// <summary>
        /// 撤销订阅者
        /// </summary>
        public void DeRegisterSubscriber() {
            // Unsubscribes by topic name plus the number stored by RegisterSubscriber;
            // SubscribeParameter is not used here.
            CommContext.MCManager.UnSubscribeTopic(this.TopiceName, this.OrderNo);
        }

        #endregion
    }
}
