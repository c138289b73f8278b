using System;
using System.Collections.Generic;
using System.Threading;

namespace meltaRex.Base
{
    /// <summary>
    /// Thread-safe FIFO (First In, First Out) buffer with a fixed capacity.
    /// </summary>
    /// <typeparam name="T">Type of elements stored in the buffer</typeparam>
    public class FifoBuffer<T> : IDisposable
    {
        private readonly Queue<T> _queue;
        private readonly int _capacity;
        private readonly object _lock = new object();
        /// <summary>
        /// Auto-reset wakes at most one waiting consumer per Set; each enqueue calls Set, so a set
        /// that nobody waits for stays pending until the next wait.
        /// </summary>
        private readonly AutoResetEvent _dataAvailable = new AutoResetEvent(false);
        /// <summary>
        /// Read outside the lock, so a call racing with Dispose can pass this check and then touch
        /// a disposed event.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Initializes a new instance of the FifoBuffer class with the specified capacity.
        /// </summary>
        /// <param name="capacity">Maximum number of items the buffer can hold</param>
        /// <exception cref="ArgumentException">Thrown when capacity is less than 1</exception>
        public FifoBuffer(int capacity)
        {
            // Zero or a negative capacity would make a buffer that can never accept an item.
            if (capacity < 1)
                throw new ArgumentException("Kapacita musí být větší než 0.", nameof(capacity));

            _capacity = capacity;
            _queue = new Queue<T>(capacity);
        }

        /// <summary>
        /// Gets the current number of items in the buffer.
        /// </summary>
        /// <value>Number of items currently in the buffer</value>
        public int Count
        {
            get
            {
                lock (_lock)
                {
                    return _queue.Count;
                }
            }
        }

        /// <summary>
        /// Gets the maximum capacity of the buffer.
        /// </summary>
        /// <value>Maximum number of items the buffer can hold</value>
        public int Capacity => _capacity;

        /// <summary>
        /// Adds an item to the end of the buffer.
        /// </summary>
        /// <param name="item">The item to add to the buffer</param>
        /// <exception cref="InvalidOperationException">Thrown when the buffer is full</exception>
        /// <exception cref="ObjectDisposedException">Thrown when the buffer has been disposed</exception>
        public void Enqueue(T item)
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(FifoBuffer<T>));

