namespace get_masks_from_uf_object_types
{
    partial class Form1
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
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Type", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Subtype", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btn_exit = new System.Windows.Forms.Button();
            this.lst_mask_type = new System.Windows.Forms.ListBox();
            this.lsv_details = new System.Windows.Forms.ListView();
            this.col_name = new System.Windows.Forms.ColumnHeader();
            this.col_value = new System.Windows.Forms.ColumnHeader();
            this.col_comment = new System.Windows.Forms.ColumnHeader();
            this.lbl_type = new System.Windows.Forms.Label();
            this.lbl_header = new System.Windows.Forms.Label();
            this.dlg_open = new System.Windows.Forms.OpenFileDialog();
            this.lbl_nr_typ = new System.Windows.Forms.Label();
            this.chk_obs = new System.Windows.Forms.CheckBox();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.lbl_search = new System.Windows.Forms.Label();
            this.lbl_match = new System.Windows.Forms.Label();
            this.btn_fwd = new System.Windows.Forms.Button();
            this.btn_bwd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_exit.Location = new System.Drawing.Point(737, 383);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(70, 23);
            this.btn_exit.TabIndex = 6;
            this.btn_exit.Text = "Exit";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lst_mask_type
            // 
            this.lst_mask_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lst_mask_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lst_mask_type.FormattingEnabled = true;
            this.lst_mask_type.HorizontalScrollbar = true;
            this.lst_mask_type.Location = new System.Drawing.Point(9, 35);
            this.lst_mask_type.Name = "lst_mask_type";
            this.lst_mask_type.Size = new System.Drawing.Size(190, 368);
            this.lst_mask_type.TabIndex = 0;
            this.lst_mask_type.SelectedIndexChanged += new System.EventHandler(this.lst_mask_type_SelectedIndexChanged);
            this.lst_mask_type.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lst_mask_type_MouseClick);
            // 
            // lsv_details
            // 
            this.lsv_details.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsv_details.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_name,
            this.col_value,
            this.col_comment});
            this.lsv_details.GridLines = true;
            listViewGroup1.Header = "Type";
            listViewGroup1.Name = "lsv_grp_1";
            listViewGroup2.Header = "Subtype";
            listViewGroup2.Name = "lsv_grp_2";
            this.lsv_details.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lsv_details.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lsv_details.Location = new System.Drawing.Point(207, 35);
            this.lsv_details.MultiSelect = false;
            this.lsv_details.Name = "lsv_details";
            this.lsv_details.Size = new System.Drawing.Size(600, 339);
            this.lsv_details.TabIndex = 9;
            this.lsv_details.TabStop = false;
            this.lsv_details.UseCompatibleStateImageBehavior = false;
            this.lsv_details.View = System.Windows.Forms.View.Details;
            // 
            // col_name
            // 
            this.col_name.Text = "Name";
            this.col_name.Width = 220;
            // 
            // col_value
            // 
            this.col_value.Text = "Value";
            this.col_value.Width = 50;
            // 
            // col_comment
            // 
            this.col_comment.Text = "Comment";
            this.col_comment.Width = 326;
            // 
            // lbl_type
            // 
            this.lbl_type.AutoSize = true;
            this.lbl_type.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_type.Location = new System.Drawing.Point(64, 8);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(79, 14);
            this.lbl_type.TabIndex = 10;
            this.lbl_type.Text = "Object Types";
            this.lbl_type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_header
            // 
            this.lbl_header.AutoSize = true;
            this.lbl_header.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_header.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_header.Location = new System.Drawing.Point(207, 8);
            this.lbl_header.Name = "lbl_header";
            this.lbl_header.Size = new System.Drawing.Size(37, 14);
            this.lbl_header.TabIndex = 1;
            this.lbl_header.Text = "h_file";
            this.lbl_header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_header.Click += new System.EventHandler(this.lbl_header_Click);
            // 
            // dlg_open
            // 
            this.dlg_open.DefaultExt = "h";
            this.dlg_open.FileName = "uf_object_types.h";
            this.dlg_open.Filter = "Header Files *.h| *.h";
            this.dlg_open.Title = "Select Header File";
            // 
            // lbl_nr_typ
            // 
            this.lbl_nr_typ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_nr_typ.AutoSize = true;
            this.lbl_nr_typ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_nr_typ.Location = new System.Drawing.Point(207, 387);
            this.lbl_nr_typ.Name = "lbl_nr_typ";
            this.lbl_nr_typ.Size = new System.Drawing.Size(40, 14);
            this.lbl_nr_typ.TabIndex = 14;
            this.lbl_nr_typ.Text = "n_type";
            // 
            // chk_obs
            // 
            this.chk_obs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_obs.AutoSize = true;
            this.chk_obs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_obs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_obs.Location = new System.Drawing.Point(602, 385);
            this.chk_obs.Name = "chk_obs";
            this.chk_obs.Size = new System.Drawing.Size(129, 18);
            this.chk_obs.TabIndex = 5;
            this.chk_obs.Text = "Show obsolete types";
            this.chk_obs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_obs.UseVisualStyleBackColor = true;
            this.chk_obs.CheckedChanged += new System.EventHandler(this.chk_obs_CheckedChanged);
            // 
            // txt_search
            // 
            this.txt_search.AcceptsReturn = true;
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.Location = new System.Drawing.Point(405, 384);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(69, 20);
            this.txt_search.TabIndex = 2;
            this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
            // 
            // lbl_search
            // 
            this.lbl_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_search.AutoSize = true;
            this.lbl_search.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_search.Location = new System.Drawing.Point(356, 387);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(42, 14);
            this.lbl_search.TabIndex = 16;
            this.lbl_search.Text = "Search";
            // 
            // lbl_match
            // 
            this.lbl_match.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_match.AutoSize = true;
            this.lbl_match.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_match.Location = new System.Drawing.Point(512, 387);
            this.lbl_match.Name = "lbl_match";
            this.lbl_match.Size = new System.Drawing.Size(41, 14);
            this.lbl_match.TabIndex = 17;
            this.lbl_match.Text = "match";
            this.lbl_match.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_fwd
            // 
            this.btn_fwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_fwd.BackgroundImage = global::get_masks_from_uf_object_types.My.Resources.Resources.fwd;
            this.btn_fwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_fwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_fwd.FlatAppearance.BorderSize = 0;
            this.btn_fwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fwd.Location = new System.Drawing.Point(559, 382);
            this.btn_fwd.Name = "btn_fwd";
            this.btn_fwd.Size = new System.Drawing.Size(28, 25);
            this.btn_fwd.TabIndex = 4;
            this.btn_fwd.UseVisualStyleBackColor = true;
            this.btn_fwd.Click += new System.EventHandler(this.btn_fwd_Click);
            // 
            // btn_bwd
            // 
            this.btn_bwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bwd.BackgroundImage = global::get_masks_from_uf_object_types.My.Resources.Resources.bwd;
            this.btn_bwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_bwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bwd.FlatAppearance.BorderSize = 0;
            this.btn_bwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bwd.Location = new System.Drawing.Point(480, 382);
            this.btn_bwd.Name = "btn_bwd";
            this.btn_bwd.Size = new System.Drawing.Size(28, 25);
            this.btn_bwd.TabIndex = 3;
            this.btn_bwd.UseVisualStyleBackColor = true;
            this.btn_bwd.Click += new System.EventHandler(this.btn_bwd_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 411);
            this.Controls.Add(this.btn_fwd);
            this.Controls.Add(this.btn_bwd);
            this.Controls.Add(this.lbl_match);
            this.Controls.Add(this.lbl_search);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.chk_obs);
            this.Controls.Add(this.lbl_nr_typ);
            this.Controls.Add(this.lbl_header);
            this.Controls.Add(this.lbl_type);
            this.Controls.Add(this.lsv_details);
            this.Controls.Add(this.lst_mask_type);
            this.Controls.Add(this.btn_exit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "NX Object Types";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button btn_exit;
        internal System.Windows.Forms.ListBox lst_mask_type;
        internal System.Windows.Forms.ListView lsv_details;
        internal System.Windows.Forms.ColumnHeader col_name;
        internal System.Windows.Forms.ColumnHeader col_value;
        internal System.Windows.Forms.ColumnHeader col_comment;
        internal System.Windows.Forms.Label lbl_type;
        internal System.Windows.Forms.Label lbl_header;
        internal System.Windows.Forms.OpenFileDialog dlg_open;
        internal System.Windows.Forms.Label lbl_nr_typ;
        internal System.Windows.Forms.CheckBox chk_obs;
        internal System.Windows.Forms.TextBox txt_search;
        internal System.Windows.Forms.Label lbl_search;
        internal System.Windows.Forms.Label lbl_match;
        internal System.Windows.Forms.Button btn_bwd;
        internal System.Windows.Forms.Button btn_fwd;

    }
}
