/*
 * Stores and reads document records and their binary content for a document store. Each public
 * method builds one SQL text from fragments decoded by Utilities.DecodeBase64Unicode, joined with
 * its arguments, and runs it on a fresh DatabaseHelper. File bytes travel apart from the text
 * through the @DOCDATA placeholder handed to SaveBinary. Approve, delete, purge and move also
 * report the document code to Refresh.GeneralDocumentRefreshRepository.AddChange. The current user
 * is read from Session.AppState.UserCode at call time, so a session must be set before these
 * methods run.
 */
using System;
using System.Data;
using KYC;
using System.Windows.Forms;
using GeneralDocuments;

namespace GeneralDocuments
{
    /// <summary>
    /// Keeps no instance state; every method opens its own DatabaseHelper, so calls share nothing
    /// and can be made in any order.
    /// </summary>
    internal class DocumentRepository
    {
        #region Constructor/Destructor
        public DocumentRepository() { }
        static DocumentRepository() { }
        #endregion

        /// <summary>
        /// The whitelist GetDocumentHistory checks against before it writes a caller's operator
        /// straight into SQL text; matching is exact and is done after trimming.
        /// </summary>
        private static readonly string[] SqlComparisonOperators = { "=", "<>", "!=", "<", ">", "<=", ">=", "!<", "!>" };

        /// <summary>
        /// Doubles each single quote so a value can sit between quotes in SQL text, and turns null
        /// into empty text, for example O'Neil becomes O''Neil.
        /// </summary>
        private static string QuoteText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        #region Method: Add GeneralDocument
        public bool InsertDocumentFromText(string unicode, string documentName, string filePath, long parentCode, string creationDate, string currentLocation)
        {
            string query;

            query = Utilities.DecodeBase64Unicode("aQBuAHMAZQByAHQAIABpAG4AdABvACAAZwBlAG4AZQByAGEAbABkAG8AYwB1AG0AZQBuAHQAKAB1AG4AaQBjAG8AZABlACwAZABvAGMAdQBtAGUAbgB0AG4AYQBtAGUALABkAG8AYwB1AG0AZQBuAHQARABhAHQAYQAsAHAAYQByAGUAbgB0AGMAbwBkAGUALABjAHIAZQBhAHQAZQBkAGIAeQAsAGMAcgBlAGEAdABpAG8AbgBkAGEAdABlACwAZgBpAGwAZQBkAGQAYQB0AGUALABjAHUAcgByAGUAbgB0AGwAbwBjAGEAdABpAG8AbgApAHYAYQBsAHUAZQBzACgA") + "'" + QuoteText(unicode) + "'" + ",'" + documentName.Replace("'", "''") + "',@DOCDATA," + parentCode + "," + Session.AppState.UserCode + ",'" + QuoteText(creationDate) + Utilities.DecodeBase64Unicode("JwAsAGMAbwBuAHYAZQByAHQAKAB2AGEAcgBjAGgAYQByACwAZwBlAHQAZABhAHQAZQAoACkALAAxADAAMQApACwAJwA=") + currentLocation.Replace("'", "''") + "')";
            DatabaseHelper database = new DatabaseHelper();
            return database.SaveBinary(query, database.ReadFileBytes(filePath)); //Save File in Database
        }
        /// <summary>
        /// Same SQL text as InsertDocumentFromText; the only difference is that the caller passes
        /// the bytes in place of a file path.
        /// </summary>
        public bool InsertDocumentFromBytes(string unicode, string documentName, byte[] documentData, long parentCode, string creationDate, string currentLocation)
        {
            string query;

            query = Utilities.DecodeBase64Unicode("aQBuAHMAZQByAHQAIABpAG4AdABvACAAZwBlAG4AZQByAGEAbABkAG8AYwB1AG0AZQBuAHQAKAB1AG4AaQBjAG8AZABlACwAZABvAGMAdQBtAGUAbgB0AG4AYQBtAGUALABkAG8AYwB1AG0AZQBuAHQARABhAHQAYQAsAHAAYQByAGUAbgB0AGMAbwBkAGUALABjAHIAZQBhAHQAZQBkAGIAeQAsAGMAcgBlAGEAdABpAG8AbgBkAGEAdABlACwAZgBpAGwAZQBkAGQAYQB0AGUALABjAHUAcgByAGUAbgB0AGwAbwBjAGEAdABpAG8AbgApAHYAYQBsAHUAZQBzACgA") + "'" + QuoteText(unicode) + "'" + ",'" + documentName.Replace("'", "''") + "',@DOCDATA," + parentCode + "," + Session.AppState.UserCode + ",'" + QuoteText(creationDate) + Utilities.DecodeBase64Unicode("JwAsAGMAbwBuAHYAZQByAHQAKAB2AGEAcgBjAGgAYQByACwAZwBlAHQAZABhAHQAZQAoACkALAAxADAAMQApACwAJwA=") + currentLocation.Replace("'", "''") + "')";
            DatabaseHelper database = new DatabaseHelper();
            return database.SaveBinary(query, documentData); // Save File in Database
        }
        #endregion