            lock (_lock)
            {
                // Full buffer is a caller error here; use TryEnqueue where being full is expected.
                if (_queue.Count >= _capacity)
                    throw new InvalidOperationException("Buffer je plný.");

                _queue.Enqueue(item);
                // Set is called inside the lock so the signal always follows a completed enqueue.
                _dataAvailable.Set(); // Signal that data is available
            }
        }

        /// <summary>
        /// Attempts to add an item to the end of the buffer.
        /// </summary>
        /// <param name="item">The item to add to the buffer</param>
        /// <returns>True if the item was successfully added; false if the buffer is full</returns>
        /// <exception cref="ObjectDisposedException">Thrown when the buffer has been disposed</exception>
        public bool TryEnqueue(T item)
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(FifoBuffer<T>));

            lock (_lock)
            {
                if (_queue.Count >= _capacity)
                    return false;

                _queue.Enqueue(item);
                _dataAvailable.Set(); // Signal that data is available
                return true;
            }
        }

        /// <summary>
        /// Removes and returns the item at the beginning of the buffer.
        /// </summary>
        /// <returns>The item at the beginning of the buffer</returns>
        /// <exception cref="InvalidOperationException">Thrown when the buffer is empty</exception>
        /// <exception cref="ObjectDisposedException">Thrown when the buffer has been disposed</exception>
        public T Dequeue()
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(FifoBuffer<T>));

            lock (_lock)
            {
                if (_queue.Count == 0)
                    throw new InvalidOperationException("Buffer je prázdný.");

                // Dequeue does not reset the event; WaitAndDequeue clears any leftover signal
                // before it waits.
                return _queue.Dequeue();
            }
        }

        /// <summary>
        /// Attempts to remove and return the item at the beginning of the buffer.
        /// </summary>
        /// <param name="item">When this method returns, contains the item at the beginning of the buffer if successful; otherwise, the default value of type T</param>
        /// <returns>True if an item was successfully removed; false if the buffer is empty</returns>
        /// <exception cref="ObjectDisposedException">Thrown when the buffer has been disposed</exception>
        public bool TryDequeue(out T item)
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(FifoBuffer<T>));

            lock (_lock)
            {
                if (_queue.Count == 0)
                {
                    item = default(T);
                    return false;
                }

                item = _queue.Dequeue();
                return true;
            }
        }

        /// <summary>
        /// Blocks the current thread until data becomes available or the optional timeout occurs.
        /// This method uses event-based signaling to avoid busy waiting when consuming items.
        /// </summary>
        /// <param name="item">When this method returns, contains the item at the beginning of the buffer if successful; otherwise, the default value of type T</param>
        /// <param name="timeout">Maximum time to wait in milliseconds (-1 for infinite wait)</param>
        /// <returns>True if an item was successfully dequeued; false if the timeout expired</returns>
        /// <exception cref="ObjectDisposedException">Thrown when the buffer has been disposed</exception>
        public bool WaitAndDequeue(out T item, int timeout = -1)
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(FifoBuffer<T>));

            // -1 means wait forever, as WaitOne defines it; any other negative value is rejected
            // before waiting.
            if (timeout < -1)
                throw new ArgumentOutOfRangeException(nameof(timeout), "Timeout musí být -1 nebo větší.");

            // Try immediate dequeue first
            lock (_lock)
            {
                // Fast path: an item already queued is taken without touching the event, which may
                // leave it signalled for a later caller.
                if (_queue.Count > 0)
                {
                    item = _queue.Dequeue();
                    return true;
                }
                _dataAvailable.Reset();
            }

            // Buffer is empty, wait for data to become available
            if (_dataAvailable.WaitOne(timeout))
            {
                // Data signaled as available, try to dequeue
                lock (_lock)
                {
                    // Another consumer can take the item between the wake-up and this lock, or the
                    // signal may be stale, so the count is checked again.
                    if (_queue.Count > 0)
                    {
                        item = _queue.Dequeue();
                        return true;
                    }
                    // Buffer is still empty (this shouldn't normally happen)
                    item = default(T);
                    // False here means a lost race, not a timeout; the caller sees the same result
                    // as for a timeout.
                    return false;
                }
            }

            // Timeout occurred
            item = default(T);
            return false;
        }

        /// <summary>
        /// Blocks the current thread until data becomes available or the optional timeout occurs.
        /// This method uses event-based signaling to avoid busy waiting when consuming items.
        /// </summary>
        /// <param name="timeout">Maximum time to wait in milliseconds (-1 for infinite wait)</param>
        /// <returns>The item that was dequeued, or default(T) if no item became available</returns>
        /// <exception cref="ObjectDisposedException">Thrown when the buffer has been disposed</exception>
        public T WaitAndDequeue(int timeout = -1)
        {
            // Same flow as the out overload, but default(T) is returned both on timeout and for a
            // real default item, so the two cannot be told apart.
            if (_disposed)
                throw new ObjectDisposedException(nameof(FifoBuffer<T>));

            if (timeout < -1)
                throw new ArgumentOutOfRangeException(nameof(timeout), "Timeout musí být -1 nebo větší.");

            // Try immediate dequeue first
            lock (_lock)
            {
                if (_queue.Count > 0)
                {
                    return _queue.Dequeue();
                }
                _dataAvailable.Reset();
            }

            // Buffer is empty, wait for data to become available
            if (_dataAvailable.WaitOne(timeout))
            {
                // Data signaled as available, try to dequeue
                lock (_lock)
                {
                    if (_queue.Count > 0)
                    {
                        return _queue.Dequeue();
                    }
                    // Buffer is still empty (this shouldn't normally happen)
                    return default(T);
                }
            }

            // Timeout occurred
            return default(T);
        }

        /// <summary>
        /// Removes all items from the buffer.
        /// </summary>
        /// <exception cref="ObjectDisposedException">Thrown when the buffer has been disposed</exception>
        public void Clear()
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(FifoBuffer<T>));

            lock (_lock)
            {
                // The event is not reset here; WaitAndDequeue clears any leftover signal before it
                // waits.
                _queue.Clear();
            }
        }

        /// <summary>
        /// Releases all resources used by the FifoBuffer.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // Only the wait handle needs releasing; from the finalizer it is left alone
                    // because it may already be finalized.
                    _dataAvailable.Dispose();
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// Releases all resources used by the FifoBuffer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for FifoBuffer.
        /// </summary>
        ~FifoBuffer()
        {
            Dispose(false);
        }
    }
}
