namespace AlviRio.FENROTORFind
{
    partial class FindAndReplaceDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFindWhat = new System.Windows.Forms.Label();
            this.txtFindWhat = new System.Windows.Forms.TextBox();
            this.lblReplaceWith = new System.Windows.Forms.Label();
            this.txtReplaceWith = new System.Windows.Forms.TextBox();
            this.lblFindWhere = new System.Windows.Forms.Label();
            this.cboFindWhere = new System.Windows.Forms.ComboBox();
            this.chkListResults = new System.Windows.Forms.CheckBox();
            this.chkMatchCase = new System.Windows.Forms.CheckBox();
            this.chkFindWholeWordOnly = new System.Windows.Forms.CheckBox();
            this.chkUseWildcards = new System.Windows.Forms.CheckBox();
            this.chkSearchBlocks = new System.Windows.Forms.CheckBox();
            this.chkIgnoreHiddenItems = new System.Windows.Forms.CheckBox();
            this.lblHit = new System.Windows.Forms.Label();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnReplaceAll = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObjectType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnZoom = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFindWhat
            // 
            this.lblFindWhat.AutoSize = true;
            this.lblFindWhat.Location = new System.Drawing.Point(12, 15);
            this.lblFindWhat.Name = "lblFindWhat";
            this.lblFindWhat.Text = "Find what:";
            // 
            // txtFindWhat
            // 
            this.txtFindWhat.Location = new System.Drawing.Point(100, 12);
            this.txtFindWhat.Name = "txtFindWhat";
            this.txtFindWhat.Size = new System.Drawing.Size(260, 20);
            this.txtFindWhat.TabIndex = 0;
            // 
            // lblReplaceWith
            // 
            this.lblReplaceWith.AutoSize = true;
            this.lblReplaceWith.Location = new System.Drawing.Point(12, 41);
            this.lblReplaceWith.Name = "lblReplaceWith";
            this.lblReplaceWith.Text = "Replace with:";
            // 
            // txtReplaceWith
            // 
            this.txtReplaceWith.Location = new System.Drawing.Point(100, 38);
            this.txtReplaceWith.Name = "txtReplaceWith";
            this.txtReplaceWith.Size = new System.Drawing.Size(260, 20);
            this.txtReplaceWith.TabIndex = 1;
            // 
            // lblFindWhere
            // 
            this.lblFindWhere.AutoSize = true;
            this.lblFindWhere.Location = new System.Drawing.Point(12, 67);
            this.lblFindWhere.Name = "lblFindWhere";
            this.lblFindWhere.Text = "Find where:";
            // 
            // cboFindWhere
            // 
            this.cboFindWhere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFindWhere.Items.AddRange(new object[] {
            "Entire drawing",
            "Current space"});
            this.cboFindWhere.Location = new System.Drawing.Point(100, 64);
            this.cboFindWhere.Name = "cboFindWhere";
            this.cboFindWhere.Size = new System.Drawing.Size(260, 21);
            this.cboFindWhere.TabIndex = 2;
            // 
            // chkListResults
            // 
            this.chkListResults.AutoSize = true;
            this.chkListResults.Location = new System.Drawing.Point(12, 96);
            this.chkListResults.Name = "chkListResults";
            this.chkListResults.TabIndex = 3;
            this.chkListResults.Text = "List results";
            // 
            // chkMatchCase
            // 
            this.chkMatchCase.AutoSize = true;
            this.chkMatchCase.Location = new System.Drawing.Point(12, 119);
            this.chkMatchCase.Name = "chkMatchCase";
            this.chkMatchCase.TabIndex = 4;
            this.chkMatchCase.Text = "Match case";
            // 
            // chkFindWholeWordOnly
            // 
            this.chkFindWholeWordOnly.AutoSize = true;
            this.chkFindWholeWordOnly.Location = new System.Drawing.Point(12, 142);
            this.chkFindWholeWordOnly.Name = "chkFindWholeWordOnly";
            this.chkFindWholeWordOnly.TabIndex = 5;
            this.chkFindWholeWordOnly.Text = "Find whole words only";
            // 
            // chkUseWildcards
            // 
            this.chkUseWildcards.AutoSize = true;
            this.chkUseWildcards.Location = new System.Drawing.Point(190, 96);
            this.chkUseWildcards.Name = "chkUseWildcards";
            this.chkUseWildcards.TabIndex = 6;
            this.chkUseWildcards.Text = "Use wildcards";
            // 
            // chkSearchBlocks
            // 
            this.chkSearchBlocks.AutoSize = true;
            this.chkSearchBlocks.Location = new System.Drawing.Point(190, 119);
            this.chkSearchBlocks.Name = "chkSearchBlocks";
            this.chkSearchBlocks.TabIndex = 7;
            this.chkSearchBlocks.Text = "Search blocks";
            // 
            // chkIgnoreHiddenItems
            // 
            this.chkIgnoreHiddenItems.AutoSize = true;
            this.chkIgnoreHiddenItems.Location = new System.Drawing.Point(190, 142);
            this.chkIgnoreHiddenItems.Name = "chkIgnoreHiddenItems";
            this.chkIgnoreHiddenItems.TabIndex = 8;
            this.chkIgnoreHiddenItems.Text = "Ignore hidden items";
            // 
            // lblHit
            // 
            this.lblHit.AutoEllipsis = true;
            this.lblHit.Location = new System.Drawing.Point(12, 170);
            this.lblHit.Name = "lblHit";
            this.lblHit.Size = new System.Drawing.Size(348, 20);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(376, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(90, 23);
            this.btnFind.TabIndex = 9;
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(376, 39);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(90, 23);
            this.btnReplace.TabIndex = 10;
            this.btnReplace.Text = "Replace";
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // btnReplaceAll
            // 
            this.btnReplaceAll.Location = new System.Drawing.Point(376, 68);
            this.btnReplaceAll.Name = "btnReplaceAll";
            this.btnReplaceAll.Size = new System.Drawing.Size(90, 23);
            this.btnReplaceAll.TabIndex = 11;
            this.btnReplaceAll.Text = "Replace All";
            this.btnReplaceAll.Click += new System.EventHandler(this.btnReplaceAll_Click);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(376, 97);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(90, 23);
            this.btnDone.TabIndex = 12;
            this.btnDone.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLocation,
            this.colObjectType,
            this.colLayer,
            this.colText});
            this.dgvResults.Location = new System.Drawing.Point(12, 196);
            this.dgvResults.MultiSelect = false;
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ReadOnly = true;
            this.dgvResults.RowHeadersVisible = false;
            this.dgvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResults.Size = new System.Drawing.Size(454, 150);
            this.dgvResults.TabIndex = 13;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "Location";
            this.colLocation.Name = "colLocation";
            // 
            // colObjectType
            // 
            this.colObjectType.HeaderText = "Object type";
            this.colObjectType.Name = "colObjectType";
            // 
            // colLayer
            // 
            this.colLayer.HeaderText = "Layer";
            this.colLayer.Name = "colLayer";
            // 
            // colText
            // 
            this.colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colText.HeaderText = "Text";
            this.colText.Name = "colText";
            // 
            // btnZoom
            // 
            this.btnZoom.Location = new System.Drawing.Point(376, 352);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(90, 23);
            this.btnZoom.TabIndex = 14;
            this.btnZoom.Text = "Zoom";
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // FindAndReplaceDlg
            // 
            this.AcceptButton = this.btnFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 387);
            this.Controls.Add(this.lblFindWhat);
            this.Controls.Add(this.txtFindWhat);
            this.Controls.Add(this.lblReplaceWith);
            this.Controls.Add(this.txtReplaceWith);
            this.Controls.Add(this.lblFindWhere);
            this.Controls.Add(this.cboFindWhere);
            this.Controls.Add(this.chkListResults);
            this.Controls.Add(this.chkMatchCase);
            this.Controls.Add(this.chkFindWholeWordOnly);
            this.Controls.Add(this.chkUseWildcards);
            this.Controls.Add(this.chkSearchBlocks);
            this.Controls.Add(this.chkIgnoreHiddenItems);
            this.Controls.Add(this.lblHit);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.btnReplaceAll);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.btnZoom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindAndReplaceDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find and Replace";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FindAndReplaceDlg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFindWhat;
        private System.Windows.Forms.TextBox txtFindWhat;
        private System.Windows.Forms.Label lblReplaceWith;
        private System.Windows.Forms.TextBox txtReplaceWith;
        private System.Windows.Forms.Label lblFindWhere;
        private System.Windows.Forms.ComboBox cboFindWhere;
        private System.Windows.Forms.CheckBox chkListResults;
        private System.Windows.Forms.CheckBox chkMatchCase;
        private System.Windows.Forms.CheckBox chkFindWholeWordOnly;
        private System.Windows.Forms.CheckBox chkUseWildcards;
        private System.Windows.Forms.CheckBox chkSearchBlocks;
        private System.Windows.Forms.CheckBox chkIgnoreHiddenItems;
        private System.Windows.Forms.Label lblHit;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.Button btnReplaceAll;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObjectType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
        private System.Windows.Forms.Button btnZoom;
    }
}
