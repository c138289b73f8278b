/*
 * Resolves every URI to a manifest resource in the given assembly, or the executing one by
 * default, found by the URI's file name within the resolver type's namespace.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace SchemaValidation
{
    public class EmbeddedResourceResolver : XmlUrlResolver
    {
        public EmbeddedResourceResolver()
        {
        }

        public EmbeddedResourceResolver(Assembly assembly)
        {
            this.assembly = assembly;
        }

        private Assembly assembly = Assembly.GetExecutingAssembly();

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            return assembly.GetManifestResourceStream(this.GetType(), Path.GetFileName(absoluteUri.AbsolutePath));
        }
    }
}
