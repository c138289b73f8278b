/*
 * Loads documents that are stored as compressed JSON blobs and rebuilds them as entity objects.
 * Two generic loaders run a named stored procedure, read the first column of the first row in 16
 * KB chunks, decompress it with CompressionExtensions.DecompressData and deserialize the JSON with
 * Newtonsoft. Eight typed getters (TcpV, TcpP, TETDU, TETDO, VVyvoz, VVystup, VManifest, VExs)
 * follow a shared pattern. With load false they query the matching EF set directly. Otherwise they
 * call a Get<Type>Document procedure that returns the blob and its length. When no context is
 * passed in, each method creates its own PostLineContext and disposes of it before returning.
 * Results can optionally be attached to the context's change tracker.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.ExsDU;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Extensions;
using Newtonsoft.Json;
using Microsoft.Data.SqlClient;
using System.Configuration;

namespace ZallaDor.PostLine.DataEF
{
	public static partial class Queries
	{
		public static T LoadJsonFromStoredProcedure<T>(string storedProcedureName, Guid uuid, PostLineContext dbContext = null, bool tracking = false) where T : class
		{
			// Records whether the context was created here, so only a context made by this method
			// is disposed in the finally block. A caller's context stays alive, together with
			// anything attached to it.
			bool needToDispose = dbContext == null;
			PostLineContext _dbContext = dbContext ?? new PostLineContext();

			try
			{
				T result = null;

				// GetDbConnection hands back the context's own connection without opening it, so
				// it is opened explicitly before the raw command runs.
				var connection = _dbContext.Database.GetDbConnection();
				connection.Open();
				
				using (var command = connection.CreateCommand())
				{
					command.CommandText = storedProcedureName;
					command.CommandType = CommandType.StoredProcedure;
					// The default timeout is 600 seconds. For DovozDU only, a positive integer in
					// the DUTimeoutInSeconds app setting replaces it. For example, "900" gives
					// 900, while "0", "-5", "abc" or a missing key all keep 600.
					command.CommandTimeout = 600;

					if (typeof(T) == typeof(DovozDU) && int.TryParse(ConfigurationSettings.AppSettings["DUTimeoutInSeconds"], out int duTimeout) && duTimeout > 0)
						command.CommandTimeout = duTimeout;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = DbType.Guid;
					command.Parameters.Add(uuidParameter);

					// SequentialAccess lets the reader stream the blob instead of buffering the
					// whole row. That is why the bytes are pulled with a forward-moving offset.
					using (var reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
					{
						if (reader.Read())
						{
							using (var stream = new MemoryStream())
							{
								byte[] buffer = new byte[16384];
								long fieldOffset = 0;

								// A NULL blob skips decoding and leaves result null, which the
								// caller receives as "not found".
								if (!reader.IsDBNull(0))
								{
									int bytesRead;
									// GetBytes returns how many bytes it copied, and 0 marks the
									// end. A 40,000-byte blob is read as 16,384, 16,384 and 7,232
									// bytes, with fieldOffset moving through 0, 16,384, 32,768 and
									// 40,000 before the loop stops.
									while ((bytesRead = (int)reader.GetBytes(0, fieldOffset, buffer, 0, buffer.Length)) > 0)
									{
										stream.Write(buffer, 0, bytesRead);
										fieldOffset += bytesRead;
									}

									result = JsonConvert.DeserializeObject<T>(CompressionExtensions.DecompressData(stream.ToArray()));
								}
							}

							// Attaching lets later edits to the result be saved through the same
							// context. This only helps when the caller supplied the context,
							// because a context created here is disposed before the method
							// returns.
							if (tracking && result != null)
								_dbContext.Attach(result);
						}
					}
				}

				connection.Close();

				return result;
			}
			finally
			{
				if (needToDispose)
					_dbContext.Dispose();
			}
		}

		/// <summary>
		/// Works like the single-UUID overload, but sends a DataTable of UUIDs as a SQL Server
		/// table-valued parameter. The context's connection must therefore be a SqlConnection. Only
		/// the first row's first column is decoded, and any further rows are ignored.
		/// </summary>
		public static T LoadJsonFromStoredProcedure<T>(string storedProcedureName, DataTable UUIDsToRead, PostLineContext dbContext = null, bool tracking = false) where T : class
		{
			bool needToDispose = dbContext == null;
			PostLineContext _dbContext = dbContext ?? new PostLineContext();

			try
			{
				T result = null;

				var connection = _dbContext.Database.GetDbConnection() as SqlConnection;
				connection.Open();

				using (SqlCommand command = new SqlCommand(storedProcedureName, connection))
				{
					command.CommandText = storedProcedureName;
					command.CommandType = CommandType.StoredProcedure;
					command.CommandTimeout = 600;

					// Structured, together with TypeName dbo.GuidListType, is what makes the
					// DataTable travel as a table-valued parameter. Its columns must match that
					// server-side table type.
					SqlParameter uuidParameter = command.Parameters.Add("@UUIDsToRead", SqlDbType.Structured);
					uuidParameter.Value = UUIDsToRead;
					uuidParameter.TypeName = "dbo.GuidListType";

					using (var reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
					{
						if (reader.Read())
						{
							using (var stream = new MemoryStream())
							{
								byte[] buffer = new byte[16384];
								long fieldOffset = 0;

								// As in the other overload, a NULL first column returns null
								// without an attempt to decompress anything.
								if (!reader.IsDBNull(0))
								{
									int bytesRead;
									while ((bytesRead = (int)reader.GetBytes(0, fieldOffset, buffer, 0, buffer.Length)) > 0)
									{
										stream.Write(buffer, 0, bytesRead);
										fieldOffset += bytesRead;
									}

									result = JsonConvert.DeserializeObject<T>(CompressionExtensions.DecompressData(stream.ToArray()));
								}
							}

							if (tracking && result != null)
								_dbContext.Attach(result);
						}
					}
				}

				connection.Close();

				return result;
			}
			finally
			{
				if (needToDispose)
					_dbContext.Dispose();
			}
		}

		/// <summary>
		/// Called without a context, it creates one, calls itself with that context and disposes of
		/// it once the recursive call returns.
		/// </summary>
		public static TcpV TcpVGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true)
		{
			if (dbContext == null)
			{
				using (dbContext = new PostLineContext())
				{
					return TcpVGet(uuid, dbContext, load, tracking);
				}
			}
			else
			{
				// With load false, the TcpV row is read through the EF set instead of the document
				// procedure. AsNoTracking is used only when tracking is false, and FirstOrDefault
				// yields null when no row matches.
				if (load == false)
				{
					if (tracking == false)
						return dbContext.TcpV.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
					return dbContext.TcpV.FirstOrDefault(p => p.UUID == uuid);
				}

				TcpV tcpV = null;

				var connection = dbContext.Database.GetDbConnection();
				connection.Open();
				
				using (var command = connection.CreateCommand())
				{
					// With load true, the full document comes from the GetTcpVDocument procedure.
					command.CommandText = "GetTcpVDocument";
					command.CommandType = System.Data.CommandType.StoredProcedure;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = System.Data.DbType.Guid;
					command.Parameters.Add(uuidParameter);

					// This reader is not sequential. Column 1 carries the blob length as an Int64
					// that sizes the array, so one GetBytes call copies the whole blob from column
					// 0. A reported size of 5,000 gives a 5,000-byte array filled in one read.
					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							var size = reader.GetInt64(1);
							var data = new Byte[size];
							reader.GetBytes(0, 0, data, 0, (int)size);

							tcpV = Newtonsoft.Json.JsonConvert.DeserializeObject<TcpV>(CompressionExtensions.DecompressData(data));

							// Tracking defaults to true here, unlike the generic loaders, so the
							// deserialized graph is attached unless the caller opts out.
							if (tracking)
								dbContext.Attach(tcpV);
						}
					}
				}

				// Closing returns the connection to the state the context had before the explicit
				// Open; when no row was read, tcpV is still null.
				connection.Close();

				return tcpV;
			}
		}

		/// <summary>
		/// Follows the same steps as TcpVGet, but reads the TcpP set or the GetTcpPDocument
		/// procedure.
		/// </summary>
		public static TcpP TcpPGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true)
		{
			if (dbContext == null)
			{
				using (dbContext = new PostLineContext())
				{
					return TcpPGet(uuid, dbContext, load, tracking);
				}
			}
			else
			{
				if (load == false)
				{
					if (tracking == false)
						return dbContext.TcpP.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
					return dbContext.TcpP.FirstOrDefault(p => p.UUID == uuid);
				}

				TcpP tcpP = null;

				var connection = dbContext.Database.GetDbConnection();
				connection.Open();

				using (var command = connection.CreateCommand())
				{
					command.CommandText = "GetTcpPDocument";
					command.CommandType = System.Data.CommandType.StoredProcedure;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = System.Data.DbType.Guid;
					command.Parameters.Add(uuidParameter);

					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							// Column 1 gives the blob length that sizes the buffer for a single
							// GetBytes read of column 0.
							var size = reader.GetInt64(1);
							var data = new Byte[size];
							reader.GetBytes(0, 0, data, 0, (int)size);

							tcpP = Newtonsoft.Json.JsonConvert.DeserializeObject<TcpP>(CompressionExtensions.DecompressData(data));

							if (tracking)
								dbContext.Attach(tcpP);
						}
					}
				}

				connection.Close();

				return tcpP;
			}
		}

		/// <summary>
		/// Follows the TcpVGet flow, using the TETDU set or the GetTETDUDocument procedure.
		/// </summary>
		public static TETDU TETDUGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true)
		{
			if (dbContext == null)
			{
				using (dbContext = new PostLineContext())
				{
					return TETDUGet(uuid, dbContext, load, tracking);
				}
			}
			else
			{
				if (load == false)
				{
					if (tracking == false)
						return dbContext.TETDU.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
					return dbContext.TETDU.FirstOrDefault(p => p.UUID == uuid);
				}

				TETDU tetDU = null;

				var connection = dbContext.Database.GetDbConnection();
				connection.Open();

				using (var command = connection.CreateCommand())
				{
					command.CommandText = "GetTETDUDocument";
					command.CommandType = System.Data.CommandType.StoredProcedure;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = System.Data.DbType.Guid;
					command.Parameters.Add(uuidParameter);

					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							// The Int64 length in column 1 decides how many bytes are copied from
							// column 0.
							var size = reader.GetInt64(1);
							var data = new Byte[size];
							reader.GetBytes(0, 0, data, 0, (int)size);

							tetDU = Newtonsoft.Json.JsonConvert.DeserializeObject<TETDU>(CompressionExtensions.DecompressData(data));

							if (tracking)
								dbContext.Attach(tetDU);
						}
					}
				}

				connection.Close();

				return tetDU;
			}
		}

		/// <summary>
		/// Follows the TcpVGet flow, using the TETDO set or the GetTETDODocument procedure.
		/// </summary>
		public static TETDO TETDOGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true)
		{
			if (dbContext == null)
			{
				using (dbContext = new PostLineContext())
				{
					return TETDOGet(uuid, dbContext, load, tracking);
				}
			}
			else
			{
				if (load == false)
				{
					if (tracking == false)
						return dbContext.TETDO.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
					return dbContext.TETDO.FirstOrDefault(p => p.UUID == uuid);
				}

				TETDO tetDO = null;

				var connection = dbContext.Database.GetDbConnection();
				connection.Open();

				using (var command = connection.CreateCommand())
				{
					command.CommandText = "GetTETDODocument";
					command.CommandType = System.Data.CommandType.StoredProcedure;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = System.Data.DbType.Guid;
					command.Parameters.Add(uuidParameter);

					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							var size = reader.GetInt64(1);
							var data = new Byte[size];
							reader.GetBytes(0, 0, data, 0, (int)size);

							// Decompressed JSON becomes the TETDO object, which stays null when
							// the procedure returned no row.
							tetDO = Newtonsoft.Json.JsonConvert.DeserializeObject<TETDO>(CompressionExtensions.DecompressData(data));

							if (tracking)
								dbContext.Attach(tetDO);
						}
					}
				}

				connection.Close();

				return tetDO;
			}
		}

		/// <summary>
		/// Follows the TcpVGet flow, using the VVyvoz set or the GetVVyvozDocument procedure.
		/// </summary>
		public static VVyvoz VVyvozGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true)
		{
			if (dbContext == null)
			{
				using (dbContext = new PostLineContext())
				{
					return VVyvozGet(uuid, dbContext, load, tracking);
				}
			}
			else
			{
				if (load == false)
				{
					if (tracking == false)
						return dbContext.VVyvoz.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
					return dbContext.VVyvoz.FirstOrDefault(p => p.UUID == uuid);
				}

				VVyvoz vVyvoz = null;

				var connection = dbContext.Database.GetDbConnection();
				connection.Open();

				using (var command = connection.CreateCommand())
				{
					command.CommandText = "GetVVyvozDocument";
					command.CommandType = System.Data.CommandType.StoredProcedure;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = System.Data.DbType.Guid;
					command.Parameters.Add(uuidParameter);

					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							var size = reader.GetInt64(1);
							var data = new Byte[size];
							reader.GetBytes(0, 0, data, 0, (int)size);

							vVyvoz = Newtonsoft.Json.JsonConvert.DeserializeObject<VVyvoz>(CompressionExtensions.DecompressData(data));

							// Attached only when tracking is true; otherwise the object is
							// detached from any context.
							if (tracking)
								dbContext.Attach(vVyvoz);
						}
					}
				}

				connection.Close();

				return vVyvoz;
			}
		}

		/// <summary>
		/// Follows the TcpVGet flow, using the VVystup set or the GetVVystupDocument procedure.
		/// </summary>
		public static VVystup VVystupGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true)
		{
			if (dbContext == null)
			{
				using (dbContext = new PostLineContext())
				{
					return VVystupGet(uuid, dbContext, load, tracking);
				}
			}
			else
			{
				if (load == false)
				{
					if (tracking == false)
						return dbContext.VVystup.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
					return dbContext.VVystup.FirstOrDefault(p => p.UUID == uuid);
				}

				VVystup vVystup = null;

				var connection = dbContext.Database.GetDbConnection();
				connection.Open();

				using (var command = connection.CreateCommand())
				{
					command.CommandText = "GetVVystupDocument";
					command.CommandType = System.Data.CommandType.StoredProcedure;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = System.Data.DbType.Guid;
					command.Parameters.Add(uuidParameter);

					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							// The blob length in column 1 sizes the byte array before column 0 is
							// copied.
							var size = reader.GetInt64(1);
							var data = new Byte[size];
							reader.GetBytes(0, 0, data, 0, (int)size);

							vVystup = Newtonsoft.Json.JsonConvert.DeserializeObject<VVystup>(CompressionExtensions.DecompressData(data));

							if (tracking)
								dbContext.Attach(vVystup);
						}
					}
				}

				connection.Close();

				return vVystup;
			}
		}

		/// <summary>
		/// Follows the TcpVGet flow, using the VManifest set or the GetVManifestDocument procedure.
		/// </summary>
		public static VManifest VManifestGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true)
		{
			if (dbContext == null)
			{
				using (dbContext = new PostLineContext())
				{
					return VManifestGet(uuid, dbContext, load, tracking);
				}
			}
			else
			{
				if (load == false)
				{
					if (tracking == false)
						return dbContext.VManifest.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
					return dbContext.VManifest.FirstOrDefault(p => p.UUID == uuid);
				}

				VManifest vManifest = null;

				var connection = dbContext.Database.GetDbConnection();
				connection.Open();

				using (var command = connection.CreateCommand())
				{
					command.CommandText = "GetVManifestDocument";
					command.CommandType = System.Data.CommandType.StoredProcedure;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = System.Data.DbType.Guid;
					command.Parameters.Add(uuidParameter);

					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							var size = reader.GetInt64(1);
							var data = new Byte[size];
							reader.GetBytes(0, 0, data, 0, (int)size);

							// The whole blob is decompressed before deserialization, so the full
							// JSON text is held in memory at once.
							vManifest = Newtonsoft.Json.JsonConvert.DeserializeObject<VManifest>(CompressionExtensions.DecompressData(data));

							if (tracking)
								dbContext.Attach(vManifest);
						}
					}
				}

				connection.Close();

				return vManifest;
			}
		}

		/// <summary>
		/// Follows the TcpVGet flow, using the VExs set or the GetVExsDocument procedure.
		/// </summary>
		public static VExs VExsGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true)
		{
			if (dbContext == null)
			{
				using (dbContext = new PostLineContext())
				{
					return VExsGet(uuid, dbContext, load, tracking);
				}
			}
			else
			{
				if (load == false)
				{
					if (tracking == false)
						return dbContext.VExs.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
					return dbContext.VExs.FirstOrDefault(p => p.UUID == uuid);
				}

				VExs vExs = null;

				var connection = dbContext.Database.GetDbConnection();
				connection.Open();

				using (var command = connection.CreateCommand())
				{
					command.CommandText = "GetVExsDocument";
					command.CommandType = System.Data.CommandType.StoredProcedure;

					var uuidParameter = command.CreateParameter();
					uuidParameter.ParameterName = "@UUID";
					uuidParameter.Value = uuid;
					uuidParameter.DbType = System.Data.DbType.Guid;
					command.Parameters.Add(uuidParameter);

					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							var size = reader.GetInt64(1);
							var data = new Byte[size];
							reader.GetBytes(0, 0, data, 0, (int)size);

							vExs = Newtonsoft.Json.JsonConvert.DeserializeObject<VExs>(CompressionExtensions.DecompressData(data));

							if (tracking)
								dbContext.Attach(vExs);
						}
					}
				}

				// The connection is closed after the reader and command are disposed; the result
				// is null when no row came back.
				connection.Close();

				return vExs;
			}
		}
	}
}