        #region Method: Add GeneralDocument With Approved Requirement
        /// <summary>
        /// Same argument order and null rules as InsertDocumentFromText, but the two decoded
        /// fragments are different strings, so the column list and the middle part of the statement
        /// differ from the plain insert.
        /// </summary>
        public bool InsertApprovedDocumentFromText(string unicode, string documentName, string filePath, long parentCode, string creationDate, string currentLocation)
        {
            string query;

            query = Utilities.DecodeBase64Unicode("aQBuAHMAZQByAHQAIABpAG4AdABvACAAZwBlAG4AZQByAGEAbABkAG8AYwB1AG0AZQBuAHQAKAB1AG4AaQBjAG8AZABlACwAZABvAGMAdQBtAGUAbgB0AG4AYQBtAGUALABkAG8AYwB1AG0AZQBuAHQARABhAHQAYQAsAHAAYQByAGUAbgB0AGMAbwBkAGUALABjAHIAZQBhAHQAZQBkAGIAeQAsAGMAcgBlAGEAdABpAG8AbgBkAGEAdABlACwAZgBpAGwAZQBkAGQAYQB0AGUALABBAHAAcAByAG8AdgBlAGQALABjAHUAcgByAGUAbgB0AGwAbwBjAGEAdABpAG8AbgApAHYAYQBsAHUAZQBzACgA") + "'" + QuoteText(unicode) + "'" + ",'" + documentName.Replace("'", "''") + "',@DOCDATA," + parentCode + "," + Session.AppState.UserCode + ",'" + QuoteText(creationDate) + Utilities.DecodeBase64Unicode("JwAsAGMAbwBuAHYAZQByAHQAKAB2AGEAcgBjAGgAYQByACwAZwBlAHQAZABhAHQAZQAoACkALAAxADAAMQApACwAMQAsACcA") + currentLocation.Replace("'", "''") + "')";
            DatabaseHelper database = new DatabaseHelper();
            return database.SaveBinary(query, database.ReadFileBytes(filePath)); //Save File in Database
        }
        #endregion

        #region Method: Add Search Data
        /// <summary>
        /// documentCode is appended as a bare number and searchData is quoted with doubled quotes;
        /// a null searchData throws before any database call.
        /// </summary>
        public bool InsertSearchData(long documentCode, string searchData)
        {
            string query;

            query = Utilities.DecodeBase64Unicode("aQBuAHMAZQByAHQAIABpAG4AdABvACAARwBlAG4AZQByAGEAbABkAG8AYwBzAGUAYQByAGMAaABkAGEAdABhACgAZABvAGMAYwBvAGQAZQAsAHMAZQBhAHIAYwBoAGQAYQB0AGEAKQB2AGEAbAB1AGUAcwAoAA==") + documentCode + Utilities.DecodeBase64Unicode("LAAnAA==") + searchData.Replace("'", "''") + Utilities.DecodeBase64Unicode("JwApAA==");
            DatabaseHelper database = new DatabaseHelper();
            return database.ExecuteCommand(query);
        }
        #endregion

