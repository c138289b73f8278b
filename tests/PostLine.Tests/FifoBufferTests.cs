/*
 * Checks a two-slot FifoBuffer: it fills, refuses a third item both ways, hands items out first in
 * first out, then reports it is empty.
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
                // Once both items are gone, a wait of 10 on the empty buffer returns false.
                Assert.False(buffer.WaitAndDequeue(out _, 10));
            }
        }
    }
}
