/*
 * Holds one topic subscription: its number, topic name and handler list. The constructor creates
 * the list empty and its setter is private, so callers add handlers to the same instance.
 */
#region using

using System.Collections.Generic;

#endregion

namespace FENTEMEX.Opt.Domain.MC {
    public class MCTopic {
        #region Properties

        /// <summary>
        /// 订阅编号
        /// </summary>
        public int SubscribeId { get; set; }

        /// <summary>
        /// 主题名称
        /// </summary>
        public string TopicName { get; set; }

        /// <summary>
        /// 处理函数集
        /// </summary>
        public List<MCHandle> MCHandles { get; private set; }

        #endregion

        #region Constructors

        public MCTopic() {
            this.MCHandles = new List<MCHandle>();
        }

        #endregion
    }
}
