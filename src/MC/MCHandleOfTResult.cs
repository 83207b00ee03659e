/*
 * Turns a received packet into a typed result for one subscriber callback. AsyncRun hands raw
 * subscriptions to the base class; otherwise it unpacks on a thread-pool task and posts the
 * resulting MCResult to MCCallBack through SynchronizationContext. Unpacking uses the custom
 * UnPackerFunc when one is set, or else fills properties marked with MCElementAttribute by
 * reflection. A TResult that implements IEnumerable is read row by row into a collection; any
 * other TResult is read from the current row only. Unpacking errors are caught and reported in the
 * result instead of being thrown.
 */
using HSUCF.Communication;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace FENTEMEX.Opt.Domain.MC
{

    /// <summary>
    /// 泛型实现，适用于大部分单包结果
    /// 此类的功能就是为了方便处理一个包中返回若干个单对象的消息
    /// 但如果一个包只返回一个单对象，也可以用此类来实现
    /// </summary>
    /// <typeparam name="TResult"></typeparam>
    public class MCHandle<TResult> : MCHandle where TResult : new()
    {

        /// <summary>
        /// 消息回调委托
        /// </summary>
        public Action<IMCResult<TResult>> MCCallBack { get; set; }

        //解包函数委托
        public Func<IT2UnPacker, object> UnPackerFunc { get; set; }

        /// <summary>
        /// 异步处理消息包
        /// </summary>
        /// <param name="unPacker"></param>
        protected async override void AsyncRun(IT2UnPacker unPacker)
        {
            // A raw subscription hands the whole packet to its own handler, as the base class does.
            if (this.AllUnPackerAction != null)
            {
                base.AsyncRun(unPacker);
                return;
            }

            // Unpacking runs off the calling thread, and the await resumes here before the
            // callback is posted and the unpacker released.
            var result = await Task.Run(() =>
            {
                return MCAsyncUnPacker(unPacker);
            });

            // With no callback the result is discarded, but the unpacker is still released below.
            if (this.MCCallBack != null)
                //单线程回调
                SynchronizationContext.Post((o) =>
                {
                    MCCallBack(result);
                }, null);


            // Released after the await, once unpacking has finished; the posted callback only
            // reads the result that is already built.
            ReleaseUnPacker(unPacker);

        }

        /// <summary>
        /// 异步解包方法
        /// </summary>
        /// <param name="unPacker"></param>
        /// <returns></returns>
        IMCResult<TResult> MCAsyncUnPacker(IT2UnPacker unPacker)
        {

            // Created before the try, so a failure still yields a result object with IsError set
            // and Result left at its default.
            IMCResult<TResult> tResult = new MCResult<TResult>();

            try
            {
                Type tresultType = typeof(TResult);

                // The choice is made on TResult itself: a List of some row type is collected row
                // by row, while a plain class is unpacked as one object.
                if (typeof(IEnumerable).IsAssignableFrom(tresultType))
                {
                    tResult.Result = UnPackCollection(unPacker);
                }
                else
                {
                    tResult.Result = UnPackSingle(unPacker);
                }


            }
            catch (Exception ex)
            {
                tResult.IsError = true;
                tResult.ErrorMsg = ex.Message;
            }

            return tResult;
        }

        /// <summary>
        /// 不是集合的情况
        /// </summary>
        /// <param name="unPacker"></param>
        /// <returns></returns>
        TResult UnPackSingle(IT2UnPacker unPacker)
        {
            TResult t = new TResult();

            // An empty packet returns the freshly constructed TResult instead of failing.
            if (!unPacker.IsEOF)
            {
                if (UnPackerFunc != null)
                {
                    // The custom function's return value is cast to TResult, so a mismatched type
                    // throws and is reported through IsError.
                    t = (TResult)UnPackerFunc(unPacker);
                }
                else
                {
                    AutoUnPacker(t, unPacker);
                }

            }

            return t;

        }

        /// <summary>
        /// 集合情况
        /// </summary>
        /// <param name="unPacker"></param>
        /// <returns></returns>
        TResult UnPackCollection(IT2UnPacker unPacker)
        {
            TResult t = new TResult();
            // The element type is the first generic argument, so TResult must be generic, such as
            // List<Row>; for a non-generic TResult this index throws and the caller records the
            // error.
            Type type = t.GetType().GenericTypeArguments[0];

            while (!unPacker.IsEOF)
            {
                var item = default(object);
                if (UnPackerFunc != null)
                {
                    item = UnPackerFunc(unPacker);
                }
                else
                {
                    // Each row gets a new element, created by its full type name from the assembly
                    // that defines it.
                    item = type.Assembly.CreateInstance(type.FullName);
                    AutoUnPacker(item, unPacker);
                }

                // Add is looked up by name at run time and called on the collection.
                t.GetType().GetMethod("Add").Invoke(t, new object[] { item });

                // Advancing after each Add is what lets the loop reach IsEOF; if UnPackerFunc also
                // advanced, rows would be skipped.
                unPacker.Next();

            }
            return t;
        }

        /// <summary>
        /// 自动解包
        /// </summary>
        /// <param name="item"></param>
        /// <param name="unPacker"></param>
        void AutoUnPacker(object item, IT2UnPacker unPacker)
        {
            // Only public instance properties are read, and only those marked with
            // MCElementAttribute are filled, using the field name the attribute gives.
            PropertyInfo[] properties = item.GetType().GetProperties();

            foreach (var property in properties)
            {
                if (property.IsDefined(typeof(MCElementAttribute), false))
                {

                    var attrs = property.GetCustomAttributes(typeof(MCElementAttribute), false);
                    foreach (var attr in attrs)
                    {
                        var name = ((MCElementAttribute)attr).FieldName;

                        object value = GetValue(property.PropertyType, unPacker, name);

                        // A null from GetValue, as for any property type it does not handle,
                        // leaves the property unset and stops reading that property's remaining
                        // attributes.
                        if (value == null)
                                break;

                        property.SetValue(item, value, null);
                    }

                }
            }
        }


        /// <summary>
        /// 通过类型获取相应的值
        /// </summary>
        /// <param name="t"></param>
        /// <param name="unpacker"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        object GetValue(Type t,IT2UnPacker unpacker,string name)
        {
            // Only int, string, char, double and byte[] are read; any other type returns null, so
            // properties of those types keep their defaults.
            if (t == typeof(int))
            {
                return unpacker.GetInt(name);
            }
            else if (t == typeof(string))
            {
                return unpacker.GetStr(name);
            }
            else if (t == typeof(char))
            {
                return unpacker.GetChar(name);
            }
            else if (t == typeof(double))
            {
                return unpacker.GetDouble(name);
            }
            else if (t == typeof(byte[]))
            {
                return unpacker.GetRaw(name);
            }
            return null;
        }


    }
}
