/*
 * A dialog that creates a new items record from an item code entered elsewhere. The constructor
 * lays out five labelled text boxes and puts the given code in the first one. Save checks the
 * input, inserts the row and closes the dialog. After it closes, isSaveSuccess tells whether a row
 * was written and txtItemNo.Tag holds the new id. refer decides whether the entered price is
 * stored as cost or as selling price.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Dapper;
using ExtensionMethods;

namespace CRM
{
    /// <summary>
    /// 新增商品(原物料): 進貨/銷貨明細輸入未建檔的商品編號時開啟
    /// </summary>
    public class frmAddNewItem : Form
    {
        /// <summary>
        /// Stays false unless the insert finishes, so Cancel, Esc and failed checks all leave it
        /// false.
        /// </summary>
        public bool isSaveSuccess;
        public TextBox txtItemNo = new TextBox();
        public TextBox txtItemd = new TextBox();
        public TextBox txtItemd1 = new TextBox();
        public TextBox txtUnit = new TextBox();
        public TextBox txtPrice = new TextBox();
        public Button btnSave = new Button { Text = "存檔" };
        public Button btnCancel = new Button { Text = "取消" };
        byte formStatus;
        string refer;

        /// <param name="formStatus">2: 新增原物料</param>
        /// <param name="newItemNo">明細輸入的商品編號</param>
        /// <param name="refer">PO: 進貨(進價) / SO: 銷貨(售價)</param>
        public frmAddNewItem(byte formStatus, string newItemNo, string refer)
        {
            this.formStatus = formStatus;
            this.refer = refer;
            Text = "新增商品";
            ClientSize = new Size(360, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // The fifth label reads 售價 only for "SO" and 進價 for any other refer, matching how
            // btnSave_Click stores the price.
            string[] labels = { "商品編號", "品名", "規格", "單位", refer == "SO" ? "售價" : "進價" };
            TextBox[] boxes = { txtItemNo, txtItemd, txtItemd1, txtUnit, txtPrice };
            // Each row sits 32 pixels below the one before. Labels sit 3 pixels lower than their
            // boxes to line up the text: row 2 has its label at y 82 and its box at y 79.
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(15, 18 + i * 32), AutoSize = true });
                boxes[i].Location = new Point(100, 15 + i * 32);
                boxes[i].Width = 240;
                Controls.Add(boxes[i]);
            }
            txtItemNo.Text = newItemNo;
            btnSave.Location = new Point(180, 185);
            btnCancel.Location = new Point(265, 185);
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (sender, e) => Close();
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            // Enter triggers Save and Esc triggers Cancel.
            AcceptButton = btnSave;
            CancelButton = btnCancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only trailing blanks are removed, so leading blanks stay part of the code.
            string itemno = txtItemNo.Text.TrimEnd();
            if (itemno == "" || txtItemd.Text.TrimEnd() == "")
            {
                // The code is checked before the name, so when both are empty only the code is
                // reported.
                MessageBox.Show(this, (itemno == "" ? "商品編號" : "品名") + ": " + Globals.EMessages.Get("MustInput"), Text);
                return;
            }
            // The duplicate check runs before any insert connection is opened, and an existing
            // code keeps the dialog open.
            if (new itemsBLL().GetItemCountByCode(itemno) > 0)
            {
                MessageBox.Show(this, "料號已存在，請重新輸入", Text);
                return;
            }
            using (OleDbConnection connection = new OleDbConnection(DB.strcnndapper))
            {
                connection.Open();
                // An empty or non-numeric price becomes 0 through ToDecimal.
                decimal price = txtPrice.Text.ToDecimal();
                string strSQL = " insert into items (itemno, barcode, itemd, itemd1, unit, itemtypeId, isstock, isstopsale, costp, sellp1, sellp2, createdby, created)";
                // Every new item gets itemtypeId 0, isstock 1, isstopsale 0 and sellp1 0, and its
                // barcode copies the item code.
                strSQL += " values(@itemno, @barcode, @itemd, @itemd1, @unit, 0, 1, 0, @costp, 0, @sellp2, @createdby, @created);";
                // For "SO" the price goes to sellp2 and costp is 0. For any other refer it goes to
                // costp and sellp2 is 0. For example, "SO" with a price of 120 gives costp 0 and
                // sellp2 120.
                connection.Execute(strSQL, new
                {
                    itemno = itemno,
                    barcode = itemno,
                    itemd = txtItemd.Text.TrimEnd(),
                    itemd1 = txtItemd1.Text.TrimEnd(),
                    unit = txtUnit.Text.TrimEnd(),
                    costp = refer == "SO" ? 0 : price,
                    sellp2 = refer == "SO" ? price : 0,
                    createdby = Globals.LoginUserId,
                    created = DateTime.Now
                });
                // @@Identity is read on the same open connection right after the insert, because
                // Jet reports the last identity value of that connection.
                txtItemNo.Tag = connection.ExecuteScalar<int>("select @@Identity");
            }
            isSaveSuccess = true;
            // Closing after success lets the caller read isSaveSuccess and the Tag.
            Close();
        }
    }
}