        #region Method: Check Document Name
        /// <summary>
        /// Counts matches for the name under parentCode, with the name quoted by doubling single
        /// quotes.
        /// </summary>
        public bool DocumentNameExists(string documentName, long parentCode)
        {
            bool exists = false;

            string query;
            query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABjAG8AdQBuAHQAKAAqACkAIABmAHIAbwBtACAAZwBlAG4AZQByAGEAbABkAG8AYwB1AG0AZQBuAHQAIAB3AGgAZQByAGUAIABwAGEAcgBlAG4AdABjAG8AZABlACAAPQAgAA==") + parentCode + Utilities.DecodeBase64Unicode("IABhAG4AZAAgAGQAbwBjAHUAbQBlAG4AdABuAGEAbQBlAD0AJwA=") + documentName.Replace("'", "''") + Utilities.DecodeBase64Unicode("JwAgAGEAbgBkACAAZABlAGwAZQB0AGUAZAAgAD0AMAA=");
            DatabaseHelper database = new DatabaseHelper();
            object count = database.GetScalar(query);

            // A null or DBNull scalar has no text form and counts as not found; the short-circuit
            // keeps ToInt64 from running on it. Any nonzero count, for example 2, gives true.
            if (System.Convert.ToString(count) == "" || System.Convert.ToInt64(count) == 0)
                exists = false;
            else
                exists = true;

            return exists;
        }
        #endregion

        #region Method: Load Document
        /// <summary>
        /// Appends documentCode to a decoded command prefix and returns whatever table the command
        /// yields.
        /// </summary>
        public DataTable LoadDocument(long documentCode)
        {
            string query = Utilities.DecodeBase64Unicode("ZQB4AGUAYwAgAEwAbwBhAGQARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAIAA=") + documentCode;
            DatabaseHelper database = new DatabaseHelper();
            return database.GetDataTable(query);
        }
        /// <summary>
        /// Convert.ToInt64 turns a null scalar into 0, so an unknown unicode returns 0 rather than
        /// throwing.
        /// </summary>
        public long GetDocumentCodeByUnicode(string unicode)
        {
            string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQAgAGYAcgBvAG0AIABnAGUAbgBlAHIAYQBsAGQAbwBjAHUAbQBlAG4AdAAgAHcAaABlAHIAZQAgAGMAbwBuAHYAZQByAHQAKABiAGkAZwBpAG4AdAAsAHUAbgBpAGMAbwBkAGUAKQA9AA==") + "'" + QuoteText(unicode) + "'";
            DatabaseHelper database = new DatabaseHelper();
            return System.Convert.ToInt64(database.GetScalar(query));
        }
        #endregion

        #region Method: Get unapproved documents in GeneralDocument
        /// <summary>
        /// Runs one fixed decoded query with no arguments.
        /// </summary>
        public DataTable GetUnapprovedDocuments()
        {
            string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQAsAEQAbwBjAHUAbQBlAG4AdABOAGEAbQBlACwAQwB1AHIAcgBlAG4AdABMAG8AYwBhAHQAaQBvAG4ALABSAGUAagBlAGMAdABlAGQAIABmAHIAbwBtACAARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAIAB3AGgAZQByAGUAIABEAGUAbABlAHQAZQBkACAAPQAgADAAIABhAG4AZAAgAEEAcABwAHIAbwB2AGUAZAAgAD0AIAAwAA==");
            DatabaseHelper database = new DatabaseHelper();
            return database.GetDataTable(query);
        }
        #endregion

        #region Method: Get Image Document Path
        /// <summary>
        /// Writes the stored bytes into the user's temp folder and returns that path, or an empty
        /// string when no row matches.
        /// </summary>
        public string ExtractDocumentToTemp(long documentCode)
        {
            string path = "";
            string documentName = "";
            string query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABEAG8AYwB1AG0AZQBuAHQATgBhAG0AZQAsAEQAbwBjAHUAbQBlAG4AdABEAGEAdABhACAARgBSAE8ATQAgAEcAZQBuAGUAcgBhAGwARABvAGMAdQBtAGUAbgB0ACAAVwBIAEUAUgBFACAARABvAGMAdQBtAGUAbgB0AEMAbwBkAGUAIAA9AA==") + documentCode;

            DatabaseHelper database = new DatabaseHelper();
            DataTable table = database.GetDataTable(query); // Get File from Database

            // Reads the row by position, so the query must return the name first and the bytes
            // second; a non-binary second column makes the cast throw.
            if (table.Rows.Count > 0)
            {
                // GetFileName drops any folder part of the stored name, so C:\scans\id.pdf lands
                // as GetTempPath() plus id.pdf; GetTempPath ends with a separator, so plain
                // concatenation yields a valid path.
                documentName = System.IO.Path.GetFileName(table.Rows[0][0].ToString());
                byte[] data = (byte[])table.Rows[0][1];

                // FileMode.Create overwrites an existing temp file of the same name, so two
                // documents sharing a name end up in one file, and the later one wins.
                System.IO.FileStream stream = new System.IO.FileStream(System.IO.Path.GetTempPath() + documentName, System.IO.FileMode.Create);
                stream.Write(data, 0, data.Length);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                stream.Close();

                path = System.IO.Path.GetTempPath() + documentName;
            }
            else
                path = "";

            return path;
        }
        #endregion

