/*
 * Builds and reads XML documents whose elements are addressed by slash-separated paths.
 * SimpleXmlDocument starts with an XML declaration and one root element. SetNode walks a path from
 * that root, creating missing ancestors and always appending a new leaf, so writing the same path
 * twice adds a sibling rather than overwriting. The typed SetNodeIfNotEmpty overloads skip unset
 * values, turn the rest into text and pass it to SetNode. The GetNodeAs methods run an XPath query
 * and convert the first match's text, returning a default when nothing matches;
 * SimpleXmlDocumentReader repeats them for any existing XmlDocument.
 */
using System;
using System.Xml;
using System.Data.SqlTypes;
using System.Globalization;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
  public class SimpleXmlDocument: XmlDocument
  {
    /// <summary>
    /// Holds the root name with a leading slash, so SetNode can use it as the start of an absolute
    /// XPath.
    /// </summary>
    private string RootElementName;

    public SimpleXmlDocument (string RootElementName)
    {
      AppendChild (CreateProcessingInstruction ("xml", "version='1.0'"));
      AppendChild (this.CreateElement (RootElementName));
      this.RootElementName = "/" + RootElementName;
    }

    /// <summary>
    /// Example with root "R": SetNode("A/B/C", "x") appends A under /R if it is missing and moves
    /// to "/R/A[last()]". It does the same for B, giving "/R/A[last()]/B[last()]", then appends a
    /// new C there and sets its text to "x". A second call reuses A and B but adds another C.
    /// </summary>
    public void SetNode (string NodeName, string Value)
    {
        string Cesta = RootElementName;

        string[] array = NodeName.Split ('/');
        //Vytvor vyssi uzly
        for (int i = 0; i < array.Length - 1; ++i)
        {
          // Empty segments from a leading or doubled slash are skipped, so "/A/B" and "A//B" both
          // resolve like "A/B".
          if (array[i] != string.Empty)
          {
            if (this.SelectSingleNode (Cesta + "/" + array[i]) == null)
            {
              this.SelectSingleNode (Cesta).AppendChild (this.CreateElement (array[i]));
            }
            // The [last()] predicate makes each later step, and the leaf, target the most recent
            // element of that name rather than the first one.
            Cesta = Cesta + "/" + array[i] + "[last()]";
          }
        }

        //Do listu pridej novy uzel
        this.SelectSingleNode (Cesta + "[last()]").AppendChild (this.CreateElement (array[array.Length - 1]));
        //a nastav mu hodnotu
        this.SelectSingleNode (Cesta + "[last()]/" + array[array.Length - 1] + "[last()]").InnerText = Value;
    }

    /// <summary>
    /// Writes "1" or "0", which GetNodeAsBool reads back as true or false.
    /// </summary>
    public void SetNode (string nodename, bool Value)
    {
      if (Value)
        SetNode (nodename, "1");
      else
        SetNode (nodename, "0");
    }

    /// <summary>
    /// Replaces the fullwidth ampersand with the ASCII one and returns null or empty text
    /// unchanged; the XML writer escapes the ASCII ampersand when the document is saved.
    /// </summary>
    private static string SanitizeText(string text)
    {
      if (string.IsNullOrEmpty(text))
        return text;

      // TEXT: "＆" U+FF06 FULLWIDTH AMPERSAND
      string oldValue = "＆";
      string newValue = "&";

      return text.Replace(oldValue, newValue);
    }

    /// <summary>
    /// Only null is skipped; an empty string still creates an empty element.
    /// </summary>
    public void SetNodeIfNotEmpty (string nodename, string Value)
    {
      if (Value != null)
      {
        string commonValue = SanitizeText(Value);
        SetNode(nodename, commonValue);
      }
    }

    public void SetNodeIfNotEmpty (string nodename, Datum Value)
    {
        if (Value.IsSet)
        {
            SetNode(nodename, Value.ToString());
        }
    }

    public void SetNodeIfNotEmpty (string nodename, Cas Value)
    {
        if (Value.IsSet)
        {
            SetNode(nodename, Value.ToString());
        }
    }

    public void SetNodeIfNotEmpty (string nodename, DatumCas Value)
    {
        if (Value.IsSet)
        {
            SetNode(nodename, Value.ToString());
        }
    }

    public void SetNodeIfNotEmpty(string nodename, DatumCas Value, string format)
    {
        if (Value.IsSet)
        {
          SetNode(nodename, Value.ToString(format));
        }
    }

    public void SetNodeIfNotEmpty (string nodename, CeleCislo Value)
    {
        if (Value.IsSet)
        {
            SetNode(nodename, Value.ToString());
        }
    }

    public void SetNodeIfNotEmpty (string nodename, Datum Value, string format)
    {
        if (Value.IsSet)
        {
            SetNode(nodename, Value.ToString(format));
        }
    }

    public void SetNodeIfNotEmpty (string nodename, Cas Value, string format)
    {
        if (Value.IsSet)
        {
            SetNode(nodename, Value.ToString(format));
        }
    }

    public void SetNodeIfNotEmpty(string nodename, DesetinneCislo Value)
    {
        if (Value.IsSet)
        {
          // This custom pattern keeps at most ten decimals and drops trailing zeros. The invariant
          // info makes the separator a dot, so 12.50 is written as "12.5".
          SetNode(nodename, Value.ToString("0.##########", NumberFormatInfo.InvariantInfo));
        }
    }

    public void SetNodeIfNotEmpty(string nodename, DesetinneCislo Value, string format)
    {
        if (Value.IsSet)
        {
          SetNode(nodename, Value.ToString(format, NumberFormatInfo.InvariantInfo));
        }
    }

    /// <summary>
    /// Here nodename is a full XPath, not a path relative to the root as in SetNode. The method
    /// returns null when no node matches, which tells a missing node apart from an empty one ("").
    /// </summary>
    public string GetNodeAsString(string nodename)
    {
      XmlNode node = this.SelectSingleNode (nodename);
      if (node == null)
        return null;
      return node.InnerText;
    }

    /// <summary>
    /// A missing node reads as true, and only the exact text "0" reads as false, so "false" or ""
    /// also give true.
    /// </summary>
    public bool GetNodeAsBool(string nodename)
    {
      XmlNode node = this.SelectSingleNode (nodename);
      if (node == null)
        return true;
      if (node.InnerText == "0")
        return false;
      return true;
    }

    /// <summary>
    /// A missing node gives default(Datum); otherwise the text goes through Datum's explicit
    /// conversion from string, and this method adds no parsing rules of its own.
    /// </summary>
    public Datum GetNodeAsDatum(string nodename)
    {
      XmlNode node = this.SelectSingleNode (nodename);
      if (node == null)
        return default(Datum);
      return (Datum)node.InnerText;
    }

    public Cas GetNodeAsCas(string nodename)
    {
      XmlNode node = this.SelectSingleNode(nodename);
      if (node == null)
        return default(Cas);
      return (Cas)node.InnerText;
    }

    public DatumCas GetNodeAsDatumCas(string nodename)
    {
      XmlNode node = this.SelectSingleNode(nodename);
      if (node == null)
        return default(DatumCas);
      return (DatumCas)node.InnerText;
    }

    public CeleCislo GetNodeAsCeleCislo(string nodename)
    {
      XmlNode node = this.SelectSingleNode(nodename);
      if (node == null)
        return default(CeleCislo);
      return (CeleCislo)node.InnerText;
    }

    public DesetinneCislo GetNodeAsDesetinneCislo(string nodename)
    {
      XmlNode node = this.SelectSingleNode(nodename);
      if (node == null)
        return default(DesetinneCislo);
      return (DesetinneCislo)node.InnerText;
    }
  }

  /// <summary>
  /// Offers the same getters over an XmlDocument supplied by the caller. It keeps that reference,
  /// so reads see any later changes made to the document.
  /// </summary>
  public class SimpleXmlDocumentReader
  {
    private XmlDocument doc;

    public SimpleXmlDocumentReader (XmlDocument doc)
    {
      this.doc = doc;
    }

    public XmlNodeList SelectNodes(string xpath)
    {
      return this.doc.SelectNodes (xpath);
    }

    public XmlNode SelectSingleNode(string xpath)
    {
      return this.doc.SelectSingleNode (xpath);
    }

    public string GetNodeAsString(string nodename)
    {
      XmlNode node = this.doc.SelectSingleNode (nodename);
      if (node == null)
        return null;
      return node.InnerText;
    }
    /// <summary>
    /// Same rules as SimpleXmlDocument.GetNodeAsBool: a missing node is true and only "0" is false.
    /// </summary>
    public bool GetNodeAsBool(string nodename)
    {
      XmlNode node = this.doc.SelectSingleNode (nodename);
      if (node == null)
        return true;
      if (node.InnerText == "0")
        return false;
      return true;
    }
    public Datum GetNodeAsDatum(string nodename)
    {
      XmlNode node = this.doc.SelectSingleNode (nodename);
      if (node == null)
        return default(Datum);
      return (Datum)node.InnerText;
    }
    public Cas GetNodeAsCas(string nodename)
    {
      XmlNode node = this.doc.SelectSingleNode (nodename);
      if (node == null)
        return default(Cas);
      return (Cas)node.InnerText;
    }
    public DatumCas GetNodeAsDatumCas(string nodename)
    {
      XmlNode node = this.doc.SelectSingleNode (nodename);
      if (node == null)
        return default(DatumCas);
      return (DatumCas)node.InnerText;
    }
    public CeleCislo GetNodeAsCeleCislo(string nodename)
    {
      XmlNode node = this.doc.SelectSingleNode (nodename);
      if (node == null)
        return default(CeleCislo);
      return (CeleCislo)node.InnerText;
    }
    public DesetinneCislo GetNodeAsDesetinneCislo(string nodename)
    {
      XmlNode node = this.doc.SelectSingleNode (nodename);
      if (node == null)
        return default(DesetinneCislo);
      return (DesetinneCislo)node.InnerText;
    }
  }
}
