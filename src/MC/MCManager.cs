/*
 * Manages topic subscriptions on one named message subscriber and routes each published packet to
 * the handles registered for its topic. Every SubscribeTopic overload validates its arguments,
 * turns the optional filter arrays into a subscribe parameter, and ends in Subscribe. Subscribe
 * makes the remote subscription the first time a topic is seen; otherwise it appends a handle with
 * the next order number. Topics are kept in a concurrent dictionary keyed by subscribe id, and
 * each topic's handle list is locked whenever it is read or changed. Unsubscribing removes one
 * handle by order number or the whole topic, and the remote subscription is cancelled once the
 * topic leaves the dictionary.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core;
namespace FENTEMEX.Opt.Domain.MC
{
    /// <summary>
    /// 消息总线管理实现
    /// </summary>
    public class MCManager : IMCManager
    {
        /// <summary>
        /// 2.0订阅者
        /// </summary>
        IMC2Subscriber Subscriber;
        /// <summary>
        /// 主题字典,线程安全
        /// </summary>
        ConcurrentDictionary<int, MCTopic> dictionary;
        /// <summary>
        /// 订阅者名称
        /// </summary>
        public string SubscriberName { get; private set; }

        /// <summary>
        /// 构造函数
        /// subscriberName必须在公共格式库的文件中进行过配置
        /// </summary>
        /// <param name="subscriberName"></param>
        public MCManager(string subscriberName)
        {
            // The publish handler is attached here, so every packet delivered to this subscriber
            // passes through Subscriber_OnPublished.
            SubscriberName = subscriberName;
            //初始化字典
            dictionary = new ConcurrentDictionary<int, MCTopic>();
            //获取订阅者
            Subscriber = UcfContext.GetSubscriber(subscriberName, 30000);
            //订阅成功回调
            Subscriber.OnPublished += Subscriber_OnPublished;
        }



        /// <summary>
        /// 接收到订阅的消息后进行方法的回调
        /// </summary>
        /// <param name="subscribeID"></param>
        /// <param name="data"></param>
        /// <param name="appendData"></param>
        void Subscriber_OnPublished(int subscribeID, byte[] data, SubscribeRecvData appendData)
        {
            // Packets that are null or at most 20 bytes long are dropped before any topic lookup.
            if (data == null || data.Length <= 20) return;

            // The topic is read once, and its handle list is walked under the lock that subscribing
            // and unsubscribing take on it.
            MCTopic topic;
            // An id with no topic, such as one already removed by an unsubscribe, is ignored. Each
            // handle is given its own T2UnPacker over the same bytes, so no handle shares
            // another's read position.
            if (dictionary.TryGetValue(subscribeID, out topic))
            {
                //遍历找出所有的方法集合
                lock (topic.MCHandles)
                    topic.MCHandles.ForEach(i => i.Run(new T2UnPacker(data)));
            }

        }


        #region 所有消息统一处理委托


        /// <summary>
        /// 所有消息统一处理委托
        /// </summary>
        /// <param name="topicName"></param>
        /// <param name="allUnPacker"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public int SubscribeTopic(string topicName, Action<IT2UnPacker> allUnPacker, uint timeOut = 3000)
        {
            // Null filter arrays mean the topic is subscribed without filters.
            return this.SubscribeTopic(topicName, null, null, allUnPacker, timeOut);
        }

        /// <summary>
        /// 所有消息统一处理委托
        /// </summary>
        /// <param name="topicName"></param>
        /// <param name="filterFields"></param>
        /// <param name="filterValues"></param>
        /// <param name="allUnPacker"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public int SubscribeTopic(string topicName, string[] filterFields, string[] filterValues, Action<IT2UnPacker> allUnPacker, uint timeOut = 3000)
        {
            IMC2SubscribeParameter iMC2SubscribeParameter = new MC2SubscribeParameter()
            {
                TopicName = topicName
            };
            // Filters apply only when both arrays are given; if just one is null, both are
            // ignored. Pairs are matched by index, so fields {"a","b"} with values {"1"} throws.
            if (filterFields != null && filterValues != null)
            {
                if (filterFields.Length != filterValues.Length)
                {
                    throw new Exception("过滤字段与值数量不匹配！");
                }
                for (int i = 0; i < filterFields.Length; i++)
                {
                    iMC2SubscribeParameter.SetFilter(filterFields[i], filterValues[i]);
                }
            }

            return this.SubscribeTopic(iMC2SubscribeParameter, allUnPacker, timeOut);
        }


        /// <summary>
        /// 所有消息统一处理委托
        /// </summary>
        /// <param name="iMC2SubscribeParameter"></param>
        /// <param name="allUnPacker"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public int SubscribeTopic(IMC2SubscribeParameter iMC2SubscribeParameter, Action<IT2UnPacker> allUnPacker, uint timeOut = 3000)
        {
            if (iMC2SubscribeParameter == null) throw new ArgumentException("订阅参数不能为null", "iMC2SubscribeParameter");
            if (string.IsNullOrWhiteSpace(iMC2SubscribeParameter.TopicName)) throw new ArgumentException("主题名不能为null、空字符串、空格", "TopicName");
            if (allUnPacker == null) throw new ArgumentException("整包自解委托不能为null", "allUnPacker");
            // object satisfies the new() constraint. The handle has only AllUnPackerAction set, so
            // it passes each packet to the base run path instead of unpacking a typed result.
            return Subscribe<object>(iMC2SubscribeParameter, timeOut, allUnPacker);
        }
        #endregion

        #region 直接返回泛型且自解包
        /// <summary>
        /// 直接返回泛型且自解包
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="topicName"></param>
        /// <param name="mcCallBack"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public int SubscribeTopic<TResult>(string topicName, Action<IMCResult<TResult>> mcCallBack, uint timeOut = 3000) where TResult : new()
        {
            // Same as the filtered overload with no filters. The handle unpacks automatically from
            // MCElementAttribute properties.
            return this.SubscribeTopic<TResult>(topicName, null, null, mcCallBack, timeOut);
        }

        /// <summary>
        /// 直接返回泛型且自解包
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="topicName"></param>
        /// <param name="filterFields"></param>
        /// <param name="filterValues"></param>
        /// <param name="mcCallBack"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public int SubscribeTopic<TResult>(string topicName, string[] filterFields, string[] filterValues, Action<IMCResult<TResult>> mcCallBack, uint timeOut = 3000) where TResult : new()
        {
            IMC2SubscribeParameter iMC2SubscribeParameter = new MC2SubscribeParameter()
            {
                TopicName = topicName
            };
            // Same pairing rule as the raw overload: both arrays or neither, and equal lengths.
            if (filterFields != null && filterValues != null)
            {
                  if (filterFields.Length != filterValues.Length)
                {
                    throw new Exception("过滤字段与值数量不匹配！");
                }
                for (int i = 0; i < filterFields.Length; i++)
                {
                    iMC2SubscribeParameter.SetFilter(filterFields[i], filterValues[i]);
                }
            }
            return this.SubscribeTopic<TResult>(iMC2SubscribeParameter, mcCallBack, timeOut);
        }

        /// <summary>
        /// 直接返回泛型且自解包
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="iMC2SubscribeParameter"></param>
        /// <param name="mcCallBack"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public int SubscribeTopic<TResult>(IMC2SubscribeParameter iMC2SubscribeParameter, Action<IMCResult<TResult>> mcCallBack, uint timeOut = 3000) where TResult : new()
        {
            if (iMC2SubscribeParameter == null) throw new ArgumentException("订阅参数不能为null", "iMC2SubscribeParameter");
            if (string.IsNullOrWhiteSpace(iMC2SubscribeParameter.TopicName)) throw new ArgumentException("主题名不能为null、空字符串、空格", "TopicName");
            if (mcCallBack == null) throw new ArgumentException("消息回调委托不能为null", "mcCallBack");

            // No raw delegate and no custom unpacker are passed, so the handle fills TResult by
            // attribute-driven reflection.
            return Subscribe(iMC2SubscribeParameter, timeOut, null, mcCallBack);
        }
        #endregion

        #region 直接返回泛型且自定义解包
        /// <summary>
        /// 直接返回泛型且自定义解包
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="topicName"></param>
        /// <param name="mcCallBack"></param>
        /// <param name="unPackerFunc"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public int SubscribeTopic<TResult>(string topicName, Action<IMCResult<TResult>> mcCallBack, Func<IT2UnPacker, object> unPackerFunc, uint timeOut = 3000) where TResult : new()
        {
            // Like the automatic overload, but unpackerFunc builds each object instead of
            // reflection; for a collection TResult it is called once per row.
            return this.SubscribeTopic<TResult>(topicName, null, null, mcCallBack, unPackerFunc, timeOut);
        }

        /// <summary>
        /// 直接返回泛型且自定义解包
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="topicName"></param>
        /// <param name="filterFields"></param>
        /// <param name="filterValues"></param>
        /// <param name="mcCallBack"></param>
        /// <param name="unPackerFunc"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public int SubscribeTopic<TResult>(string topicName, string[] filterFields, string[] filterValues, Action<IMCResult<TResult>> mcCallBack, Func<IT2UnPacker, object> unPackerFunc, uint timeOut = 3000) where TResult : new()
        {
            IMC2SubscribeParameter iMC2SubscribeParameter = new MC2SubscribeParameter()
            {
                TopicName = topicName
            };
            if (filterFields != null && filterValues != null)
            {
                if (filterFields.Length != filterValues.Length)
                {
                    throw new Exception("过滤字段与值数量不匹配！");
                }
                for (int i = 0; i < filterFields.Length; i++)
                {
                    iMC2SubscribeParameter.SetFilter(filterFields[i], filterValues[i]);
                }
            }

            // Filter handling matches the other overloads before this delegates.
            return this.SubscribeTopic<TResult>(iMC2SubscribeParameter, mcCallBack, unPackerFunc, timeOut);
        }

        public int SubscribeTopic<TResult>(IMC2SubscribeParameter iMC2SubscribeParameter, Action<IMCResult<TResult>> mcCallBack, Func<IT2UnPacker, object> unPackerFunc, uint timeOut = 3000) where TResult : new()
        {
            if (iMC2SubscribeParameter == null) throw new ArgumentException("订阅参数不能为null", "iMC2SubscribeParameter");
            if (string.IsNullOrWhiteSpace(iMC2SubscribeParameter.TopicName)) throw new ArgumentException("主题名不能为null、空字符串、空格", "TopicName");
            if (mcCallBack == null) throw new ArgumentException("消息回调委托不能为null", "mcCallBack");

            // A null unpackerFunc is not rejected here; it simply falls back to automatic
            // unpacking.
            return Subscribe(iMC2SubscribeParameter, timeOut, null, mcCallBack, unPackerFunc);
        }

        #endregion

        /// <summary>
        /// 取消订阅根据主题和订单号
        /// </summary>
        /// <param name="topicName"></param>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public bool UnSubscribeTopic(string topicName, int orderNo)
        {
            // The subscriber must report the topic as subscribed. Topics are keyed by subscribe
            // id, so the one for this name is found by scanning a copy of the dictionary's values.
            // Returns false when either the topic or the order number is not found.
            if (Subscriber.HasSubscribed(topicName))
            {
                var topicList = dictionary.Values.ToList();
                var topic = topicList.FirstOrDefault(i => i.TopicName.Equals(topicName));
                if (topic != null)
                lock (topic.MCHandles)
                {
                    var handle = topic.MCHandles.FirstOrDefault(i => i.OrderNo == orderNo);
                    if (handle != null)
                    {
                        // The handle list is changed under its lock, so a publish event never walks
                        // it mid-change.
                        topic.MCHandles.Remove(handle);
                        // Once the last handle is gone, the topic leaves the dictionary, so later
                        // packets for its id are ignored in Subscriber_OnPublished.
                        if (topic.MCHandles.Count == 0)
                        {
                            // The remote subscription is cancelled only when the last handle for
                            // the topic is removed, and only by the call that removed the topic.
                            if (dictionary.TryRemove(topic.SubscribeId, out topic))
                                Subscriber.CancelSubscribe(topic.SubscribeId);
                        }
                        // True whenever a handle was removed, whether or not the topic was removed
                        // with it.
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 从订阅者中去掉该消息处理
        /// </summary>
        /// <param name="topicName"></param>
        /// <returns></returns>
        public bool UnSubscribeTopic(string topicName)
        {
            // The topic is found the same way as in the overload above.
            if (Subscriber.HasSubscribed(topicName))
            {
                var topicList = dictionary.Values.ToList();
                var topic = topicList.FirstOrDefault(i => i.TopicName.Equals(topicName));
                if (topic != null)
                {
                    // Removes every handle on the topic at once; the subscription is cancelled by
                    // the call that removed the topic, whose SubscribeId TryRemove writes back.
                    if (dictionary.TryRemove(topic.SubscribeId, out topic))
                        Subscriber.CancelSubscribe(topic.SubscribeId);
                    // True means the topic was found, even if another call removed it from the
                    // dictionary first.
                    return true;
                }
            }
            // False when the subscriber does not report the topic or no stored topic has that
            // name.
            return false;
        }


        /// <summary>
        /// 消息订阅统一处理
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="iMC2SubscribeParameter"></param>
        /// <param name="timeOut"></param>
        /// <param name="allUnPacker"></param>
        /// <param name="mcCallBack"></param>
        /// <param name="unPackerFunc"></param>
        /// <returns></returns>
        int Subscribe<TResult>(IMC2SubscribeParameter iMC2SubscribeParameter, uint timeOut, Action<IT2UnPacker> allUnPacker = null, Action<IMCResult<TResult>> mcCallBack = null, Func<IT2UnPacker, object> unPackerFunc = null) where TResult : new()
        {

            // Checked again here because every overload ends in this method; a failure here throws
            // HsufException rather than ArgumentException.
            if (iMC2SubscribeParameter == null || string.IsNullOrWhiteSpace(iMC2SubscribeParameter.TopicName))
                throw new HsufException("主题参数不能为空！");

            // One handle holds whichever delegates the caller passed. The others stay null, and
            // they decide which path the handle's AsyncRun takes.
            MCHandle<TResult> mchandle = new MCHandle<TResult>() { AllUnPackerAction = allUnPacker, MCCallBack = mcCallBack, UnPackerFunc = unPackerFunc };

            //判断当前主题是否订阅过了
            if (Subscriber.HasSubscribed(iMC2SubscribeParameter.TopicName))
            {
                var topicList = dictionary.Values.ToList();
                var topic = topicList.FirstOrDefault(i => i.TopicName.Equals(iMC2SubscribeParameter.TopicName));
                // This is the same lock that Subscriber_OnPublished and UnSubscribeTopic take, so
                // a packet is never dispatched while the list is being changed.
                if (topic != null)
                lock (topic.MCHandles)
                {
                    #region 重复订阅判断

                    // Duplicates are judged by delegate equality: registering the same method on
                    // the same target twice for one topic throws.
                    if (allUnPacker != null)
                    {
                        if (topic.MCHandles.Where(i => i.AllUnPackerAction != null && i.AllUnPackerAction == allUnPacker).Count() > 0)
                        {
                            throw new Exception("已经订阅过了");
                        }
                    }
                    else if (mcCallBack != null)
                    {
                        // Handles of another TResult fail the cast and cannot match. A callback
                        // already registered is rejected even when a different unpackerFunc is
                        // passed.
                        if (topic.MCHandles.Where(i =>
                        {
                            var typedHandle = i as MCHandle<TResult>;
                            if (typedHandle != null)
                            {
                                return typedHandle.MCCallBack != null && typedHandle.MCCallBack == mcCallBack;
                            }

                            return false;
                        }).Count() > 0)
                        {
                            throw new Exception("已经订阅过了");
                        }

                    }

                    #endregion

                    // Order numbers grow from the highest one in use. For example, with handles 1
                    // and 3 left after removing 2, the new handle gets 4, so a number is not
                    // reused while a higher one remains.
                    mchandle.OrderNo = topic.MCHandles.Max(o => o.OrderNo) + 1;
                    topic.MCHandles.Add(mchandle);
                }
            }
            else
            {
                //订阅主题
                int subscribeId = Subscriber.Subscribe(iMC2SubscribeParameter, timeOut);
                // The remote subscription is made first, and its returned id is the key
                // Subscriber_OnPublished looks up.
                var newTopic = new MCTopic()
                {
                    SubscribeId = subscribeId,
                    TopicName = iMC2SubscribeParameter.TopicName
                };

                // The first handle of a new topic is always number 1.
                mchandle.OrderNo = 1;
                newTopic.MCHandles.Add(mchandle);

                // The topic is visible to publish events only after its first handle is in the
                // list.
                dictionary.TryAdd(subscribeId, newTopic);

            }

            // The returned number is the orderNo to pass to UnSubscribeTopic(topicName, orderNo)
            // to remove just this handle.
            return mchandle.OrderNo;
        }

    }
}