        #region Method: Add GeneralDocument Approved Requirement
        /// <summary>
        /// Writes notes and the approving user code into the decoded update; a null notes throws
        /// before the database is touched.
        /// </summary>
        public bool ApproveDocument(long documentCode, string notes)
        {
            string query;

            query = Utilities.DecodeBase64Unicode("VQBwAGQAYQB0AGUAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAgAFMARQBUACAAQQBQAFAAUgBPAFYARQBEACAAIAA9ACAAMQAsAFIAZQBqAGUAYwB0AGUAZAAgAD0AIAAwACwATgBPAFQARQBTACAAPQAgACcA") + notes.Replace("'", "''") + Utilities.DecodeBase64Unicode("JwAsAEEAcABwAHIAbwB2AGUAZABCAHkAPQA=") + Session.AppState.UserCode + Utilities.DecodeBase64Unicode("IABXAEgARQBSAEUAIABEAG8AYwB1AG0AZQBuAHQAQwBvAGQAZQAgAD0AIAA=") + documentCode;
            DatabaseHelper database = new DatabaseHelper();
            bool approved = database.ExecuteCommand(query);
            // The refresh entry is added after the update and whatever the update returned, so it
            // is recorded even when ExecuteCommand reports failure.
            new Refresh.GeneralDocumentRefreshRepository().AddChange(documentCode, Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA=="));
            return approved;
        }
        #endregion

        #region Method: Reject GeneralDocument
        /// <summary>
        /// Puts the result of RecordLocks.EditModeLocks.GetCurrentCategory after the plain
        /// AppRovedBy= text as it stands and the current user after RejectedBy=. Unlike
        /// ApproveDocument, it adds no refresh entry.
        /// </summary>
        public bool RejectDocument(long documentCode, string notes)
        {
            string query;

            query = Utilities.DecodeBase64Unicode("VQBwAGQAYQB0AGUAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAgAFMARQBUACAAQQBwAHAAcgBvAHYAZQBkACAAPQAgADAALAAgAFIARQBKAEUAQwBUAEUARAAgAD0AIAAxACwAIABOAE8AVABFAFMAIAA9ACAAJwA=") + notes.Replace("'", "''") + "',AppRovedBy=" + RecordLocks.EditModeLocks.GetCurrentCategory() + ",RejectedBy=" + Session.AppState.UserCode + Utilities.DecodeBase64Unicode("IABXAEgARQBSAEUAIABEAG8AYwB1AG0AZQBuAHQAQwBvAGQAZQA9AA==") + documentCode;
            DatabaseHelper database = new DatabaseHelper();
            return database.ExecuteCommand(query);
        }
        #endregion

        #region Method: Delete GeneralDocument
        /// <summary>
        /// Chooses between two decoded statements: when permanently is false the statement also
        /// carries the current user code, and when it is true only documentCode is appended.
        /// </summary>
        public bool DeleteDocument(long documentCode, bool permanently)
        {
            string query = "";

            if (permanently == false)
                query = Utilities.DecodeBase64Unicode("VQBQAEQAQQBUAEUAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAgAFMARQBUACAARABFAEwARQBUAEUARAAgAD0AIAAxACwAZABlAGwAZQB0AGUAZABiAHkAPQA=") + Session.AppState.UserCode + Utilities.DecodeBase64Unicode("LABkAGUAbABlAHQAaQBvAG4AZABhAHQAZQA9AGMAbwBuAHYAZQByAHQAKAB2AGEAcgBjAGgAYQByACwAZwBlAHQAZABhAHQAZQAoACkALAAxADAAMQApACAAVwBIAEUAUgBFACAARABvAGMAdQBtAGUAbgB0AEMAbwBkAGUAPQA=") + documentCode;
            else
                query = Utilities.DecodeBase64Unicode("RABFAEwARQBUAEUAIABmAHIAbwBtACAARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAIABXAEgARQBSAEUAIABEAG8AYwB1AG0AZQBuAHQAQwBvAGQAZQA9AA==") + documentCode;

            // The refresh entry is added before the statement runs and with an empty label, so it
            // is recorded even if the statement then fails.
            new Refresh.GeneralDocumentRefreshRepository().AddChange(documentCode, "");
            DatabaseHelper database = new DatabaseHelper();
            return database.ExecuteCommand(query);
        }
        #endregion

        #region Method: Is Document Rejected
        /// <summary>
        /// Reads one scalar for the document.
        /// </summary>
        public bool IsDocumentRejected(long documentCode)
        {
            bool rejected = false;
            string query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABSAEUASgBFAEMAVABFAEQAIABGAFIATwBNACAARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAIABXAEgARQBSAEUAIABEAG8AYwB1AG0AZQBuAHQAQwBvAGQAZQA9AA==") + documentCode;
            DatabaseHelper database = new DatabaseHelper();
            object value = database.GetScalar(query);
            // Convert.ToInt32 maps a null scalar to 0, so a missing document reads as not
            // rejected; any nonzero value reads as rejected.
            if (System.Convert.ToInt32(value) == 0)
                rejected = false;
            else
                rejected = true;

            return rejected;
        }
        #endregion

        #region Method: Purge GeneralDocument
        /// <summary>
        /// Like DeleteDocument with permanently true, it adds an empty-label refresh entry first
        /// and then runs its own decoded statement on documentCode.
        /// </summary>
        public bool PurgeDocument(long documentCode)
        {
            string query = Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAIABmAHIAbwBtACAARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAIAB3AGgAZQByAGUAIABEAG8AYwB1AG0AZQBuAHQAQwBvAGQAZQA9AA==") + documentCode;
            new Refresh.GeneralDocumentRefreshRepository().AddChange(documentCode, "");
            DatabaseHelper database = new DatabaseHelper();
            return database.ExecuteCommand(query);
        }
        #endregion

        #region Method: Restore GeneralDocument
        /// <summary>
        /// Runs a decoded update on documentCode and, unlike the delete paths, adds no refresh
        /// entry.
        /// </summary>
        public bool RestoreDocument(long documentCode)
        {
            string query = Utilities.DecodeBase64Unicode("VQBQAEQAQQBUAEUAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAgAFMARQBUACAARABlAGwAZQB0AGUAZAAgAD0AIAAwACAAVwBIAEUAUgBFACAARABvAGMAdQBtAGUAbgB0AEMAbwBkAGUAPQA=") + documentCode;
            DatabaseHelper database = new DatabaseHelper();
            return database.ExecuteCommand(query);
        }
        #endregion

        #region Method: GetDocumentHistory
        /// <summary>
        /// Returns a history table, or null on any failure, since every exception is logged and
        /// swallowed.
        /// </summary>
        public DataTable GetDocumentHistory(string comparison, string date)
        {
            try
            {
                string query = "";

                // When comparison equals the decoded keyword, the query carries no date condition
                // and the date argument is ignored.
                if (comparison == Utilities.DecodeBase64Unicode("QQBuAHkA"))
                {
                    query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEQAbwBjAHUAbQBlAG4AdABDAG8AZABlACwARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQALgBEAG8AYwB1AG0AZQBuAHQATgBhAG0AZQAgAGEAcwAgACIARABvAGMAdQBtAGUAbgB0ACAATgBhAG0AZQAiACwAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEMAcgBlAGEAdABpAG8AbgBEAGEAdABlACwAMQAwADMAKQAgAGEAcwAgACIAQwByAGUAYQB0AGUAZAAgAG8AbgAiACwAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEYAaQBsAGUAZABEAGEAdABlACwAMQAwADMAKQAgAGEAcwAgACIARgBpAGwAZQBkACAAbwBuACIALAAoAHMAZQBsAGUAYwB0ACAAZABpAHMAcABsAGEAeQBuAGEAbQBlACAAZgByAG8AbQAgAGsAeQBjAHUAcwBlAHIAcwAgAHcAaABlAHIAZQAgAHUAcwBlAHIAYwBvAGQAZQAgAD0AIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEQAZQBsAGUAdABlAGQAQgB5ACkAIABhAHMAIAAiAEQAZQBsAGUAdABlAGQAIABCAHkAIgAsACAAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEQAZQBsAGUAdABpAG8AbgBEAGEAdABlACwAMQAwADMAKQAgAGEAcwAgACIARABlAGwAZQB0AGUAZAAgAG8AbgAiACwAIAA=");
                    query += Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQALgBDAHUAcgByAGUAbgB0AEwAbwBjAGEAdABpAG8AbgAgAGEAcwAgACIATwByAGkAZwBpAG4AYQBsACAATABvAGMAYQB0AGkAbwBuACIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAFAAYQByAGUAbgB0AEMAbwBkAGUAIABGAFIATwBNACAARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAIABXAGgAZQByAGUAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAGQAZQBsAGUAdABlAGQAIAA9ACAAMQA=");
                }
                else if (comparison != Utilities.DecodeBase64Unicode("QQBuAHkA"))
                {
                    // Other values are trimmed and must be in SqlComparisonOperators, for example
                    // " >= " passes as ">=" while "LIKE" throws. The throw lands in the catch
                    // below, so the caller gets null, not the exception. A null comparison fails
                    // at Trim in the same way.
                    comparison = comparison.Trim();
                    if (Array.IndexOf(SqlComparisonOperators, comparison) < 0)
                        throw new ArgumentException("Unsupported comparison operator.", "comparison");
                    query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEQAbwBjAHUAbQBlAG4AdABDAG8AZABlACwARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQALgBEAG8AYwB1AG0AZQBuAHQATgBhAG0AZQAgAGEAcwAgACIARABvAGMAdQBtAGUAbgB0ACAATgBhAG0AZQAiACwAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEMAcgBlAGEAdABpAG8AbgBEAGEAdABlACwAMQAwADMAKQAgAGEAcwAgACIAQwByAGUAYQB0AGUAZAAgAG8AbgAiACwAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABbAEQAbwBjAHUAbQBlAG4AdABdAC4ARgBpAGwAZQBkAEQAYQB0AGUALAAxADAAMwApACAAYQBzACAAIgBGAGkAbABlAGQAIABvAG4AIgAsACgAcwBlAGwAZQBjAHQAIABkAGkAcwBwAGwAYQB5AG4AYQBtAGUAIABmAHIAbwBtACAAawB5AGMAdQBzAGUAcgBzACAAdwBoAGUAcgBlACAAdQBzAGUAcgBjAG8AZABlACAAPQAgAEcAZQBuAGUAcgBhAGwARABvAGMAdQBtAGUAbgB0AC4ARABlAGwAZQB0AGUAZABCAHkAKQAgAGEAcwAgACIARABlAGwAZQB0AGUAZAAgAEIAeQAiACwAIABjAG8AbgB2AGUAcgB0ACgAdgBhAHIAYwBoAGEAcgAsAEcAZQBuAGUAcgBhAGwARABvAGMAdQBtAGUAbgB0AC4ARABlAGwAZQB0AGkAbwBuAEQAYQB0AGUALAAxADAAMwApACAAYQBzACAAIgBEAGUAbABlAHQAZQBkACAAbwBuACIALAAgAA==");
                    // The checked operator is appended bare and date is quoted with doubled
                    // quotes; a null date becomes empty text.
                    query += Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQALgBDAHUAcgByAGUAbgB0AEwAbwBjAGEAdABpAG8AbgAgAGEAcwAgACIATwByAGkAZwBpAG4AYQBsACAATABvAGMAYQB0AGkAbwBuACIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAFAAYQByAGUAbgB0AEMAbwBkAGUAIABGAFIATwBNACAARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAIABXAGgAZQByAGUAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAGQAZQBsAGUAdABlAGQAIAA9ACAAMQAgAEEATgBEACAARABlAGwAZQB0AGkAbwBuAEQAYQB0AGUAIAA=") + comparison + Utilities.DecodeBase64Unicode("IAAnAA==") + (date ?? string.Empty).Replace("'", "''") + "'";
                }

                DatabaseHelper database = new DatabaseHelper();
                return database.GetDataTable(query);

            }
            catch (Exception exception)
            {
                // Logs under three fixed decoded labels, the same three GetRejectedDocuments uses,
                // so log entries from the two methods cannot be told apart by label.
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAcwA="), Utilities.DecodeBase64Unicode("RwBlAHQARABlAGwAZQB0AGUAZABEAG8AYwB1AG0AZQBuAHQA"), exception.Message);

                return null;
            }
        }
        /// <summary>
        /// Fixed query built from two decoded halves; like GetDocumentHistory, it returns null
        /// after logging if anything throws.
        /// </summary>
        public DataTable GetRejectedDocuments()
        {
            try
            {
                string query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEQAbwBjAHUAbQBlAG4AdABDAG8AZABlACwARwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQALgBEAG8AYwB1AG0AZQBuAHQATgBhAG0AZQAgAGEAcwAgACIARABvAGMAdQBtAGUAbgB0ACAATgBhAG0AZQAiACwAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEMAcgBlAGEAdABpAG8AbgBEAGEAdABlACwAMQAwADMAKQAgAGEAcwAgACIAQwByAGUAYQB0AGUAZAAgAG8AbgAiACwAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAEYAaQBsAGUAZABEAGEAdABlACwAMQAwADMAKQAgAGEAcwAgACIARgBpAGwAZQBkACAAbwBuACIALABjAG8AbgB2AGUAcgB0ACgAdgBhAHIAYwBoAGEAcgAsAEcAZQBuAGUAcgBhAGwARABvAGMAdQBtAGUAbgB0AC4AQQBwAHAAXwBSAGUAagBEAGEAdABlACwAMQAwADMAKQAgAGEAcwAgACIAUgBlAGoAZQBjAHQAZQBkACAAbwBuACIALAAgAA==");
                query += Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQALgBDAHUAcgByAGUAbgB0AEwAbwBjAGEAdABpAG8AbgAgAGEAcwAgACIATwByAGkAZwBpAG4AYQBsACAATABvAGMAYQB0AGkAbwBuACIALABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAuAE4AbwB0AGUAcwAgAEYAUgBPAE0AIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAgAFcAaABlAHIAZQAgAEcAZQBuAGUAcgBhAGwARABvAGMAdQBtAGUAbgB0AC4AUgBlAGoAZQBjAHQAZQBkACAAPQAgADEA");
                DatabaseHelper database = new DatabaseHelper();
                return database.GetDataTable(query);

            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAcwA="), Utilities.DecodeBase64Unicode("RwBlAHQARABlAGwAZQB0AGUAZABEAG8AYwB1AG0AZQBuAHQA"), exception.Message);

                return null;
            }
        }
        #endregion

        #region Method: UpdateDocumentData
        /// <summary>
        /// Reads the file at filePath and binds it through SaveBinary, the same way the inserts do,
        /// against the row chosen by documentCode.
        /// </summary>
        public bool UpdateDocumentData(long documentCode, string filePath)
        {
            string query = Utilities.DecodeBase64Unicode("dQBwAGQAYQB0AGUAIABnAGUAbgBlAHIAYQBsAGQAbwBjAHUAbQBlAG4AdAAgAHMAZQB0ACAAZABvAGMAdQBtAGUAbgB0AGQAYQB0AGEAPQBAAEQATwBDAEQAQQBUAEEAIAB3AGgAZQByAGUAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQA9AA==") + documentCode;
            DatabaseHelper database = new DatabaseHelper();
            return (database.SaveBinary(query, database.ReadFileBytes(filePath)));
        }
        /// <summary>
        /// Sets the parent and the reference number, and writes the current user code as the
        /// location; referenceNumber may be null. The ExecuteCommand result is discarded, so
        /// callers cannot learn whether the move succeeded.
        /// </summary>
        public void MoveDocumentToParent(long documentCode, long parentCode, string referenceNumber)
        {
            string query = Utilities.DecodeBase64Unicode("dQBwAGQAYQB0AGUAIABnAGUAbgBlAHIAYQBsAGQAbwBjAHUAbQBlAG4AdAAgAHMAZQB0ACAAcABhAHIAZQBuAHQAYwBvAGQAZQA9AA==") + parentCode + ",referenceno='" + (referenceNumber ?? string.Empty).Replace("'", "''") + "',currentlocation='" + Session.AppState.UserCode + "'" + Utilities.DecodeBase64Unicode("IAB3AGgAZQByAGUAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQA9AA==") + documentCode;

            // Two refresh entries wrap the update, an empty-label one before it and a labelled one
            // after it, and both are added whether or not the update succeeds.
            new Refresh.GeneralDocumentRefreshRepository().AddChange(documentCode, "");
            DatabaseHelper database = new DatabaseHelper();
            database.ExecuteCommand(query);
            new Refresh.GeneralDocumentRefreshRepository().AddChange(documentCode, Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA=="));
        }
        /// <summary>
        /// Returns the table from a decoded select on documentCode; callers read its columns by the
        /// order the query defines.
        /// </summary>
        public DataTable GetDocumentContent(long documentCode)
        {
            string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABkAG8AYwB1AG0AZQBuAHQAbgBhAG0AZQAsAGQAbwBjAHUAbQBlAG4AdABkAGEAdABhACwAYwByAGUAYQB0AGkAbwBuAGQAYQB0AGUAIABmAHIAbwBtACAAZwBlAG4AZQByAGEAbABkAG8AYwB1AG0AZQBuAHQAIAB3AGgAZQByAGUAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQA9AA==") + documentCode;

            DatabaseHelper database = new DatabaseHelper();
            return database.GetDataTable(query);
        }
        /// <summary>
        /// Returns the table from a decoded select on documentCode; the select text differs from
        /// GetDocumentContent's.
        /// </summary>
        public DataTable GetDocumentSummary(long documentCode)
        {
            string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABjAG8AbgB2AGUAcgB0ACgAdgBhAHIAYwBoAGEAcgAsAGMAcgBlAGEAdABpAG8AbgBkAGEAdABlACwAMQAwADMAKQAsAGMAbwBuAHYAZQByAHQAKAB2AGEAcgBjAGgAYQByACwAZgBpAGwAZQBkAGQAYQB0AGUALAAxADAAMwApACwAYwB1AHIAcgBlAG4AdABsAG8AYwBhAHQAaQBvAG4AIABmAHIAbwBtACAAZwBlAG4AZQByAGEAbABkAG8AYwB1AG0AZQBuAHQAIAB3AGgAZQByAGUAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQA9AA==") + documentCode;

            DatabaseHelper database = new DatabaseHelper();
            return database.GetDataTable(query);
        }
        #endregion

        #region Method: GetDocumentList
        // The approved documents of a general folder. Columns: DocumentCode, DocumentName, CreationDate, FiledDate.
        public DataTable GetDocumentList(long parentCode)
        {
            // Unlike the other methods, it passes parentCode as parameter @p0 through the static
            // DatabaseHelper.Query instead of joining it into the text, and it sorts by
            // DocumentName.
            return DatabaseHelper.Query("SELECT DocumentCode, DocumentName, CreationDate, FiledDate FROM GeneralDocument WHERE ParentCode = @p0 AND Deleted = 0 AND Approved = 1 ORDER BY DocumentName", parentCode);
        }
        #endregion

        #region Method: RenameDocument
        /// <summary>
        /// A null name becomes empty text. It runs no DocumentNameExists check, so a caller that
        /// needs unique names within a parent must make that check before renaming.
        /// </summary>
        public bool RenameDocument(long documentCode, string documentName)
        {
            string query = Utilities.DecodeBase64Unicode("dQBwAGQAYQB0AGUAIABHAGUAbgBlAHIAYQBsAEQAbwBjAHUAbQBlAG4AdAAgAHMAZQB0ACAARABvAGMAdQBtAGUAbgB0AE4AYQBtAGUAPQAnAA==") + (documentName ?? string.Empty).Replace("'", "''") + Utilities.DecodeBase64Unicode("JwAgAHcAaABlAHIAZQAgAEQAbwBjAHUAbQBlAG4AdABDAG8AZABlAD0A") + documentCode;
            DatabaseHelper database = new DatabaseHelper();
            return database.ExecuteCommand(query);
        }
        #endregion
    }
}
