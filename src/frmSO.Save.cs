/*
 * Saves a sales order and its related rows inside one OleDb transaction. It creates a customer row
 * if none is selected, then inserts or updates the so1 header and takes a stock log snapshot. It
 * then trims and upserts the so2 detail rows by seq, runs the stock update steps, and writes or
 * updates the pay1 payment row. Only after commit does it reload the grids and log the change; on
 * failure it rolls back and clears a newly assigned id. The rest handles tab switching, the id
 * tooltip and log, the tax-type checkboxes, the print page and font radios, and totals refresh
 * from the amount text boxes into socbll.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;

using CRM.Models;
using Dapper;
using ExtensionMethods;

using Syncfusion.Windows.Forms.Tools;

namespace CRM
{
    public partial class frmSO : fmBaseData
    {

        public override bool UpdateData()
        {
            // The connection is opened here and closed only in the finally block. Every statement
            // below, both the Dapper calls and the raw OleDbCommand, runs on it.
            OleDbConnection conn = new OleDbConnection(DB.strcnndapper);
            conn.Open();
            // cmd is used only to run "select @@Identity" on the same connection, so it reads the
            // auto-number produced by the insert just before it.
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;

            // Start a local transaction.
            OleDbTransaction myOleDbTransaction = conn.BeginTransaction();
            // This is captured before any insert because setNewId later fills idTextBox. The catch
            // block relies on this flag to undo a freshly assigned id after a rollback.
            bool isNewDoc = idTextBox.Text.TrimEnd() == "";
            // OleDb requires a command on a connection with a pending local transaction to carry
            // that transaction, or executing it throws.
            cmd.Transaction = myOleDbTransaction;

            try
            {
                // sql is reused for every statement below. currentDT round-trips through a
                // seconds-only format, so 12:30:45.678 becomes 12:30:45, and this same value
                // stamps every row written in this save.
                string sql = "";
                //dapper抓唯一的日期時間string, 儲存才會一致
                DateTime currentDT = Convert.ToDateTime(string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now));

                // cmpId stays 0 only until one of the two branches sets it. It comes either from
                // the selected customer object or from the auto-number of a customer row inserted
                // here.
                int cmpId = 0;
                if (socbll.cmp != null)
                {
                    cmpId = socbll.cmp.cmpId;
                }
                else
                {
                    // With no customer object, a new cmp row is built from the form. The single
                    // receiver, phone and address fields fill the shipping, invoice and contact
                    // columns alike.
                    sql = " insert into cmp (cmpcode, cmpname, cmpsname, ";
                    sql += " receivershipping, receiverinvoice, salecontact,";
                    sql += " phone, phoneshipping, phoneinvoice, salecontactphone,";
                    sql += " address, addressshipping, addressinvoice,";
                    sql += " createdby, created) ";
                    sql += " values(";
                    sql += " @cmpcode, @cmpname, @cmpsname, ";
                    sql += " @receivershipping, @receiverinvoice, @salecontact,";
                    sql += " @phone, @phoneshipping, @phoneinvoice, @salecontactphone,";
                    sql += " @address, @addressshipping, @addressinvoice,";
                    sql += " @createdby, @created);";
                    conn.Execute(sql,
                        new
                        {
                            cmpcode = txtCust.Text.TrimEnd(),
                            cmpname = txtCmpSName.Text.TrimEnd(),
                            cmpsname = txtCmpSName.Text.TrimEnd(),
                            receivershipping = txtSOReceiver.Text.TrimEnd(),
                            receiverinvoice = txtSOReceiver.Text.TrimEnd(),
                            salecontact = txtSOReceiver.Text.TrimEnd(),
                            phone = txtSOPhone.Text.TrimEnd(),
                            phoneshipping = txtSOPhone.Text.TrimEnd(),
                            phoneinvoice = txtSOPhone.Text.TrimEnd(),
                            salecontactphone = txtSOPhone.Text.TrimEnd(),
                            address = txtSOAddress.Text.TrimEnd(),
                            addressshipping = txtSOAddress.Text.TrimEnd(),
                            addressinvoice = txtSOAddress.Text.TrimEnd(),
                            createdby = myform.UserId,
                            created = currentDT,
                        }, myOleDbTransaction);


                    // This must run right after the cmp insert; another insert in between would
                    // make @@Identity return that row's key instead.
                    cmd.CommandText = "select @@Identity";
                    cmpId = (Int32)cmd.ExecuteScalar();
                }



                // New versus existing order is decided by an empty id text, the same test used for
                // isNewDoc.
                if (idTextBox.Text.TrimEnd() == "")
                {
                    // Header totals come from socbll's computed getters rather than from form
                    // fields. A missing sotype or taxtype is stored as 0.
                    sql = " insert into so1 (cmpId, sotypeId, agent, refno, invoiceno, orderdate, ";
                    sql += " soreceiver, sophone, soaddress, ";
                    sql += " taxrate, ";
                    sql += " netamt, taxtypeId, untaxedamt, taxamt, amt, ";
                    sql += " discamt, shipamt, remark1, tagso, ";
                    sql += " createdby, created)";
                    sql += " values(";
                    sql += " @cmpId, @sotypeId, @agent, @refno, @invoiceno, @orderdate,";
                    sql += " @soreceiver, @sophone, @soaddress,";
                    sql += " @taxrate, ";
                    sql += " @netamt, @taxtypeId, @untaxedamt, @taxamt, @amt, ";
                    sql += " @discamt, @shipamt, @remark1, @tagso, ";
                    sql += " @createdby, @created);";
                    conn.Execute(sql,
                        new
                        {
                            cmpId = cmpId,
                            sotypeId = socbll.sotype==null?0:socbll.sotype.sotypeId,
                            agent = socbll.so1.agent,
                            refno = socbll.so1.refno,
                            invoiceno = socbll.so1.invoiceno,
                            orderdate = socbll.so1.orderdate,
                            soreceiver = socbll.so1.soreceiver,
                            sophone = socbll.so1.sophone,
                            soaddress = socbll.so1.soaddress,
                            taxrate = socbll.so1.taxrate,
                            netamt = socbll.getNetAmt,
                            taxtypeId = socbll.taxtype==null?0:socbll.taxtype.taxtypeId,
                            untaxedamt = socbll.getUnTaxedAmt,
                            taxamt = socbll.getTaxAmt,
                            amt = socbll.getSubAmt,
                            discamt = socbll.so1.discamt,
                            shipamt = socbll.so1.shipamt,
                            remark1 = socbll.so1.remark1,
                            tagso = socbll.so1.tagso,
                            createdby = myform.UserId,
                            created = currentDT
                        }, myOleDbTransaction);

                    // This reads the auto-number of the so1 insert just executed.
                    cmd.CommandText = "select @@Identity";
                    Int32 idKey = (Int32)cmd.ExecuteScalar();

                    // setNewId writes the key into idTextBox, which every later statement reads as
                    // soId. It must therefore run before the stock, detail and payment work.
                    setNewId(idKey);
                }
                else
                {
                    // The update is keyed by soId taken from idTextBox. Only updatedby and updated
                    // are stamped; the created columns are left as they were.
                    sql = "update so1 ";
                    sql += " set cmpId = @cmpId ";
                    sql += " , sotypeId = @sotypeId";
                    sql += " , agent = @agent";
                    sql += " , refno = @refno";
                    sql += " , soreceiver = @soreceiver";
                    sql += " , sophone = @sophone";
                    sql += " , soaddress = @soaddress";
                    sql += " , invoiceno = @invoiceno";
                    sql += " , orderdate = @orderdate";
                    sql += " , taxrate = @taxrate";
                    sql += " , netamt = @netamt";
                    sql += " , taxtypeId = @taxtypeId";
                    sql += " , untaxedamt = @untaxedamt";
                    sql += " , taxamt = @taxamt";
                    sql += " , amt = @amt";
                    sql += " , discamt = @discamt";
                    sql += " , shipamt = @shipamt";
                    sql += " , remark1 = @remark1";
                    sql += " , tagso = @tagso";
                    sql += " , updatedby = @updatedby";
                    sql += " , updated = @updated";
                    sql += " where soId = @soId;";
                    conn.Execute(sql,
                        new
                        {
                            cmpId = cmpId,
                            sotypeId = socbll.sotype == null ? 0 : socbll.sotype.sotypeId,
                            agent = socbll.so1.agent,
                            refno = socbll.so1.refno,
                            soreceiver = socbll.so1.soreceiver,
                            sophone = socbll.so1.sophone,
                            soaddress = socbll.so1.soaddress,
                            invoiceno = socbll.so1.invoiceno,
                            orderdate = socbll.so1.orderdate,
                            taxrate = socbll.so1.taxrate,
                            netamt = socbll.getNetAmt,
                            taxtypeId = socbll.taxtype==null?0:socbll.taxtype.taxtypeId,
                            untaxedamt = socbll.getUnTaxedAmt,
                            taxamt = socbll.getTaxAmt,
                            amt = socbll.getSubAmt,
                            discamt = socbll.so1.discamt,
                            shipamt = socbll.so1.shipamt,
                            remark1 = socbll.so1.remark1,
                            tagso = socbll.so1.tagso,
                            updatedby = myform.UserId,
                            updated = currentDT,
                            soId = idTextBox.Text
                        }, myOleDbTransaction);
                }
                // cmd keeps the same transaction for the identity read below. mystk1 tells EEStk
                // to treat this document as a "minus" movement on the master and detail tables
                // named by myform. The master id is parsed from idTextBox, and the bin comes from
                // the DFBinCode setting, upper-cased.
                cmd.Transaction = myOleDbTransaction;
                //更新庫存
                myStk1 mystk1 = new myStk1
                {
                    stktype = "minus",
                    mastertable = myform.MasterTable,
                    detailtable = myform.DetailTable,
                    masterIDName = "soId",
                    detailIDName = "so2Id",
                    masterId = idTextBox.Text.ToInt(),
                    stkbuffertable = "stockbuffer",
                    stkbinId = stockbinbll.GetstockbinBybincode(apsettingsbll.GetItemByCode("DFBinCode").settingvalue.ToUpper().ToString()).binId
                };
                // EEStk returns SQL text that runs without parameters. The log is created, its
                // auto-number is stored in mystk1.logId, and then DoRestoreStocklog2 uses that id.
                // All three happen before any so2 row changes.
                conn.Execute(
                    EEStk.DoCreateStocklog1(mystk1), new { }, myOleDbTransaction);
                cmd.CommandText = "select @@Identity";
                mystk1.logId = (Int32)cmd.ExecuteScalar();
                conn.Execute(EEStk.DoRestoreStocklog2(mystk1), new { }, myOleDbTransaction);

                #region
                // This deletes stored detail rows whose seq is above the highest seq in the
                // in-memory list. For example, stored seqs 1–5 with a list max of 3 delete rows 4
                // and 5. An empty list gives maxSeq 0, so every 'A' row with seq above 0 is
                // removed.
                sql = " delete from so2 ";
                sql += "  where soId = @Id ";
                sql += "    and datatype ='A' ";
                sql += "  and seq > @seq ";
                // Max is only called on a non-empty list; an empty one yields 0 instead.
                int maxSeq = socbll.So2lst.Count == 0 ? 0 : socbll.So2lst.Select(x => x.so2.seq).Max();
                conn.Execute(sql,
                    new
                    {
                        Id = idTextBox.Text,
                        seq = maxSeq
                    }, myOleDbTransaction);

                // Each in-memory line is upserted by (soId, 'A', seq): an existing row is looked
                // up first, then inserted if missing or updated otherwise.
                foreach (var detailSo2 in socbll.So2lst)
                {
                    int seqKey = detailSo2.so2.seq;

                    sql = "select a.* ";
                    sql += " from so2 a";
                    sql += " where a.soId = @Id ";
                    sql += "   and datatype ='A' ";
                    sql += "   and a.seq = @seq ";
                    // The query passes the transaction so it sees rows written earlier in this
                    // same save. Count of 0 means no row exists for this seq.
                    if (conn.Query<so2>(sql,
                        new
                        {
                            Id = idTextBox.Text,
                            seq = seqKey
                        }, myOleDbTransaction, true, null, null).Count() == 0)
                    {
                        // isstock is forced to 0 when barcodeId is 0, so detailSo2.items is read
                        // only for lines that carry a product.
                        sql = "insert into so2 (soId, datatype, seq, barcodeId, isstock, ";
                        sql += " qty, price, amt, remark, ";
                        sql += " updatedby, updated)  ";
                        sql += " select @Id as soId,";
                        sql += " @datatype as datatype, ";
                        sql += " @seq as seq, ";
                        sql += " @barcodeId as barcodeId, ";
                        sql += " @isstock as isstock, ";
                        sql += " @qty as qty, ";
                        sql += " @price as price, ";
                        sql += " @amt as amt, ";
                        sql += " @remark as remark, ";
                        sql += " @updatedby as updatedby, ";
                        sql += " @updated as updated; ";
                        conn.Execute(sql,
                            new
                            {
                                Id = idTextBox.Text,
                                datatype = "A",
                                seq = detailSo2.so2.seq,
                                barcodeId = detailSo2.so2.barcodeId,
                                isstock = detailSo2.so2.barcodeId==0?0:detailSo2.items.isstock, //商品檔變負數商品時，只發生scanCode和desc1，然後邏輯就出現問題
                                qty = detailSo2.so2.qty,
                                price = detailSo2.so2.price,
                                amt = detailSo2.so2.amt,
                                remark = detailSo2.so2.remark,
                                updatedby = myform.UserId,
                                updated = currentDT
                            }, myOleDbTransaction);
                    }
                    else
                    {
                        // The where clause uses the same three keys as the lookup, so seq itself
                        // never changes here; only the line's content and update stamp do.
                        sql = "update so2 set ";
                        sql += " barcodeId = @barcodeId, ";
                        sql += " isstock = @isstock, ";
                        sql += " qty = @qty, ";
                        sql += " price = @price, ";
                        sql += " amt = @amt, ";
                        sql += " remark = @remark, ";
                        sql += " updatedby= @updatedby, ";
                        sql += " updated= @updated ";
                        sql += " where soId = @Id ";
                        sql += "   and datatype = @datatype ";
                        sql += "   and seq = @seq; ";
                        sql += " ";
                        conn.Execute(sql,
                            new
                            {
                                barcodeId = detailSo2.so2.barcodeId,
                                isstock = detailSo2.so2.barcodeId == 0 ? 0 : detailSo2.items.isstock, //商品檔變負數商品時，只發生scanCode和desc1，然後邏輯就出現問題
                                qty = detailSo2.so2.qty,
                                price = detailSo2.so2.price,
                                amt = detailSo2.so2.amt,
                                remark = detailSo2.so2.remark,
                                updatedby = myform.UserId,
                                updated = currentDT,
                                Id = idTextBox.Text,
                                datatype = "A",
                                seq = seqKey
                            }, myOleDbTransaction);
                    }
                }
                #endregion

                //20190730 庫存新方法
                conn.Execute(EEStk.DoUpdateStock_step1(mystk1), new { }, myOleDbTransaction);
                // The six stock steps run in this fixed order, after the detail rows are final and
                // using the same mystk1, including the logId set above.
                conn.Execute(EEStk.DoUpdateStock_step2(mystk1), new { }, myOleDbTransaction);
                conn.Execute(EEStk.DoUpdateStock_step3(mystk1), new { }, myOleDbTransaction);
                conn.Execute(EEStk.DoUpdateStock_step4(mystk1), new { }, myOleDbTransaction);
                conn.Execute(EEStk.DoUpdateStock_step5(mystk1), new { }, myOleDbTransaction);
                conn.Execute(EEStk.DoUpdateStock_step6(mystk1), new { }, myOleDbTransaction);

                #region Pay
                // "SO" marks the pay1 row as belonging to a sales order, and keyId links it to
                // soId.
                string paytype = "SO";
                // A payId of 0 means this order has no payment row yet.
                int payId = socbll.pay1.payId;
                DateTime datee;
                if (payId == 0)
                {
                    // A row is inserted only when paydate formats and parses as a date or payamt
                    // is above 0. With an unparseable date and payamt 0, nothing is written.
                    if (DateTime.TryParse(string.Format("{0:yyyy/MM/dd}", socbll.pay1.paydate), out datee) || socbll.pay1.payamt > 0)
                    {
                        // keyId reads socbll.so1.soId, which setNewId has already filled for a new
                        // order.
                        sql = "insert into pay1 (paydate, datatype, cmpId, invoiceno, ";
                        sql += " keyId, payamt, ";
                        sql += " createdby, created) ";
                        sql += " select @paydate as paydate,";
                        sql += " @datatype as datatype, ";
                        sql += " @cmpId as cmpId, ";
                        sql += " @invoiceno as invoiceno, ";
                        sql += " @keyId as keyId, ";
                        sql += " @payamt as payamt, ";
                        sql += " @createdby as createdby, ";
                        sql += " @created as created; ";
                        conn.Execute(sql,
                            new
                            {
                                paydate = socbll.pay1.paydate,
                                datatype = paytype,
                                cmpId = cmpId,
                                invoiceno = socbll.so1.invoiceno,
                                keyId = socbll.so1.soId,
                                payamt = socbll.pay1.payamt,
                                createdby = myform.UserId,
                                created = currentDT
                            }, myOleDbTransaction);
                    }
                }
                else
                {
                    // An existing payment row is rewritten whatever its amount, including 0.
                    sql = "update pay1 set ";
                    sql += " paydate = @paydate, ";
                    sql += " datatype = @datatype, ";
                    sql += " cmpId = @cmpId, ";
                    sql += " invoiceno = @invoiceno, ";
                    sql += " keyId = @keyId, ";
                    sql += " payamt = @payamt, ";
                    sql += " updatedby= @updatedby, ";
                    sql += " updated= @updated ";
                    sql += " where payId = @Id ";
                    sql += " ";
                    conn.Execute(sql,
                        new
                        {
                            paydate = socbll.pay1.paydate,
                            datatype = paytype,
                            cmpId = cmpId,
                            invoiceno = socbll.so1.invoiceno,
                            keyId = socbll.so1.soId,
                            payamt = socbll.pay1.payamt,
                            updatedby = myform.UserId,
                            updated = currentDT,
                            Id = payId
                        }, myOleDbTransaction);
                }

                #endregion
                // Everything above commits together. D2CSo1, D2CSo2 and ssLoad run only
                // afterwards, so the grids reload from saved data.
                myOleDbTransaction.Commit();

                D2CSo1();
                D2CSo2();
                ssLoad();

                // The log status follows the toolbar state, and the record key is the current id
                // text.
                string status = (myform.TBStatus == TBtnStatus.Add ? "insert" : "update");
                EEF.DoUpdateLog(this.Name.ToString(), status, idTextBox.Text, "", myform.UserId);
                DisplayMessageBoxAdv(this.Text, "存檔成功!", BtnType.OK, IconType.OK);
                return true;
            }
            catch (Exception ex)
            {
                // After the rollback, a new document's id is cleared from the text box, the button
                // and so1. This undoes setNewId, so the next attempt inserts again.
                myOleDbTransaction.Rollback();
                if (isNewDoc)
                {
                    idTextBox.Text = "";
                    btnId.Text = "";
                    socbll.so1.soId = 0;
                }
                // The inner exception's message is shown when present, otherwise the outer one's.
                DisplayMessageBoxAdv(this.Text, "SaveError:" + (ex.InnerException ?? ex).Message, BtnType.OK, IconType.Info);
                return false;
            }
            finally
            {
                // Runs on success and on failure, so the connection never stays open.
                conn.Close();
            }
        }

        #region Tabpage
        public void _TabPageCtrl______________________() { }
        /// <summary>
        /// In any non-Normal state, the data tab is forced unless index 1 is already selected. The
        /// query tab (index 0) is enabled only in Normal state.
        /// </summary>
        private void SetTabPage()
        {
            //儲存後，直接看到表身，非查詢
            if (myform.TBStatus != TBtnStatus.Normal)
            {
                if (TabControlMain.SelectedIndex != 1)
                {
                    TabControlMain.SelectedTab = tabPageData;
                }
            }

            //單檔時disable查詢
            TabControlMain.TabPages[0].TabEnabled = (myform.TBStatus == TBtnStatus.Normal);
        }

        /// <summary>
        /// Returns false whenever it bounces the user back to another tab, and true otherwise.
        /// </summary>
        private bool ChangeTabPage()
        {
            // Leaving for the query tab is blocked while adding or editing; the data tab is
            // reselected and the user is told to save first.
            if (myform.TBStatus != TBtnStatus.Normal && TabControlMain.SelectedTab.Name == "tabPageQry")
            {
                //單檔時disableQry
                TabControlMain.SelectedTab = tabPageData;
                DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("SaveFirst"), BtnType.OK, IconType.Info);
                return false;
            }

            if (myform.TBStatus == TBtnStatus.Normal && TabControlMain.SelectedTab.Name == "tabPageData")
            {
                // With no query rows there is nothing to load, so the data tab opens as it is.
                if (sdQry.RowCount == 0)
                {
                    return true;
                }

                // If no primary id can be taken from the query selection, the user is sent back to
                // the query tab. Otherwise the form is reset to defaults and then filled.
                if (!chkFormQryGetPrimaryID())
                {
                    TabControlMain.SelectedTab = tabPageQry;
                    return false;
                }
                else
                {
                    SetDefaultValue();
                    FillData();
                }
            }
            // The history button state is refreshed on every switch. On the query tab, the history
            // and stock alert groups are hidden.
            isShowbtnHistory();
            if (TabControlMain.SelectedTab.Name == "tabPageQry")
            {
                grpHistory.Visible = false;
                grpStockAlert.Visible = false;
            }

            return true;
        }

        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTabPage();
        }
        #endregion

        /// <summary>
        /// A new tooltip object is built on each hover, and text is set only once the order has an
        /// id.
        /// </summary>
        private void btnId_MouseHover(object sender, EventArgs e)
        {
            Syncfusion.Windows.Forms.Tools.SuperToolTip sT = new Syncfusion.Windows.Forms.Tools.SuperToolTip();
            ToolTipInfo ii = new ToolTipInfo();
            if (idTextBox.Text != "")
            {
                //建檔日期、修改日期
                string msg = "建檔日期：" + txtCreatedInfo.Text + "\n修改日期：" + txtUpdatedInfo.Text;
                EEBF.ToolTipWording(ii, "", msg);
                sT.SetToolTip(btnId, ii);
            }
        }

        /// <summary>
        /// Opens the update log for this form name and the current id.
        /// </summary>
        private void btnId_Click(object sender, EventArgs e)
        {
            EEBF.ShowUpdateLog(this.Name, idTextBox.Text);
        }

        /// <summary>
        /// Keeps the id text box, id button, so1.soId and myform.PrimaryID in step. UpdateData and
        /// later loads read these different copies.
        /// </summary>
        private void setNewId(int newId)
        {
            idTextBox.Text = newId.ToString();
            btnId.Text = newId.ToString();
            socbll.so1.soId = newId;
            myform.PrimaryID = newId.ToInt();
        }

        /// <summary>
        /// Delegates to the shared handler with the query result and query field groups.
        /// </summary>
        private void grpbox_DoubleClick(object sender, EventArgs e)
        {
            Grpbox_DoubleClick(grpQryResult, grpQryField);
        }


        /// <summary>
        /// Hands this form, its name and db to EEF.Serialize.
        /// </summary>
        private void btnSerialize_Click(object sender, EventArgs e)
        {
            EEF.Serialize(this.Name, this, db);
        }

        #region Others
        public void _Ot______________________() { }
        /// <summary>
        /// The shared handler runs first and fills txtCmpSName.
        /// </summary>
        private void txtCmpCode_Leave(object sender, EventArgs e)
        {

            EEBF.txtCmpCode_Leave(sender, e, txtCmpSName);

            // Only in Add mode for a customer that is not new are the receiver, phone and address
            // cleared and refilled from the cmp row found by code. If none is found, they stay
            // blank, and null columns become "".
            if (myform.TBStatus == TBtnStatus.Add && !isNewCust)
            {
                txtSOReceiver.Text = "";
                txtSOPhone.Text = "";
                txtSOAddress.Text = "";
                cmp cmp = new cmpBLL().GetItemByCode(txtCust.Text.TrimEnd());
                if (cmp != null)
                {
                    //訂單收貨人
                    //如果還沒存道的cmpcode重新離開進來就會是空，這造成儲存時帶不出年月日
                    txtSOReceiver.Text = (cmp.receivershipping ?? "").TrimEnd();
                    txtSOPhone.Text = (cmp.phone ?? "").TrimEnd();
                    txtSOAddress.Text = (cmp.addressshipping ?? "").TrimEnd();
                }
            }
        }

        /// <summary>
        /// Runs the common key handling, then links the typed tags to the query tag combo through
        /// tagsoBLL.
        /// </summary>
        private void txtQryTag_KeyDown(object sender, KeyEventArgs e)
        {
            txtDB_KeyDown(sender, e);
            EEBF.txtMultItems_Link(sender, e, cboxQryTagSO1, new tagsoBLL());
        }

        /// <summary>
        /// Same as the query version, but links to the data tab's tag combo.
        /// </summary>
        private void txtTag_KeyDown(object sender, KeyEventArgs e)
        {
            txtDB_KeyDown(sender, e);
            EEBF.txtMultItems_Link(sender, e, cboxTagSO1, new tagsoBLL());
        }

        /// <summary>
        /// All three boxes are reset before the clicked one is read. The tax type is looked up by
        /// the sender's Tag, lower-cased.
        /// </summary>
        private void chkBox_Click(object sender, EventArgs e)
        {
            //重設checkbox的選項
            chkTaxType1.Checked = false;
            chkTaxType2.Checked = false;
            chkTaxType3.Checked = false;

            // Cast the object to a Syncfusion.Windows.Forms.Tools.CheckBoxAdv type.
            CheckBoxAdv cb = (CheckBoxAdv)sender;
            try
            {
                //順序影響主檔的原有值cboxTaxType
                socbll.taxtype = taxtypebll.GetItemByCode(cb.Tag.ToString().ToLower());

                // Line subtotals are refreshed first, then the order totals and unpaid amount.
                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "chkBox_Click:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// The first checked box wins, in the order 1, 2, 3. When none is checked, a new unattached
        /// CheckBoxAdv is returned, so the result is never null.
        /// </summary>
        private CheckBoxAdv chkBoxPicked()
        {
            CheckBoxAdv cboxAdv = new CheckBoxAdv();
            if (chkTaxType1.Checked)
            {
                cboxAdv = chkTaxType1;
            }
            else if (chkTaxType2.Checked)
            {
                cboxAdv = chkTaxType2;
            }
            else if (chkTaxType3.Checked)
            {
                cboxAdv = chkTaxType3;
            }

            return cboxAdv;
        }
        /// <summary>
        /// The code is lower-cased and right-trimmed, so "Include  " selects box 2. An empty code
        /// also selects box 1, and any other code leaves all three unchecked.
        /// </summary>
        private void setchkTaxType(string _TaxType)
        {
            chkTaxType1.Checked = false;
            chkTaxType2.Checked = false;
            chkTaxType3.Checked = false;
            switch (_TaxType.ToLower().TrimEnd())
            {
                case "extra":
                    chkTaxType1.Checked = true;
                    break;
                case "include":
                    chkTaxType2.Checked = true;
                    break;
                case "zero":
                    chkTaxType3.Checked = true;
                    break;
                case "":
                    chkTaxType1.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The big font size applies only when rdoFontSizeB is checked; otherwise the small size
        /// applies, including when neither radio is checked. setPageSize takes printinfoc by ref
        /// after type, font and size are set.
        /// </summary>
        private void SetPageTypeAndFontSize()
        {
            //設定現在設定的紙張規格
            string _pageType = getPageType();
            string _fontsize = getFontType();
            printinfoc.FontSizeType = _fontsize;
            if(rdoFontSizeB.Checked)
            {
                printinfoc.FontSize = Globals.PfontsizeB;
            }
            else
            {
                printinfoc.FontSize = Globals.PfontsizeS;
            }        
            printinfoc.PageType = _pageType;

            EEF.setPageSize(ref printinfoc);

        }

        /// <summary>
        /// Strips "rdo" from the checked radio's name, so rdoA4Double yields "A4Double". This
        /// matches the cases in setrdoPageType. None checked yields "".
        /// </summary>
        private string getPageType()
        {
            string _pageType = "";
            if (rdoA4.Checked)
            {
                _pageType = rdoA4.Name.Replace("rdo", "");
            }
            else if (rdoA4Double.Checked)
            {
                _pageType = rdoA4Double.Name.Replace("rdo", "");
            }
            else if (rdoFullPage.Checked)
            {
                _pageType = rdoFullPage.Name.Replace("rdo", "");
            }
            else if (rdoHalfPage.Checked)
            {
                _pageType = rdoHalfPage.Name.Replace("rdo", "");
            }
            return _pageType;
        }

        /// <summary>
        /// All four radios are cleared first, so an unknown value leaves none checked.
        /// </summary>
        private void setrdoPageType(string _PageType)
        {
            rdoA4.Checked = false;
            rdoA4Double.Checked = false;
            rdoFullPage.Checked = false;
            rdoHalfPage.Checked = false;
            switch (_PageType)
            {
                case "A4":
                    rdoA4.Checked = true;
                    break;
                case "A4Double":
                    rdoA4Double.Checked = true;
                    break;
                case "FullPage":
                    rdoFullPage.Checked = true;
                    break;
                case "HalfPage":
                    rdoHalfPage.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Yields "FontSizeB" or "FontSizeS" from the radio names, or "" when neither is checked.
        /// </summary>
        private string getFontType()
        {
            string _fontSizeType = "";
            if (rdoFontSizeB.Checked)
            {
                _fontSizeType = rdoFontSizeB.Name.Replace("rdo", "");
            }
            else if (rdoFontSizeS.Checked)
            {
                _fontSizeType = rdoFontSizeS.Name.Replace("rdo", "");
            }
            return _fontSizeType;
        }

        /// <summary>
        /// Accepts exactly the strings getFontType produces; anything else leaves both unchecked.
        /// </summary>
        private void setrdoFontSize(string _FontSize)
        {
            rdoFontSizeB.Checked = false;
            rdoFontSizeS.Checked = false;
            switch (_FontSize)
            {
                case "FontSizeB":
                    rdoFontSizeB.Checked = true;
                    break;
                case "FontSizeS":
                    rdoFontSizeS.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The typed text is converted with ToDecimal into so1.discamt before totals are
        /// recomputed.
        /// </summary>
        private void txtDiscAmt_TextChanged(object sender, System.EventArgs e)
        {
            socbll.so1.discamt = txtDiscAmt.Text.ToDecimal();
            getTotalAmtAndUnPaidAmt();
        }

        /// <summary>
        /// The shipping amount is stored into so1.shipamt the same way, then the totals are
        /// recomputed.
        /// </summary>
        private void txtShipAmt_TextChanged(object sender, EventArgs e)
        {
            socbll.so1.shipamt = txtShipAmt.Text.ToDecimal();
            getTotalAmtAndUnPaidAmt();
        }

        /// <summary>
        /// Only recomputes totals; the typed amount is not stored into socbll here.
        /// </summary>
        private void txtPayAmt_TextChanged(object sender, System.EventArgs e)
        {
            getTotalAmtAndUnPaidAmt();
        }

        /// <summary>
        /// The #,##0 format rounds to whole units with thousands separators, so 1234.6 shows as
        /// "1,235". Any getter failure is shown in a message rather than thrown.
        /// </summary>
        private void getItemSubtotal()
        {
            try
            {
                lblQty.Text = string.Format("{0:#,##0}", socbll.getQty);
                lblUnTaxedAmt.Text = string.Format("{0:#,##0}", socbll.getUnTaxedAmt);
                lblTaxAmt.Text = string.Format("{0:#,##0}", socbll.getTaxAmt);
                lblSubAmt.Text = string.Format("{0:#,##0}", socbll.getSubAmt);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "getItemSubtotal:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        #endregion
    }
}
