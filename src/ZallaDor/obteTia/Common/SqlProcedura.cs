/*
 * Wraps one SqlCommand that calls a stored procedure on a given connection. Callers add input and
 * output parameters, run the procedure with either Proveď overload, and only then read output
 * values with NačtiParametr. Each run opens the connection and closes it again, even on failure.
 * Any error is rethrown as DatabázeException with the original as the inner exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZallaDor.obteTia.Common
{	
    public class SqlProcedura
    {
        /// <summary>
        /// One command per instance. Parameters build up over calls, so reusing an instance keeps
        /// the earlier ones.
        /// </summary>
        SqlCommand cmd;
		
        // konstruktor
        public SqlProcedura(string název, SqlConnection připojení)
        {
            cmd = new SqlCommand();
            cmd.Connection = připojení;
            cmd.CommandText = název;
            cmd.CommandType = CommandType.StoredProcedure;
        }

        // přidej parametr
        public void PřidejParametr(string název, SqlDbType typ)
        {
            SqlParameter p = new SqlParameter(název, typ);
            // An output parameter with no value and no Size, which suits fixed-size types.
            p.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(p);
        }  
 
        // přidej parametr
        public void PřidejParametr(string název, int velikost, SqlDbType typ)
        {
            SqlParameter p = new SqlParameter(název, typ);
            p.Direction = ParameterDirection.Output;
            // Size is needed for variable-length output types such as nvarchar.
            p.Size = velikost;
            cmd.Parameters.Add(p);
        }   
      
        // přidej parametr
        public void PřidejParametr(string název, SqlDbType typ, object hodnota)
        {
            SqlParameter p = new SqlParameter(název, typ);
            // Direction stays at the SqlParameter default, Input.
            p.Value = hodnota;
            cmd.Parameters.Add(p);
        }   
        
        // proveď proceduru
        public void Proveď()
        {
            try
            {
                // The connection must be closed before the call, because opening an already open
                // SqlConnection throws; that error is wrapped too.
                cmd.Connection.Open();     
                cmd.ExecuteNonQuery();	
            }
            catch (Exception e)
            {
                throw new DatabázeException("Chyba při provádění procedury",e);
            }
            finally 
            { 
                // Runs in every case, including when Open itself failed.
                cmd.Connection.Close(); 
            }              
        }
        
        // proveď proceduru a vrať tabulku
        public void Proveď(DataTable dt)
        {
            SqlDataAdapter da;
            try
            {
                da = new SqlDataAdapter();
                da.SelectCommand = cmd; 
                cmd.Connection.Open();  		
                // Adds the rows of the procedure's result set to the given table.
                da.Fill(dt);            			
            }
            catch (Exception e)
            {
                throw new DatabázeException("Chyba při provádění procedury",e);
            }
            finally
            {
                cmd.Connection.Close(); 
            }               
        }
        
        // zisk parametru
        public object NačtiParametr(string název)
        {
            // Output values hold results only after Proveď has run. An unknown name makes the
            // parameter collection throw.
            return cmd.Parameters[název].Value;
        }
    }
}
