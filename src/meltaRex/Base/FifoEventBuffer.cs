using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace meltaRex.Base
{
    /// <summary>
    /// Thread-safe FIFO buffer for EventArgs objects that uses ID-based replacement.
    /// Items are processed in FIFO order, but replacement updates items in-place without changing position.
    /// </summary>
    /// <typeparam name="T">EventArgs type</typeparam>
    public class FifoEventBuffer<T> where T : EventArgs
    {
        /// <summary>
        /// IDs must be unique per logical item; two items with the same ID merge into one, and the
        /// newer one wins.
        /// </summary>
        private readonly Func<T, int> _idSelector;
        private readonly ConcurrentDictionary<int, T> _itemsById = new ConcurrentDictionary<int, T>();
        private readonly ConcurrentQueue<int> _processingOrder = new ConcurrentQueue<int>();

        /// <summary>
        /// Initializes a new instance of the FifoEventBuffer class with the specified ID selector function.
        /// </summary>
        /// <param name="idSelector">Function to extract unique ID from EventArgs (e.g., x => x.DetailID)</param>
        public FifoEventBuffer(Func<T, int> idSelector)
        {
            _idSelector = idSelector ?? throw new ArgumentNullException(nameof(idSelector));
        }

        /// <summary>
        /// Adds an item to the buffer using high-performance ConcurrentDictionary and ConcurrentQueue.
        /// If an item with the same ID exists, it is replaced in-place without changing processing order.
        /// No manual locking required - both collections handle thread safety internally.
        /// </summary>
        /// <param name="eventArgs">The EventArgs to add to the buffer</param>
        /// <exception cref="ArgumentNullException">Thrown when eventArgs is null</exception>
        public void Enqueue(T eventArgs)
        {
            if (eventArgs == null)
                throw new ArgumentNullException(nameof(eventArgs));

            int itemId = _idSelector(eventArgs);

            // Either factory can run more than once under contention; the last one run is the one
            // whose value is stored. The ID is enqueued only after an add has stored the item, so
            // TryDequeue never takes the ID of an item that is not yet in the dictionary.
            bool added = false;
            _itemsById.AddOrUpdate(
                itemId,
                // Add - add to dictionary; the ID is enqueued below
                key => {
                    added = true;
                    return eventArgs;
                },
                // Update - replace in dictionary, keep existing position in queue
                (key, existingValue) => {
                    added = false;
                    return eventArgs;
                }
            );
            if (added)
                _processingOrder.Enqueue(itemId);
        }

        /// <summary>
        /// Removes and returns the next item in the buffer.
        /// Survives deleted IDs by skipping them if they were just removed.
        /// No manual locking required - ConcurrentQueue and ConcurrentDictionary handle thread safety.
        /// </summary>
        /// <param name="eventArgs">When this method returns, contains the EventArgs in the buffer if successful</param>
        /// <returns>True if an item was successfully removed; false if the buffer is empty</returns>
        public bool TryDequeue(out T eventArgs)
        {
            while (_processingOrder.TryDequeue(out int itemId))
            {
                // An ID whose item was already taken or cleared is skipped; the loop moves on
                // instead of returning false.
                if (_itemsById.TryRemove(itemId, out eventArgs))
                {
                    return true;
                }

                // Item was removed by another thread, try to dequeue the next one
                // The loop continues naturally without deep recursion
            }

            // Queue is empty or all items were already removed by other threads
            eventArgs = default(T);
            return false;
        }

        /// <summary>
        /// Attempts to view the next item that would be removed from the buffer.
        /// No manual locking required.
        /// </summary>
        /// <param name="eventArgs">When this method returns, contains the current item at the front of the queue if successful</param>
        /// <returns>True if the buffer contains items; false if the buffer is empty</returns>
        public bool TryPeek(out T eventArgs)
        {
            // Loop until we either find a valid item or the queue is empty
            while (_processingOrder.TryPeek(out int itemId))
            {
                // Try to get the item, but also verify ID is still at the front
                if (_itemsById.TryGetValue(itemId, out eventArgs) &&
                    _processingOrder.TryPeek(out int currentItemId) &&
                    currentItemId == itemId)
                {
                    return true;
                }
                // Item was removed or ID is no longer at front, loop again
            }

            eventArgs = default(T);
            return false;
        }

        /// <summary>
        /// Gets the current number of items in the buffer.
        /// No manual locking required - ConcurrentQueue.Count is thread-safe.
        /// </summary>
        public int Count => _processingOrder.Count;

        /// <summary>
        /// Gets a value indicating whether the buffer is empty.
        /// No manual locking required - ConcurrentQueue.IsEmpty is thread-safe.
        /// </summary>
        public bool IsEmpty => _processingOrder.IsEmpty;

        /// <summary>
        /// Removes all items from the buffer.
        /// No manual locking required - thread-safe operations.
        /// </summary>
        public void Clear()
        {
            // The dictionary is cleared first, so any IDs still queued for a moment are later
            // skipped as already removed.
            _itemsById.Clear();
            while (_processingOrder.TryDequeue(out _))
            {
                // Continue until empty
            }
        }

        /// <summary>
        /// Returns current buffer content for debugging purposes.
        /// </summary>
        /// <returns>List containing current items in processing order</returns>
        public IEnumerable<T> GetCurrentItemsForDebug()
        {
            // Snapshot of the order; items taken while building the list are left out.
            var orderArray = _processingOrder.ToArray();
            var result = new List<T>(orderArray.Length);
            
            foreach (int id in orderArray)
            {
                if (_itemsById.TryGetValue(id, out T item))
                {
                    result.Add(item);
                }
            }
            
            return result;
        }
    }
}
