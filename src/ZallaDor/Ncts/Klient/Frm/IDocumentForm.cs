/*
 * Declares a contract with one settable, nullable Guid property.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.Frm
{
    public interface IDocumentForm
    {
        Guid? UUID { get; set; }
    }
}
