/*
 * Loads the change history of one IPO application from the SQLite OrderBookHistory table into a
 * GenericResponse, oldest change first. A failure is logged through ErrorLog and the response is
 * still returned, with ResponseStatus left false.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using FT.GenericBL;

namespace FT.IPOBL
{
    public class IPOTransaction
    {
        public static GenericResponse GetOrderBookHistory(string strConString, string strIPOCode, string strApplnNo, string strUserId, string strGroupId, int iFlag)
        {
            GenericResponse Response = new GenericResponse();
            try
            {
                // With flag 0 the group test is bypassed and every group's rows return; any other
                // flag keeps only rows whose GroupID equals strGroupId, e.g. flag 1 with group G2.
                SqliteDataAdapter objAdapter = new SqliteDataAdapter("SELECT * FROM OrderBookHistory WHERE sIPOCode = @IPOCode AND nApplicationNo = @ApplicationNo AND (@Flag = 0 OR GroupID = @GroupId) ORDER BY dtModifiedDate", strConString);
                objAdapter.SelectCommand.Parameters.AddWithValue("@IPOCode", strIPOCode);
                objAdapter.SelectCommand.Parameters.AddWithValue("@ApplicationNo", strApplnNo);
                objAdapter.SelectCommand.Parameters.AddWithValue("@Flag", iFlag);
                objAdapter.SelectCommand.Parameters.AddWithValue("@GroupId", strGroupId);
                Response.ResponseDataset = new DataSet();
                objAdapter.Fill(Response.ResponseDataset);
                // True only when at least one row matched, so an empty history and a failure both
                // give false.
                Response.ResponseStatus = Response.ResponseDataset.Tables[0].Rows.Count > 0;
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("IPOTransaction", "GetOrderBookHistory", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
            return Response;
        }
    }
}
