/*
 * Runs a configurable callback over a T2 unpacker on a thread-pool thread, then hands the unpacker
 * back to UcfContext.T2 for release.
 */
using HSUCF.Communication;
using HSUCF.WPF.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FENTEMEX.Opt.Domain.MC
{
    public class MCHandle
    {
        public MCHandle()
        {
            this.SynchronizationContext = SynchronizationContext.Current;
        }

        public SynchronizationContext SynchronizationContext { get; private set; }


        public int OrderNo { get; set; }

        public IMC2SubscribeParameter IMC2SubscribeParameter { get; set; }

        public Action<IT2UnPacker> AllUnPackerAction { get; set; }

        /// <summary>
        /// 释放解包器
        /// </summary>
        /// <param name="unPacker"></param>
        protected void ReleaseUnPacker(IT2UnPacker unPacker)
        {
            if (unPacker != null)
                UcfContext.T2.ReleaseT2UnPacker(unPacker);
        }

        public void Run(IT2UnPacker unPacker)
        {
            // Returns before the callback has run, since AsyncRun is async void, so callers can
            // neither await the work nor observe its exceptions.
            AsyncRun(unPacker);
        }

        protected virtual async void AsyncRun(IT2UnPacker unPacker)
        {
            try
            {
                await Task.Run(() => AllUnPackerAction(unPacker));
            }
            catch(Exception e)
            {
                UcfContext.LogDebug(e.Message, null);
            }
            finally
            {
                // Runs whether the callback succeeds, throws or is null, so the callback must not
                // keep using the unpacker after it returns.
                ReleaseUnPacker(unPacker);
            }
        }
    }
}
