/*
 * Treats two objects as equal only when they are the same instance, so sets or dictionaries using
 * it are keyed by identity.
 */
using System;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.ObjectExtensions
{
    public class ReferenceEqualityComparer : EqualityComparer<Object>
    {
        public override bool Equals(object x, object y)
        {
            return Object.ReferenceEquals(x, y);
        }

        public override int GetHashCode(object obj)
        {
            return (obj != null) ? obj.GetHashCode() : 0;
        }
    }
}
