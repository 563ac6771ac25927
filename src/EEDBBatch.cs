/*
 * Applies one-time schema and settings updates to the database reached through DB.strcnndapper
 * over OLE DB. Each DoDBUpdate method opens its own connection and transaction and asks
 * apsettingsBLL whether apsettings already holds a row whose code equals the method's version
 * string. If there is no such row, the method makes its changes, inserts that version string as a
 * marker row and commits. Index changes look up an index by name with GetSchema, drop it through
 * getDropTableIndexCommandText if it exists, then rebuild it through
 * getCreateTableIndexCommandText. Any exception rolls back the transaction and shows the exception
 * text, and the connection is closed in finally.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Drawing.Imaging;



namespace CRM
{
    /// <summary>
    /// Holds no fields, so the update methods share no state and can be called in any order. Each
    /// one is guarded by its own marker row.
    /// </summary>
    public class EEDBBatch
    {

        /// <summary>
        /// 202106
        /// </summary>
        public void DoDBUpdate202106()
        {
            // A new connection per call, so no open connection or transaction is carried between
            // update methods.
            OleDbConnection conn = new OleDbConnection(DB.strcnndapper);

            // BeginTransaction needs an open connection. Open sits outside the try, so a failure
            // here reaches the caller directly, with no message box and no rollback.
            conn.Open();

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            // OleDb refuses to run a command on a connection with a pending transaction unless the
            // command's Transaction is set, so every ExecuteNonQuery below depends on this
            // assignment.
            OleDbTransaction sqlTran = conn.BeginTransaction();
            cmd.Transaction = sqlTran;

            try
            {
                // The same string is the marker looked up below and the settingcode, settingd and
                // settingvalue of the final insert. Changing it makes the update run again on
                // databases that already applied it.
                string updversioncode = "DoDBUpdate202106"; //更新版號

                apsettingsBLL abll = new apsettingsBLL();
                // Null means the marker row is absent, so the update has not been applied yet.
                // When the row exists, the whole block is skipped and nothing is executed or
                // committed.
                if (abll.GetItemByCode(updversioncode) == null)
                {
                    string dataIndexes = string.Empty;
                    string dataTable = string.Empty;
                    string strvalue = string.Empty;

                    dataIndexes = "items_IX01";
                    dataTable = "items";
                    // In the OLE DB Indexes restrictions the third slot is the index name, so this
                    // finds an index called items_IX01 on any table. One or more rows mean it
                    // exists.
                    System.Data.DataTable data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    // Dropping first lets the index be rebuilt with exactly the columns listed
                    // below. Without the drop, CREATE INDEX on an existing name would fail and
                    // roll back every step of this update.
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    // With these values the text is "CREATE INDEX items_IX01 ON items (itemno);".
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "itemno");
                    cmd.ExecuteNonQuery();

                    // The same check, drop and create sequence repeats for each index. Only the
                    // index name, table and column list change from block to block.
                    dataIndexes = "items_IX02";
                    dataTable = "items";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "itemd");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "items_IX03";
                    dataTable = "items";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "itemd1");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "items_IX04";
                    dataTable = "items";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "barcode");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "items_IX05";
                    dataTable = "items";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "created");
                    cmd.ExecuteNonQuery();

                    // Indexes on cmp begin here and cover the code, name, short name and vatno
                    // columns.
                    dataIndexes = "cmp_IX01";
                    dataTable = "cmp";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "cmpcode");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "cmp_IX02";
                    dataTable = "cmp";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "cmpname");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "cmp_IX03";
                    dataTable = "cmp";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "cmpsname");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "cmp_IX04";
                    dataTable = "cmp";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "vatno");
                    cmd.ExecuteNonQuery();


                    // Six single-column indexes on so1 follow, starting with cmpId.
                    dataIndexes = "so1_IX01";
                    dataTable = "so1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "cmpId");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "so1_IX02";
                    dataTable = "so1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "orderdate");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "so1_IX03";
                    dataTable = "so1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "refno");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "so1_IX04";
                    dataTable = "so1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "invoiceno");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "so1_IX05";
                    dataTable = "so1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "tagso");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "so1_IX06";
                    dataTable = "so1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "soreceiver");
                    cmd.ExecuteNonQuery();



                    // The column list holds two names, so the text becomes "CREATE INDEX so2_IX01
                    // ON so2 (soId,so2Id);", one composite index keyed first by soId.
                    dataIndexes = "so2_IX01";
                    dataTable = "so2";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "soId,so2Id");
                    cmd.ExecuteNonQuery();



                    // po1 gets the same five column choices as so1's first five, with tagpo in
                    // place of tagso.
                    dataIndexes = "po1_IX01";
                    dataTable = "po1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "cmpId");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "po1_IX02";
                    dataTable = "po1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "orderdate");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "po1_IX03";
                    dataTable = "po1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "refno");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "po1_IX04";
                    dataTable = "po1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "invoiceno");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "po1_IX05";
                    dataTable = "po1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "tagpo");
                    cmd.ExecuteNonQuery();


                    // A composite index, like so2_IX01, keyed by poId and then po2Id.
                    dataIndexes = "po2_IX01";
                    dataTable = "po2";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "poId,po2Id");
                    cmd.ExecuteNonQuery();




                    // Three single-column indexes on adj1.
                    dataIndexes = "adj1_IX01";
                    dataTable = "adj1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "adjtypeId");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "adj1_IX02";
                    dataTable = "adj1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "adjdate");
                    cmd.ExecuteNonQuery();

                    dataIndexes = "adj1_IX03";
                    dataTable = "adj1";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "refno");
                    cmd.ExecuteNonQuery();




                    // A composite index keyed by adjId and then adj2Id.
                    dataIndexes = "adj2_IX01";
                    dataTable = "adj2";
                    data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "adjId,adj2Id");
                    cmd.ExecuteNonQuery();



                    // mycmp 增加欄位
                    dataTable = "mycmp";
                    // dataTable and strvalue are reused here as table and column names for the
                    // column check.
                    strvalue = "taxtype";
                    // For the OLE DB Columns restrictions the third slot is the table and the
                    // fourth the column. The ALTER runs only when mycmp has no taxtype column, so
                    // a database that already has it does not fail here.
                    if (conn.GetSchema("columns", new[] { null, null, dataTable, strvalue }).Rows.Count <= 0)
                    {
                        // The column name is joined straight into the SQL, so it must stay a plain
                        // identifier.
                        cmd.CommandText = "ALTER TABLE mycmp ADD " + strvalue + " VARCHAR(20);";
                        cmd.ExecuteNonQuery();
                    }



                    //cmp 欄位cmpsname 加長至 100 字元
                    cmd.CommandText = "ALTER TABLE cmp ALTER COLUMN cmpsname varchar(100);";
                    // Unlike the steps around it, this ALTER has no existence check. If it throws,
                    // the catch rolls back every index and column change made above.
                    cmd.ExecuteNonQuery();

                    //cmp 刪除欄位taxrate
                    dataTable = "cmp";
                    strvalue = "taxrate";
                    // The DROP COLUMN runs only when cmp still has taxrate, since dropping a
                    // missing column would throw and roll back the update.
                    if (conn.GetSchema("columns", new[] { null, null, dataTable, strvalue }).Rows.Count > 0)
                    {
                        cmd.CommandText = "ALTER TABLE cmp DROP COLUMN " + strvalue + ";";
                        cmd.ExecuteNonQuery();
                    }



                    //insert
                    string sysdate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    // OleDb binds parameters by position, not by name, so the AddWithValue calls
                    // below must keep the same order as the placeholders in this text.
                    cmd.CommandText = "insert into apsettings(settingcode, settingd, settingvalue, createdby, created) values (@settingcode, @settingd, @settingvalue, @createdby, @created);";
                    cmd.Parameters.AddWithValue("@settingcode", updversioncode);
                    cmd.Parameters.AddWithValue("@settingd", updversioncode);
                    cmd.Parameters.AddWithValue("@settingvalue", updversioncode);
                    // createdby is passed as the text "1", not as a number.
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    // created is stored as text built from sysdate: four-digit year, slashes, and
                    // a 24-hour time because of HH.
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    // The commit comes after the marker insert, so the changes and the marker
                    // persist together or not at all.
                    sqlTran.Commit();
                }
            }
            catch (Exception e)
            {
                // After a rollback the marker is not written, so the next call tries the whole
                // update again. The exception is shown but not rethrown, so the caller returns
                // normally.
                sqlTran.Rollback();
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // Runs on success, on failure and when the marker already existed.
                conn.Close();
            }
        }


        /// <summary>
        /// 202110
        /// </summary>
        public void DoDBUpdate202110()
        {
            // Same connection and transaction setup as DoDBUpdate202106.
            OleDbConnection conn = new OleDbConnection(DB.strcnndapper);

            conn.Open();

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            OleDbTransaction sqlTran = conn.BeginTransaction();
            cmd.Transaction = sqlTran;

            try
            {
                string updversioncode = "DoDBUpdate202110"; //更新版號

                apsettingsBLL abll = new apsettingsBLL();
                // Same marker guard as DoDBUpdate202106. The two settings rows below are inserted
                // only once, together with the marker.
                if (abll.GetItemByCode(updversioncode) == null)
                {

                    //insert
                    string sysdate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    // One insert text serves all three rows. Only the parameter values change
                    // between executions.
                    cmd.CommandText = "insert into apsettings(settingcode, settingd, settingvalue, createdby, created) values (@settingcode, @settingd, @settingvalue, @createdby, @created);";
                    cmd.Parameters.AddWithValue("@settingcode", "isstockqtyalert");
                    cmd.Parameters.AddWithValue("@settingd", "是否庫存數警告");
                    // Alert flag defaults to "N", stored as text.
                    cmd.Parameters.AddWithValue("@settingvalue", "N");
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    // Clear removes the previous row's five parameters, so the next five added are
                    // the ones bound to the placeholders.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@settingcode", "stockqtyalert");
                    cmd.Parameters.AddWithValue("@settingd", "庫存數警告");
                    // The alert threshold starts at "0", also stored as text.
                    cmd.Parameters.AddWithValue("@settingvalue", "0");
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    // The third insert on this command writes the marker row, in the same
                    // transaction as the two settings.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@settingcode", updversioncode);
                    cmd.Parameters.AddWithValue("@settingd", updversioncode);
                    cmd.Parameters.AddWithValue("@settingvalue", updversioncode);
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    // The two settings and the marker become visible together. A failure in any
                    // insert leaves none of them.
                    sqlTran.Commit();
                }
            }
            catch (Exception e)
            {
                sqlTran.Rollback();
                MessageBox.Show(e.ToString());
            }
            finally
            {
                conn.Close();
            }
        }


        /// <summary>
        /// 202112
        /// </summary>
        public void DoDBUpdate202112()
        {
            // Same connection and transaction setup as the other update methods.
            OleDbConnection conn = new OleDbConnection(DB.strcnndapper);

            conn.Open();

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            OleDbTransaction sqlTran = conn.BeginTransaction();
            cmd.Transaction = sqlTran;

            try
            {
                string updversioncode = "DoDBUpdate202112"; //更新版號

                apsettingsBLL abll = new apsettingsBLL();
                // The settings, the envtypeId copy and the marker below all run only while the
                // marker for this update is absent.
                if (abll.GetItemByCode(updversioncode) == null)
                {

                    //insert
                    string sysdate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    // Set once here and reused unchanged for the next three inserts.
                    cmd.CommandText = "insert into apsettings(settingcode, settingd, settingvalue, createdby, created) values (@settingcode, @settingd, @settingvalue, @createdby, @created);";

                    // On this first insert the parameter collection is already empty. The call
                    // matters only for the inserts that follow.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@settingcode", "isShowHis");
                    cmd.Parameters.AddWithValue("@settingd", "是否顯示歷史資料");
                    cmd.Parameters.AddWithValue("@settingvalue", "N");
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@settingcode", "ShowHisCnt");
                    cmd.Parameters.AddWithValue("@settingd", "歷史資料顯示筆數");
                    // The display count is stored as the text "15", like every settingvalue in
                    // this class.
                    cmd.Parameters.AddWithValue("@settingvalue", "15");
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@settingcode", "printTXwidth");
                    cmd.Parameters.AddWithValue("@settingd", "列印表單自填寬度%");
                    // The width percentage starts at "0".
                    cmd.Parameters.AddWithValue("@settingvalue", "0");
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    cmd.Parameters.Clear();
                    // Reassigned because the same command runs a select and an update after this
                    // insert.
                    cmd.CommandText = "insert into apsettings(settingcode, settingd, settingvalue, createdby, created) values (@settingcode, @settingd, @settingvalue, @createdby, @created);";
                    cmd.Parameters.AddWithValue("@settingcode", "envtypeId");
                    cmd.Parameters.AddWithValue("@settingd", "信封envtypeId");
                    // Starts empty and is overwritten just below when mycmp has a value for cmpId
                    // 1.
                    cmd.Parameters.AddWithValue("@settingvalue", "");
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    //塞入公司設定的信封代號
                    cmd.Parameters.Clear();
                    // The copy in apsettings is written only once, inside this update. Later
                    // changes to mycmp do not reach it through this code.
                    cmd.CommandText = "select envtypeId from mycmp where cmpId = 1;";
                    // ExecuteScalar gives the first column of the first row. It is null when no
                    // mycmp row has cmpId 1, and DBNull when the row exists but the column is
                    // empty.
                    object aobj = cmd.ExecuteScalar();
                    // In both of those cases the envtypeId setting keeps the empty value inserted
                    // above.
                    if (aobj != null && aobj.GetType() != typeof(DBNull))
                    {
                        // Unboxing with (int) works only if the provider returned an Int32. Any
                        // other numeric type throws InvalidCastException and rolls back this whole
                        // update.
                        int envtypeId = (int)aobj;
                        cmd.Parameters.Clear();
                        // The setting code is written as a literal in the SQL, so only @value is
                        // bound. Every apsettings row coded envtypeId gets the value.
                        cmd.CommandText = "update apsettings set settingvalue = @value where settingcode = 'envtypeId'; ";
                        cmd.Parameters.AddWithValue("@value", envtypeId);
                        cmd.ExecuteNonQuery();
                    }

                    // Clear drops @value so the five insert parameters line up with the
                    // placeholders again.
                    cmd.Parameters.Clear();
                    // The marker insert comes last, so the marker is written only after the
                    // settings and the envtypeId copy succeed.
                    cmd.CommandText = "insert into apsettings(settingcode, settingd, settingvalue, createdby, created) values (@settingcode, @settingd, @settingvalue, @createdby, @created);";
                    cmd.Parameters.AddWithValue("@settingcode", updversioncode);
                    cmd.Parameters.AddWithValue("@settingd", updversioncode);
                    cmd.Parameters.AddWithValue("@settingvalue", updversioncode);
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    // Commits the four settings rows, the envtypeId update and the marker
                    // together.
                    sqlTran.Commit();
                }
            }
            catch (Exception e)
            {
                sqlTran.Rollback();
                MessageBox.Show(e.ToString());
            }
            finally
            {
                conn.Close();
            }
        }


        /// <summary>
        /// 202203
        /// </summary>
        public void DoDBUpdate202203()
        {
            // Same connection and transaction setup as the other update methods.
            OleDbConnection conn = new OleDbConnection(DB.strcnndapper);

            conn.Open();

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            OleDbTransaction sqlTran = conn.BeginTransaction();
            cmd.Transaction = sqlTran;

            try
            {
                string updversioncode = "DoDBUpdate202203"; //更新版號

                apsettingsBLL abll = new apsettingsBLL();
                // Only the stock index and the marker are applied under this guard.
                if (abll.GetItemByCode(updversioncode) == null)
                {
                    string dataIndexes = string.Empty;
                    string dataTable = string.Empty;




                    dataIndexes = "stock_IX01";
                    dataTable = "stock";
                    // Same drop-if-present, then create, sequence as the indexes in
                    // DoDBUpdate202106.
                    System.Data.DataTable data2 = conn.GetSchema("Indexes", new[] { null, null, dataIndexes, null });
                    if (data2.Rows.Count > 0)
                    {
                        cmd.CommandText = getDropTableIndexCommandText(dataIndexes, dataTable);
                        cmd.ExecuteNonQuery();
                    }
                    // With these values the text is "CREATE INDEX stock_IX01 ON stock
                    // (barcodeId);".
                    cmd.CommandText = getCreateTableIndexCommandText(dataIndexes, dataTable, "barcodeId");
                    cmd.ExecuteNonQuery();



                    //insert
                    string sysdate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    // No parameters were added to this command before, so no Clear is needed ahead
                    // of the marker insert.
                    cmd.CommandText = "insert into apsettings(settingcode, settingd, settingvalue, createdby, created) values (@settingcode, @settingd, @settingvalue, @createdby, @created);";
                    cmd.Parameters.AddWithValue("@settingcode", updversioncode);
                    cmd.Parameters.AddWithValue("@settingd", updversioncode);
                    cmd.Parameters.AddWithValue("@settingvalue", updversioncode);
                    cmd.Parameters.AddWithValue("@createdby", "1");
                    cmd.Parameters.AddWithValue("@created", sysdate);
                    cmd.ExecuteNonQuery();

                    // The rebuilt index and the marker are committed together.
                    sqlTran.Commit();
                }
            }
            catch (Exception e)
            {
                sqlTran.Rollback();
                MessageBox.Show(e.ToString());
            }
            finally
            {
                conn.Close();
            }
        }




        /// <summary>
        /// Builds the text by plain concatenation. For cmp_IX02 on cmp it gives "DROP INDEX
        /// cmp_IX02 ON cmp;". Nothing is quoted or checked, so both arguments must be plain
        /// identifiers, as every caller here passes.
        /// </summary>
        public string getDropTableIndexCommandText(string indexname, string table)
        {
            //Drop Table Index
            string s = "DROP INDEX " + indexname + " ON " + table + ";";
            return s;
        }

        /// <summary>
        /// fields is inserted as given between the parentheses, so a comma-separated list makes a
        /// composite index whose key order follows the list. For example, "poId,po2Id" gives
        /// "(poId,po2Id)".
        /// </summary>
        public string getCreateTableIndexCommandText(string indexname, string table, string fields)
        {
            //Create Table Index
            string s = "CREATE INDEX " + indexname + " ON " + table + " (" + fields + ");";
            return s;
        }
    }
}
