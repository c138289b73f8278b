/*
 * Visits every index of an array of any rank: ForEach passes the array and the current index
 * vector to the callback, and Step advances that vector until no index is left.
 */
using System;

namespace ZallaDor.PostLine.DataEF.ObjectExtensions.ArrayExtensions
{
    /// <summary>
    /// Usage:
    ///   array.ForEach((_, position) =>
    ///   {
    ///     var value = array.GetValue(position);
    ///
    ///     // Do something with position and value...
    ///   });
    /// </summary>
    public static class ArrayExtensions
    {
        internal static void ForEach(this Array array, Action<Array, int[]> action)
        {
            // Without this check, an empty array would still get one callback at all zeros.
            if (array.LongLength == 0)
                return;
            ArrayTraverse walker = new ArrayTraverse(array);
            // Position is reused and changed in place, so a callback that keeps it must copy it.
            do action(array, walker.Position);
            while (walker.Step());
        }
    }

    internal class ArrayTraverse
    {
        public int[] Position;
        private int[] maxLengths;

        public ArrayTraverse(Array array)
        {
            maxLengths = new int[array.Rank];
            for (int i = 0; i < array.Rank; ++i)
            {
                maxLengths[i] = array.GetLength(i) - 1;
            }
            Position = new int[array.Rank];
        }

        public bool Step()
        {
            // Odometer order with the first dimension fastest: a 2x3 array goes
            // [0,0],[1,0],[0,1],[1,1]..., and lower dimensions reset to zero.
            for (int i = 0; i < Position.Length; ++i)
            {
                if (Position[i] < maxLengths[i])
                {
                    Position[i]++;
                    for (int j = 0; j < i; j++)
                    {
                        Position[j] = 0;
                    }
                    return true;
                }
            }
            return false;
        }
    }
}
