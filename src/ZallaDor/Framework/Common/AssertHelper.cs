using System;

namespace ZallaDor.Framework.Common
{
    public static class AssertHelper
    {
        public static void AssertIsNotNull(object value)
        {
            if (value == null)
                throw new ArgumentNullException();
        }
    }

    /// <summary>
    /// A program error whose message is the format filled with the arguments.
    /// </summary>
    public class BradatiaException : Exception
    {
        public BradatiaException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }
    }
}
