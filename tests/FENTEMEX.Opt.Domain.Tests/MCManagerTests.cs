/*
 * Exercises MCManager subscriptions against packets published through UcfContext: typed
 * subscriptions decode each row into objects by MCElement fields and apply field filters, raw
 * handlers get the unpacker itself, and each subscription gets an order number used to
 * unsubscribe. A topic stays subscribed on the shared subscriber until its last order is removed.
 * CommContext.MCManager is driven with a caller's row unpacker, and bad filters or repeated
 * handlers throw.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FENTEMEX.Opt.Domain.MC;
using HSUCF.Communication;
using HSUCF.WPF.Core;
using Xunit;

namespace FENTEMEX.Opt.Domain.Tests
{
    public class MCManagerTests
    {
        /// <summary>
        /// Only properties marked MCElement are filled from the packet field of that name;
        /// NotMarked stays null.
        /// </summary>
        public class Trade
        {
            [MCElement("fund_account")]
            public string FundAccount { get; set; }

            [MCElement("business_amount")]
            public int Amount { get; set; }

            [MCElement("business_price")]
            public double Price { get; set; }

            public string NotMarked { get; set; }
        }

        /// <summary>
        /// The subscriber these managers share; the CommContext test checks it too after
        /// deregistering.
        /// </summary>
        private const string SubscriberName = "UFKOPT_ClientSubscriber";

        /// <summary>
        /// xUnit builds one instance per test; a base SynchronizationContext posts to the thread
        /// pool, hence the timed waits and Interlocked counts.
        /// </summary>
        public MCManagerTests()
        {
            // Callbacks are posted to the subscribing thread's context, as on the host's UI thread.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
        }

        private static byte[] Packet(params (string account, int amount, double price)[] rows)
        {
            var packer = new T2Packer();
            for (int i = 0; i < rows.Length; i++)
            {
                // NewRow comes before every row but the first, so two tuples give two rows of
                // three fields.
                if (i > 0) packer.NewRow();
                packer.AddField("fund_account", PackType.PT_STRING, rows[i].account);
                packer.AddField("business_amount", PackType.PT_INT, rows[i].amount);
                packer.AddField("business_price", PackType.PT_DOUBLE, rows[i].price);
            }
            return packer.PackerBuffer;
        }

        private static T Await<T>(TaskCompletionSource<T> source)
        {
            // Up to five seconds for the first callback; Result then returns without blocking.
            Assert.True(source.Task.Wait(5000), "no callback came");
            return source.Task.Result;
        }

        [Fact]
        public void TypedSubscriptionDecodesEachRowOfItsFilteredTopic()
        {
            var manager = new MCManager(SubscriberName);
            var received = new TaskCompletionSource<IMCResult<List<Trade>>>();
            // Only rows whose fund_account is 1001 pass, so the 1002 packet never completes
            // received; TrySetResult keeps later callbacks from throwing.
            manager.SubscribeTopic<List<Trade>>("typed.trades", new[] { "fund_account" }, new[] { "1001" }, r => received.TrySetResult(r));

            UcfContext.Publish("typed.trades", Packet(("1002", 1, 1.0)));
            UcfContext.Publish("typed.trades", Packet(("1001", 10, 0.25), ("1001", 20, 0.5)));

            var result = Await(received);
            Assert.False(result.IsError, result.ErrorMsg);
            Assert.Equal(2, result.Result.Count);
            Assert.Equal(new[] { 10, 20 }, result.Result.ConvertAll(t => t.Amount));
            Assert.Equal(0.5, result.Result[1].Price);
            Assert.All(result.Result, t => Assert.Equal("1001", t.FundAccount));
            Assert.Null(result.Result[0].NotMarked);
        }

        [Fact]
        public void RawSubscriptionHandlerGetsThePacketUntilUnsubscribed()
        {
            var manager = new MCManager(SubscriberName);
            var subscriber = UcfContext.GetSubscriber(SubscriberName, 0);
            var raw = new TaskCompletionSource<string>();
            int calls = 0;
            int rawOrder = manager.SubscribeTopic("raw.trades", p => { Interlocked.Increment(ref calls); raw.TrySetResult(p.GetStr("fund_account")); });
            int typedOrder = manager.SubscribeTopic<Trade>("raw.trades", r => Interlocked.Increment(ref calls));
            // A fresh manager numbers the two subscriptions 1 and 2 on this topic.
            Assert.Equal(new[] { 1, 2 }, new[] { rawOrder, typedOrder });

            UcfContext.Publish("raw.trades", Packet(("2001", 1, 1.0)));
            Assert.Equal("2001", Await(raw));

            Assert.True(manager.UnSubscribeTopic("raw.trades", rawOrder));
            // The typed order still holds the topic, so it stays subscribed.
            Assert.True(subscriber.HasSubscribed("raw.trades"));
            Assert.True(manager.UnSubscribeTopic("raw.trades", typedOrder));
            Assert.False(subscriber.HasSubscribed("raw.trades"));

            // Lets both calls from the first packet land before the count is checked.
            SpinWait.SpinUntil(() => calls == 2, 5000);
            UcfContext.Publish("raw.trades", Packet(("2001", 1, 1.0)));
            // Gives a stray callback time to arrive; none may come after the last unsubscribe.
            Thread.Sleep(200);
            Assert.Equal(2, calls);
            Assert.False(manager.UnSubscribeTopic("raw.trades", typedOrder));
        }

        [Fact]
        public void RiskIndexSubscriptionThroughCommContextUsesItsOwnUnpackerUntilDeregistered()
        {
            // As AbstractRiskIndex.RegisterSubscriber and DeRegisterSubscriber call it.
            var parameter = new MC2SubscribeParameter { TopicName = "index.margin" };
            var received = new TaskCompletionSource<IMCResult<List<string>>>();
            // The given function turns each row into one string, so rows 3001/5 and 3002/6 give
            // 3001@5 and 3002@6.
            int orderNo = CommContext.MCManager.SubscribeTopic<List<string>>(parameter, r => received.TrySetResult(r),
                p => p.GetStr("fund_account") + "@" + p.GetInt("business_amount"), 3000u);

            UcfContext.Publish("index.margin", Packet(("3001", 5, 1.0), ("3002", 6, 1.0)));

            var result = Await(received);
            Assert.False(result.IsError, result.ErrorMsg);
            Assert.Equal(new[] { "3001@5", "3002@6" }, result.Result);
            Assert.True(CommContext.MCManager.UnSubscribeTopic("index.margin", orderNo));
            Assert.False(UcfContext.GetSubscriber(SubscriberName, 0).HasSubscribed("index.margin"));
        }

        [Fact]
        public void MismatchedFiltersAndDuplicateSubscriptionsThrow()
        {
            var manager = new MCManager(SubscriberName);
            Action<IT2UnPacker> handler = p => { };
            Action<IMCResult<Trade>> callback = r => { };

            // Filter names and values must match in count: two names with one value throw, as do
            // one name with none.
            Assert.Throws<Exception>(() => manager.SubscribeTopic("dup.trades", new[] { "a", "b" }, new[] { "1" }, handler));
            Assert.Throws<Exception>(() => manager.SubscribeTopic<Trade>("dup.trades", new[] { "a" }, new string[0], callback));

            manager.SubscribeTopic("dup.trades", handler);
            manager.SubscribeTopic<Trade>("dup.trades", callback);
            // Registering the same handler or callback again on a topic throws.
            Assert.Throws<Exception>(() => manager.SubscribeTopic("dup.trades", handler));
            Assert.Throws<Exception>(() => manager.SubscribeTopic<Trade>("dup.trades", callback));
        }
    }
}
