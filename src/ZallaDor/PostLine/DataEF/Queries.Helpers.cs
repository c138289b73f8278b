using Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Klient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.Xml;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF
{
	public static partial class Queries
	{
		#region Calls
		public static List<(string, Guid)> getNEvList(PostLineContext context, List<string> mrnList)
		{
			// Only active rows are returned. A list of MRNs translates to an IN clause; an empty
			// list gives an empty result.
			var q = context.DovozDU.Where(e => mrnList.Contains(e.temporaryStorageOperation_MRN) && (e.Metadata_Aktivni == true))
				.Select(e => new
				{
					temporaryStorageOperation_MRN = e.temporaryStorageOperation_MRN,
					UUID = e.UUID,
				})
				.ToList()
				.Select(x => new
				{
					temporaryStorageOperation_MRN = x.temporaryStorageOperation_MRN,
					UUID = x.UUID
				}).ToList();
			// Several active rows can share one MRN, so a single MRN may appear more than once in
			// the result.
			return q.Select(x => (x.temporaryStorageOperation_MRN, x.UUID)).ToList();
		}
		
		public static Guid? getNEv_UUID(PostLineContext context,string ucr)
		{
			// Returns null when no active row has this UCR; when more than one has it, the row
			// picked is not ordered.
			return context.DDovozCP.Where(e => (e.Metadata_referenceNumberUCR == ucr) && (e.Metadata_Aktivni == true)).Select(e => e.UUID).FirstOrDefault();
		}

		public static Guid? getNEEv_UUID(PostLineContext context, string ucr)
		{
			return context.DDovozZNH.Where(e => (e.GoodsShipment_Consignment_referenceNumberUCR == ucr) && (e.Metadata_Aktivni == true)).Select(e => e.UUID).FirstOrDefault();
		}

		public static int? getNeEv(PostLineContext context, long? ownerId)
		{
			var q = context.DDovozZNH.Where(e => (e.Metadata_Aktivni == true)).AsQueryable();
			// A null ownerId skips the owner filter and searches all owners.
			if(ownerId != null)
				q = q.Where(e => e.Metadata_VlastnikId == ownerId.Value);
			// The ID of the newest active row, restricted to one owner when ownerId is given; null
			// when no row matches.
			return q.OrderByDescending(e => e.ID).Select(e => (int?)e.ID).FirstOrDefault();
		}
		#endregion Calls
	}
public static class DocAddHelper
		{
			public static int DocAdd(object doc, TypDokladu typDokladu, bool identityInsert = true)
			{
				// When the override is set the document goes only to it, and the returned 0 is not
				// a real identifier.
				if (QueriesTestSeams.DocAddOverride != null)
				{
					QueriesTestSeams.DocAddOverride(doc, typDokladu);
					return 0;
				}
				return Queries.DocAdd(doc, typDokladu, identityInsert);
			}
}
	/// <summary>
	/// Vazba mezi položkou dovozu (DovozDU) a NEv
	/// </summary>
	public class DovozDUNEv
	{
		/// <summary>
		/// Odkaz na dovoz
		/// </summary>
		public string Source { get; set; }
		/// <summary>
		/// MRN rezervované T1/T2
		/// </summary>
		public string NEv_MRN { get; set; }
		/// <summary>
		/// Pořadové číslo T1/T2
		/// </summary>
		public int NEv_declarationGoodsItemNumber { get; set; }

		public int? DU_HouseLevelSN { get; set; }
		/// <summary>
		/// DovozDU.consignment_HouseConsignment_ConsignmentItem_GoodsItemNumber
		/// </summary>
		public int? DU_goodsItemNumber { get; set; }
		/// <summary>
		/// DovozDU.declarationGoodsItemNumber
		/// </summary>
		public int? DU_declarationGoodsItemNumber { get; set; }
		/// <summary>
		/// MRN dovozu (DovozDU) a jeho UUID, podle kterých Queries.DovozDUGetNEv vazby hledá
		/// </summary>
		public string MRN { get; set; }
		public Guid DovozDUFK { get; set; }

		/// <summary>
		/// For example MRN "X" with item number 3 gives "X/3".
		/// </summary>
		public string NEv => NEv_MRN + "/" + NEv_declarationGoodsItemNumber.ToString();

		public bool IsFor(int? houseLevelSN, int? goodsItemNumber, int? declarationGoodsItemNumber)
		{
			// A house-level number together with a goods item number takes priority; the
			// declaration item number is compared only when either of them is missing.
			if (DU_HouseLevelSN != null && DU_goodsItemNumber!= null)
				return DU_HouseLevelSN == houseLevelSN && DU_goodsItemNumber == goodsItemNumber;
			if (DU_declarationGoodsItemNumber!=null)
				return DU_declarationGoodsItemNumber == declarationGoodsItemNumber;
			// A link with none of the three numbers set matches nothing.
			return false;
		}
	}
	/// <summary>
	/// <para>Filtr pro zobrazení v přehledu DU</para>
	/// </summary>
	public class FendaViaFilter
	{
		/// <summary>
		/// <para>Vývoz - Od</para>
		/// </summary>
		public DateTime VyvozOd { get; set; }
		/// <summary>
		/// <para>Vývoz - Do</para>
		/// </summary>
		public DateTime VyvozDo { get; set; }
		/// <summary>
		/// <para>Dovoz - Od</para>
		/// </summary>
		public DateTime DovozOd { get; set; }
		/// <summary>
		/// <para>Dovoz - Do</para>
		/// </summary>
		public DateTime DovozDo { get; set; }
		/// <summary>
		/// <para>Příjem - Od</para>
		/// </summary>
		public DateTime TcpVOd { get; set; }
		/// <summary>
		/// <para>Příjem - Do</para>
		/// </summary>
		public DateTime TcpVDo { get; set; }
		/// <summary>
		/// <para>Propuštění - Od</para>
		/// </summary>
		public DateTime TcpPOd { get; set; }
		/// <summary>
		/// <para>Propuštění - Do</para>
		/// </summary>
		public DateTime TcpPDo { get; set; }
		/// <summary>
		/// <para>Uživatel</para>
		/// </summary>
		public int UzivatelId { get; set; }

		/// <summary>
		/// Pracoviště
		/// </summary>
		public string Pracoviste { get; set; }
	}
	/// <summary>
	/// <para>Položka přehledu DU</para>
	/// </summary>
	public class FendaViaRow
	{		
		/// <summary>
		///<par>Typ dokladu</par>
		/// </summary>
		public string TypDokladu { get; set; }
		/// <summary>
		///<par>Informace 1</par>
		/// </summary>
		public string Info { get; set; }
		/// <summary>
		///<par>Informace 2</par>
		/// </summary>
		public string Info2 { get; set; }
		/// <summary>
		///<par>Informace 3</par>
		/// </summary>
		public string Info3 { get; set; }
		/// <summary>
		///<par>Informace 4</par>
		/// </summary>
		public string Info4 { get; set; }
		/// <summary>
		///<par>Informace 5</par>
		/// </summary>
		public string Info5 { get; set; }
		/// <summary>
		///<par>Informace 6</par>
		/// </summary>
		public string Info6 { get; set; }
		/// <summary>
		///<par>Informace 7</par>
		/// </summary>
		public string Info7 { get; set; }
		/// <summary>
		///<par>Informace 8</par>
		/// </summary>
		public string Info8 { get; set; }
		/// <summary>
		///<par>Informace 9</par>
		/// </summary>
		public string Info9 { get; set; }
		/// <summary>
		///<par>Poznámka</par>
		/// </summary>
		public string Poznamka { get; set; }
		/// <summary>
		///<par>Referenční číslo</par>
		/// </summary>
		public string ReferencniCislo { get; set; }
		/// <summary>
		///<par>Název</par>
		/// </summary>
		public string Nazev { get; set; }
		/// <summary>
		///<par>MRN</par>
		/// </summary>
		public string MRN { get; set; }
		/// <summary>
		///<par>Počet položek</par>
		/// </summary>
		public int? PocetPolozek { get; set; }
		/// <summary>
		///<par>Vlastník</par>
		/// </summary>
		public long? VlastnikId { get; set; }
		/// <summary>
		///<par>Uživatel</par>
		/// </summary>
		public string Uzivatel { get; set; }
		/// <summary>
		///<par>Pracoviště</par>
		/// </summary>
		public string Pracoviste { get; set; }
		/// <summary>
		///<par>Stav</par>
		/// </summary>
		public int? Stav { get; set; }
		/// <summary>
		///<par>Stav text</par>
		/// </summary>
		public string StavText { get; set; }
		/// <summary>
		///<par>Odesilatel jmeno</par>
		/// </summary>
		public string OdesilatelJmeno { get; set; }
		/// <summary>
		///<par>Odesilatel stat</par>
		/// </summary>
		public string OdesilatelZeme { get; set; }
		/// <summary>
		///<par>Přijemce jmeno</par>
		/// </summary>
		public string PrijemceJmeno { get; set; }
		/// <summary>
		///<par>Přijemce stat</par>
		/// </summary>
		public string PrijemceZeme { get; set; }
		/// <summary>
		///<par>Datum propuštění</par>
		/// </summary>
		public DateTime? DatumPropusteni { get; set; }
		/// <summary>
		///<par>Datum výstupu</par>
		/// </summary>
		public DateTime? DatumVystupu { get; set; }
		/// <summary>
		///<par>Hrubá hmotnost</par>
		/// </summary>
		public decimal? HrubaHmotnost { get; set; }
		/// <summary>
		///<par>Výměr</par>
		/// </summary>
		public decimal? Vymer { get; set; }
		/// <summary>
		///<par>Variabilní symbol</par>
		/// </summary>
		public string VariabilniSymbol { get; set; }
		/// <summary>
		/// <par>Datum podání</par>
		/// </summary>
		public DateTime? DatumPodani { get; set; }		
		public Guid UUID { get; set; }
	}
	public static class SerializationHelper
	{
		public static T DeserializeXml<T>(this string toDeserialize)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
			// Throws InvalidOperationException when the text is not valid XML for T.
			using (StringReader textReader = new StringReader(toDeserialize))
			{
				return (T)xmlSerializer.Deserialize(textReader);
			}
		}

		public static string SerializeXml<T>(this T toSerialize)
		{
			XmlSerializer xmlSerializer
				= new XmlSerializer(typeof(T));
			using (StringWriter textWriter = new StringWriter())
			{
				xmlSerializer.Serialize(textWriter, toSerialize);
				// StringWriter writes UTF-16, so the XML declaration states utf-16.
				return textWriter.ToString();
			}
		}
		public static T DeserializeJson<T>(this string toDeserialize)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(toDeserialize);

		}
		public static string SerializeJson<T>(this T toSerialize)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(toSerialize);
		}
	}
	public static class Tools
	{
		/// <summary>
		/// Převede pole X1, X2, X3 na X1 = o.X1, X2 = o.X2, X3 = o.X3. A vytvoří s tím expression
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static Expression<Func<T, T>> CreateNewStatement<T>(string fields)
		{
			var xParameter = Expression.Parameter(typeof(T), "o");
			// T needs a public parameterless constructor for this new expression.
			var xNew = Expression.New(typeof(T));

			// Each name is trimmed, so "A, B" works. A name with no public property on T makes
			// GetProperty return null, and building the expression then throws.
			var bindings = fields.Split(',').Select(o => o.Trim())
				.Select(o => {
					var mi = typeof(T).GetProperty(o);
					var xOriginal = Expression.Property(xParameter, mi);
					return Expression.Bind(mi, xOriginal);
				}
			);
			var xInit = Expression.MemberInit(xNew, bindings);
			var lambda = Expression.Lambda<Func<T, T>>(xInit, xParameter);

			return lambda;
		}
		public static void ExportQuery()
		{
			// Templates.dll is loaded from the same folder as the running assembly.
			ResourceManager resourceManager = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));

			XmlDocument xsl = new XmlDocument();
			xsl.LoadXml(resourceManager.GetString("CZ415A_def.xsl"));
			// Every element with a dataType attribute is treated as one data field, in document
			// order.
			XmlNodeList nodes = xsl.SelectNodes("//*[@dataType]");
			string query = "";
			foreach (XmlNode node in nodes)
			{
				string dataType = "nvarchar(MAX)";
				// Each entry starts with a comma so it can be appended after an existing select
				// list.
				string colName = $", CAST(tv.Xml_xml.query('//{node.Name}') AS {dataType}) EXC_{node.Name}";
				query += colName + System.Environment.NewLine;
			}
		}
		public static void FillDovozCPEXC(DataTable dt)
		{
			// Existing rows are removed first so repeated calls do not add duplicates. The table
			// must already have Field, Nazev and Nadraz columns.
			dt.Clear();
			ResourceManager resourceManager = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
			XmlDocument xsl = new XmlDocument();
			xsl.LoadXml(resourceManager.GetString("CZ415A_def.xsl"));
			var nodes = xsl.SelectNodes("//*[@dataType]");
			foreach (XmlNode node in nodes)
			{
				DataRow row = dt.NewRow();
				row["Field"] = node.Name;
				// Both the field element and its parent must carry a summary attribute, otherwise
				// this throws.
				row["Nazev"] = node.Attributes.GetNamedItem("summary").Value.ToString();
				row["Nadraz"] = node.ParentNode.Attributes.GetNamedItem("summary").Value.ToString();
				dt.Rows.Add(row);
			}

		}
	}
	/// <summary>
	/// Builds GUIDs that mix a millisecond timestamp into random bytes so that values created later
	/// sort after earlier ones.
	/// </summary>
	public static class SqlServerSequentialGuid
	{
		/// <summary>
		/// https://stackoverflow.com/questions/31609722/ef-core-unable-to-create-an-object-of-type-key-with-value-newsequentialid
		/// </summary>
		/// <param name="guidType"></param>
		/// <returns></returns>
		public static Guid NewSequentialGuid(SequentialGuidType guidType)
		{
			// The random bytes that are not overwritten keep values distinct when two calls fall
			// within the same millisecond.
			var guidArray = Guid.NewGuid().ToByteArray();

			var baseDate = DateTime.UtcNow;

			// Milliseconds since 0001-01-01 fit in six bytes (about 6.3e13, under 2^48), so the
			// top two bytes of the eight-byte long are always zero and are skipped by copying from
			// offset 2.
			var time = BitConverter.GetBytes(baseDate.Ticks / TimeSpan.TicksPerMillisecond);

			// Reversing puts the most significant byte first, so later timestamps give larger byte
			// sequences at the target position.
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(time);
			}

			switch (guidType)
			{
				// SQL Server sorts uniqueidentifier values by their last six bytes first, so
				// placing the timestamp in bytes 10 to 15 keeps newer values ordered after older
				// ones in an index.
				case SequentialGuidType.SequentialAtEnd:
					Buffer.BlockCopy(time, 2, guidArray, 10, 6);
					break;
				case SequentialGuidType.SequentialAsString:
				case SequentialGuidType.SequentialAsBinary:
					// For string or byte-array ordering the leading bytes decide the order, so the
					// timestamp goes into bytes 0 to 5.
					Buffer.BlockCopy(time, 2, guidArray, 0, 6);
					break;
			}
			return new Guid(guidArray);
		}
		public static Guid Create()
		{
			// The default layout matches SQL Server's uniqueidentifier ordering.
			return NewSequentialGuid(SequentialGuidType.SequentialAtEnd);
		}
	}
	public class VystupToExsData
	{
		public string MRN { get; set; }
		public DateTime ExitDate { get; set; }
	}
}
