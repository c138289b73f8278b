/*
 * Wraps a value in a class instance whose Value can be reassigned; ToString and the implicit
 * conversion to T both read the current Value.
 */
namespace ZallaDor.Ncts.Klient.Import {
    public class ReferenceContainer<T> {
        public T Value { get; set; }

        public ReferenceContainer(T item) {
            Value = item;
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public static implicit operator T(ReferenceContainer<T> item) {
            return item.Value;
        }
    }
}
