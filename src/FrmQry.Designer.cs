namespace CRM
{
    partial class FrmQry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQry));
            this.lblDBCol = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ssn = new FarPoint.Win.Spread.FpSpread();
            this.sd = new FarPoint.Win.Spread.SheetView();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDBCol
            // 
            this.lblDBCol.AutoSize = true;
            this.lblDBCol.Location = new System.Drawing.Point(306, 29);
            this.lblDBCol.Name = "lblDBCol";
            this.lblDBCol.Size = new System.Drawing.Size(46, 13);
            this.lblDBCol.TabIndex = 11;
            this.lblDBCol.Text = "barcode";
            this.lblDBCol.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ssn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 440);
            this.panel1.TabIndex = 14;
            // 
            // ssn
            // 
            this.ssn.AccessibleDescription = "ssn, Sheet1, Row 0, Column 0, ";
            this.ssn.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            this.ssn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssn.Location = new System.Drawing.Point(0, 0);
            this.ssn.Name = "ssn";
            this.ssn.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            this.ssn.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sd});
            this.ssn.Size = new System.Drawing.Size(618, 440);
            this.ssn.SuspendAnimations = true;
            this.ssn.TabIndex = 1;
            this.ssn.UseOptimizedSelectionForTouch = false;
            this.ssn.EditModeOn += new System.EventHandler(this.ssn_EditModeOn);
            this.ssn.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.ssn_CellDoubleClick);
            this.ssn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ssn_KeyPress);
            this.ssn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyUp);
            this.ssn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ssn_PreviewKeyDown);
            // 
            // sd
            // 
            this.sd.Reset();
            this.sd.SheetName = "sd";
            this.sd.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sd.ColumnCount = 9;
            this.sd.RowCount = 3;
            this.sd.AllowNoteEdit = false;
            this.sd.AutoCalculation = false;
            this.sd.AutoFilter = false;
            this.sd.AutoSortFrozenRows = false;
            this.sd.AutoSortTrailingFrozenRows = false;
            this.sd.AutoUpdateNotes = false;
            this.sd.Cells.Get(0, 0).Locked = true;
            this.sd.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sd.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Cells.Get(0, 3).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Cells.Get(0, 4).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Cells.Get(0, 5).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Cells.Get(0, 6).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Cells.Get(0, 7).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Cells.Get(0, 8).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.Rows.Get(0).Height = 26F;
            this.sd.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sd.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.RowHeader.Columns.Default.Resizable = false;
            this.sd.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // txtInput
            // 
            this.txtInput.Font = new System.Drawing.Font("Arial Unicode MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtInput.Location = new System.Drawing.Point(1, 5);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(617, 30);
            this.txtInput.TabIndex = 2;
            this.txtInput.TabStop = false;
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            this.txtInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInput_KeyPress);
            // 
            // FrmQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 482);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblDBCol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQry";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Query";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQry_FormClosing);
            this.Load += new System.EventHandler(this.frmQry_Load);
            this.Leave += new System.EventHandler(this.FrmQry_Leave);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDBCol;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtInput;
        private FarPoint.Win.Spread.FpSpread ssn;
        private FarPoint.Win.Spread.SheetView sd;
    }
}
