using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ZallaDor.Common
{
    /// <summary>
    /// Wraps one XmlSerializer for T so all overloads share the same type mapping; building an
    /// XmlSerializer is costly, so reuse an instance rather than creating one per call.
    /// </summary>
    public class PostLineSerizalizeHelper<T>
    {

        protected XmlSerializer _Serializer;
        protected XmlSerializerNamespaces _NameSpace;


        public PostLineSerizalizeHelper()
        {
            this._Serializer = new XmlSerializer(typeof(T));
        }

        /// <summary>
        /// The namespaces given here are used only by the Stream overload of Serialize; the
        /// TextWriter and XmlWriter overloads ignore them.
        /// </summary>
        public PostLineSerizalizeHelper(XmlSerializerNamespaces ns)
        {
            this._Serializer = new XmlSerializer(typeof(T));
            this._NameSpace = ns;
        }

        /// <summary>
        /// Serializuje objekty do zadaného streamu. 
        /// </summary>
        /// <param name="output">Stream, do kterého zapisujeme.</param>
        /// <param name="t">Objekt, který budeme serializovat.</param>
        public void Serialize(Stream output, T t)
        {
            // When the parameterless constructor was used, _NameSpace is null and the serializer
            // writes its default namespace declarations.
            _Serializer.Serialize(output, t, _NameSpace);
        }
		
		/// <summary>
        /// Serializuje objekty do zadaného streamu. 
        /// </summary>
        /// <param name="output">Stream, do kterého zapisujeme.</param>
        /// <param name="t">Objekt, který budeme serializovat.</param>
        public void Serialize(TextWriter output, T t)
        {
            _Serializer.Serialize(output, t);
        }

        /// <summary>
        /// Serializuje objekty do zadaného streamu. 
        /// </summary>
        /// <param name="output">Stream, do kterého zapisujeme.</param>
        /// <param name="t">Objekt, který budeme serializovat.</param>
        public void Serialize(XmlWriter output, T t)
        {
            _Serializer.Serialize(output, t);
        }

        /// <summary>
        /// Serializuje objekt do řetězce. 
        /// </summary>
        /// <param name="t">Objekt, který budeme serializovat.</param>
        /// <returns>Vrací serializovaný objekt.</returns>
        public string ToString(T t)
        {
            // The MemoryStream output is read back as text, so the result depends on the encoding
            // the serializer wrote and StreamReader detects from the byte order mark.
            var res = string.Empty;
            using (MemoryStream m = new MemoryStream())
            {
                Serialize(m, t);
                // Rewinding is required; without it the reader starts at the end of the written
                // data and returns an empty string.
                m.Position = 0;
                var r = new StreamReader(m);
                res = r.ReadToEnd();
            }
            return res;
        }

        /// <summary>
        /// Serializuje objekt do XML elementu.
        /// </summary>
        /// <param name="output">Element do kterého serializujeme.</param>
        /// <param name="t">Objekt, který budeme serializovat.</param>
        public void Serialize(out XElement output, T t)
        {
            using (MemoryStream m = new MemoryStream())
            {
                Serialize(m, t);
                // Same rewind as in ToString: XElement.Load would otherwise see no content and
                // throw.
                m.Position = 0;
                output = XElement.Load(XmlReader.Create(m));
            }
        }

        /// <summary>
        /// Deserializuje objekt ze stermu.
        /// </summary>
        /// <param name="sin">Stream, ze kterého deserializujeme objekt.</param>
        /// <returns>Vrací deserializovaný objekt.</returns>
        public T Deserialize(Stream sin)
        {
            return (T)_Serializer.Deserialize(sin);
        }

        /// <summary>
        /// Deserializuje objekt z XmlReader. 
        /// </summary>
        /// <param name="reader">Reader, ze kterého deserializujeme objekt.</param>
        /// <returns>Vrací deserializovaný objekt.</returns>
        public T Deserialize(XmlReader reader)
        {
            return (T)_Serializer.Deserialize(reader);
        }

        /// <summary>
        /// Deserializuje objekt z TextReader. 
        /// </summary>
        /// <param name="reader">Reader, ze kterého deserializujeme objekt.</param>
        /// <returns>Vrací deserializovaný objekt.</returns>
        public T Deserialize(TextReader reader)
        {
            return (T)_Serializer.Deserialize(reader);
        }

        /// <summary>
        /// Deserializuje objekt z řetězce. 
        /// </summary>
        /// <param name="text">Řetězec, ze kterého deserializujeme objekt.</param>
        /// <returns>Vrací deserializovaný objekt.</returns>
        public T Deserialize(string text)
        {
            return Deserialize(new StringReader(text));
        }

        /// <summary>
        /// Deserializuje objekt z XML elementu.
        /// </summary>
        /// <param name="element">Element, ze kterého deserializujeme objekt.</param>
        /// <returns>Vrací deserializovaný objekt.</returns>
        public T Deserialize(XElement element)
        {
            // Round-trips the element through its string form so the TextReader overload can be
            // reused.
            return Deserialize(element.ToString());
        }
    }
}
