/*
 * Tests for FifoBuffer and FifoEventBuffer: items leave in arrival order, a buffer of capacity two
 * refuses a third item, and a timed dequeue fails on an empty buffer but succeeds once a producer
 * thread adds an item. The last test has one task draining an event buffer while the test thread
 * fills it, and checks that the count taken out matches the count put in.
 */
using System;
using meltaRex.Base;
using Xunit;

namespace PostLine.Tests
{
    public class FifoBufferTests
    {
        [Fact]
        public void ItemsLeaveInTheOrderTheyCameAndAFullBufferRefusesMore()
        {
            using (var buffer = new FifoBuffer<int>(2))
            {
                buffer.Enqueue(1);
                Assert.True(buffer.TryEnqueue(2));
                Assert.False(buffer.TryEnqueue(3));
                Assert.Throws<InvalidOperationException>(() => buffer.Enqueue(3));
                Assert.Equal(1, buffer.Dequeue());
                Assert.True(buffer.TryDequeue(out var second));
                Assert.Equal(2, second);
                // Both items are gone, so the short wait must run out and return false.
                Assert.False(buffer.WaitAndDequeue(out _, 10));
            }
        }

        [Fact]
        public void WaitAndDequeue_AfterTheBufferWasEmptied_WaitsForTheNextItem()
        {
            using (var buffer = new FifoBuffer<int>(2))
            {
                // Dequeue empties the buffer; the consumer then waits for what the producer adds later.
                buffer.Enqueue(1);
                Assert.Equal(1, buffer.Dequeue());
                // The 200 sleep puts the Enqueue after WaitAndDequeue has started waiting, so the
                // test checks a wake-up rather than an item already present.
                var producer = System.Threading.Tasks.Task.Run(() => { System.Threading.Thread.Sleep(200); buffer.Enqueue(7); });
                Assert.True(buffer.WaitAndDequeue(out var item, 5000));
                Assert.Equal(7, item);
                // Waiting on the producer task makes any exception thrown on its thread fail the
                // test.
                producer.Wait();

                // The same for the overload that returns the item.
                buffer.Enqueue(1);
                Assert.Equal(1, buffer.Dequeue());
                producer = System.Threading.Tasks.Task.Run(() => { System.Threading.Thread.Sleep(200); buffer.Enqueue(8); });
                Assert.Equal(8, buffer.WaitAndDequeue(5000));
                producer.Wait();
            }
        }

        [Fact]
        public void EventBuffer_DrainedWhileTheServerAddsNotices_LosesNone()
        {
            // As in MainController: server notices are added on one thread while the timer drains
            // the buffer on another; every notice must come out once.
            var buffer = new FifoEventBuffer<ZallaDor.Ncts.Klient.SeznamIdEventArgs>(e => e.Id);
            const int počet = 200000;
            int vyzvednuto = 0;
            bool hotovo = false;
            var časovač = System.Threading.Tasks.Task.Run(() =>
            {
                // The volatile read makes the loop see the flag the test thread sets.
                while (!System.Threading.Volatile.Read(ref hotovo))
                    if (buffer.TryDequeue(out _))
                        vyzvednuto++;
                // This second loop takes items enqueued between the consumer's last failed
                // TryDequeue and its seeing the flag; without it the count could come out below
                // počet.
                while (buffer.TryDequeue(out _))
                    vyzvednuto++;
            });
            for (int id = 0; id < počet; id++)
                buffer.Enqueue(new ZallaDor.Ncts.Klient.SeznamIdEventArgs(ZallaDor.Ncts.Klient.TypDokladu.Nedefinováno, ZallaDor.Ncts.Klient.TypOperace.Nedefinováno, id));
            System.Threading.Volatile.Write(ref hotovo, true);
            časovač.Wait();
            // Only the consumer task changes vyzvednuto, and it is read after časovač.Wait, so the
            // count is final.
            Assert.Equal(počet, vyzvednuto);
        }
    }
}
