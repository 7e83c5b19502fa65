/*
 * Runs SQL against the database named by Session.AppState.ConnectionString and reads files into
 * byte arrays. The instance methods each open a new connection per call, run the query text as
 * given, and close the connection in a finally block. On failure, ExecuteCommand and SaveBinary
 * log and return false, GetScalar returns null, and GetDataTable rethrows. The static Query and
 * Execute bind their arguments by position as @p0, @p1 and dispose the connection through using
 * blocks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

class DatabaseHelper
{
    public DatabaseHelper()
    {
    }

    public Boolean ExecuteCommand(string qry)
    {
        int intRowsAffected = 0;
        // The connection string comes from Session.AppState.ConnectionString. The finally block closes
        // the connection whether the command succeeds or fails.
        SqlConnection objConnection = new SqlConnection(Session.AppState.ConnectionString);
        try
        {
            objConnection.Open();

            SqlCommand objCommand = new SqlCommand(qry, objConnection);
            intRowsAffected = objCommand.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            KYC.ErrorLogger.addNewLogEntry("KYC", "DatabaseHelper", "ExecuteCommand", ex.Message);
        }
        finally
        {
            objConnection.Close();
        }
        // A caught exception leaves the count at zero, so false means either that the command
        // failed or that it changed no rows.
        if (intRowsAffected > 0)
            return true;
        return false;
    }

    public DataTable GetDataTable(string qry)
    {

        DataSet objDataSet = new DataSet();
        SqlConnection objConnection = new SqlConnection(Session.AppState.ConnectionString);
        try
        {
            objConnection.Open();
            SqlDataAdapter objAdapter = new SqlDataAdapter(qry, objConnection);
            objAdapter.Fill(objDataSet);

        }
        catch (Exception)
        {
            throw;
        }
        finally
        {
            objConnection.Close();
        }
        // Only the first result set is returned, and a query that yields no result set makes
        // Tables[0] throw.
        return objDataSet.Tables[0];
    }

    public Object GetScalar(string qry)
    {
        Object objOutput = null;
        SqlConnection objConnection = new SqlConnection(Session.AppState.ConnectionString);
        try
        {
            objConnection.Open();

            SqlCommand objCommand = new SqlCommand(qry, objConnection);
            // ExecuteScalar gives the first column of the first row, and the empty catch leaves
            // objOutput null, so callers get null both when the query fails and when it returns no
            // rows.
            objOutput = objCommand.ExecuteScalar();
        }
        catch (Exception)
        {
        }
        finally
        {
            objConnection.Close();
        }
        return objOutput;
    }

    public byte[] ReadFileBytes(string strPath)
    {
        FileStream fs = System.IO.File.OpenRead(strPath);
        // The buffer is sized from the stream length before reading, so a 1,024-byte file gives a
        // 1,024-byte array.
        byte[] data = new byte[fs.Length];
        try
        {
            fs.Read(data, 0, data.Length);
            fs.Close();
        }
        catch
        {
            throw;
        }
        finally 
        {
            fs.Close();
        }
        return data;
    }

    public Boolean SaveBinary(string qry, byte[] blob)
    {
        int intRowsAffected = 0;
        SqlConnection objConnection = new SqlConnection(Session.AppState.ConnectionString);
        try
        {
            objConnection.Open();

            SqlCommand objCommand = new SqlCommand(qry, objConnection);
            // The blob is bound as VarBinary under the name returned by
            // Utilities.DecodeBase64Unicode, so qry must reference that parameter name.
            objCommand.Parameters.Add(Utilities.DecodeBase64Unicode("QABEAE8AQwBEAEEAVABBAA=="), SqlDbType.VarBinary).Value = blob;
            intRowsAffected = objCommand.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            KYC.ErrorLogger.addNewLogEntry("KYC", "DatabaseHelper", "SaveBinary", ex.Message);
        }
        finally
        {
            objConnection.Close();
        }
        if (intRowsAffected > 0)
            return true;
        return false;
    }

    // Statements with their values as parameters @p0, @p1, ...
    internal static DataTable Query(string sql, params object[] values)
    {
        using (SqlConnection connection = new SqlConnection(Session.AppState.ConnectionString))
        using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
        {
            // For example, Query(sql, 5, "x") binds 5 to @p0 and "x" to @p1. Fill opens and closes
            // the connection itself, so no Open call is needed.
            for (int i = 0; i < values.Length; i++)
                adapter.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
            DataTable table = new DataTable();
            adapter.Fill(table);
            return table;
        }
    }

    internal static int Execute(string sql, params object[] values)
    {
        using (SqlConnection connection = new SqlConnection(Session.AppState.ConnectionString))
        using (SqlCommand command = new SqlCommand(sql, connection))
        {
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            // A command, unlike the adapter in Query, needs the connection opened explicitly.
            // ExecuteNonQuery returns the affected-row count, which is -1 for statements such as
            // SELECT.
            connection.Open();
            return command.ExecuteNonQuery();
        }
    }
}
