/*
 * Declares calls to subscribe to and unsubscribe from message-centre topics. Each kind of callback
 * can be given in three forms: by topic name, by topic name with filter field and value arrays, or
 * by a parameter object. The callback takes either each raw unpacker or a typed IMCResult, and the
 * typed forms may also take a function from an unpacker to an object. Every subscribe returns an
 * int and takes a timeout that defaults to 3000; UnSubscribeTopic takes a topic and, in one
 * overload, an orderNo.
 */
using System;
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.MC
{
    /// <summary>
    /// 消息总线管理
    /// </summary>
    public interface IMCManager
    {
        string SubscriberName { get; }

        int SubscribeTopic(string topicName, Action<IT2UnPacker> allUnPacker, uint timeOut = 3000);
        int SubscribeTopic(string topicName, string[] filterFields, string[] filterValues, Action<IT2UnPacker> allUnPacker, uint timeOut = 3000);
        int SubscribeTopic(IMC2SubscribeParameter iMC2SubscribeParameter, Action<IT2UnPacker> allUnPacker, uint timeOut = 3000);

        int SubscribeTopic<TResult>(string topicName, Action<IMCResult<TResult>> mcCallBack, uint timeOut = 3000) where TResult : new();
        int SubscribeTopic<TResult>(string topicName, string[] filterFields, string[] filterValues, Action<IMCResult<TResult>> mcCallBack, uint timeOut = 3000) where TResult : new();
        int SubscribeTopic<TResult>(IMC2SubscribeParameter iMC2SubscribeParameter, Action<IMCResult<TResult>> mcCallBack, uint timeOut = 3000) where TResult : new();

        int SubscribeTopic<TResult>(string topicName, Action<IMCResult<TResult>> mcCallBack, Func<IT2UnPacker, object> unPackerFunc, uint timeOut = 3000) where TResult : new();
        int SubscribeTopic<TResult>(string topicName, string[] filterFields, string[] filterValues, Action<IMCResult<TResult>> mcCallBack, Func<IT2UnPacker, object> unPackerFunc, uint timeOut = 3000) where TResult : new();
        int SubscribeTopic<TResult>(IMC2SubscribeParameter iMC2SubscribeParameter, Action<IMCResult<TResult>> mcCallBack, Func<IT2UnPacker, object> unPackerFunc, uint timeOut = 3000) where TResult : new();

        bool UnSubscribeTopic(string topicName, int orderNo);
        bool UnSubscribeTopic(string topicName);
    }
}
