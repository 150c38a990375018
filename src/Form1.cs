using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace get_masks_from_uf_object_types
{
    /// \brief Generates a complete list of object type definitions as defined in \c $UGII_BASE_DIR/ugopen/uf_object_types.h (Default file. This selection can be changed by a click on the header of the table!).
    ///
    /// Included functionalities:
    /// - Object type definitions which are marked as obsolute will not be displayed by default. This behavior can be changed by a click in the respective checkbox.
    /// - A simple search function has been added for an easy overview. The search results can be browsed.
    /// - A click on the .h file we be treated treated as definition for the file path and will recreate the object type list from the selectec header file.
    /// - Additional, enhanced table view is included. Selecting an entry from the types list creates a simple overview on the object type definition
    ///
    /// - To close the program, just click on the "Exit" Button.

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// A type entry is itself a name/value/comment record that also owns the subtypes read
        /// after it in the header.
        /// </summary>
        private class nx_typ : nx_sub_typ
        {
            public nx_sub_typ[] sub_type;
            /// <summary>
            /// Starts with an empty subtype array so add_sub and the table code can read Length
            /// without a null check.
            /// </summary>
            public nx_typ(string name, int value, string comment) : base(name, value, comment) => sub_type = new nx_sub_typ[0];
            public void add_sub(string name, int value, string comment)
            {
                // Grows the array by one slot per subtype, so adding n subtypes copies the array n
                // times.
                Array.Resize(ref sub_type, sub_type.Length + 1);
                sub_type[sub_type.Length - 1] = new nx_sub_typ(name, value, comment);
            }
        }
        /// <value> structure containing the contents of a .h file object type definition. The type intern variable name will be available in \c name, while \c display_name cuts of the \c _type and \c _subtype attachments to the definition, giving a more enhanced overview. </value>
        private class nx_sub_typ
        {
            public string name;
            public readonly string display_name;
            public readonly int value;
            public readonly string comment;

            public nx_sub_typ(string name, int value, string comment)
            {
                this.name = name;
                this.value = value;
                this.comment = comment;
                // Takes the text between the first and last underscore. For "UF_line_type" the
                // result is "line"; a name with a single underscore gives an empty string. Empty
                // names leave display_name null.
                if (this.name.Length > 0) this.display_name = name.Substring(name.IndexOf("_") + 1, name.LastIndexOf("_") - name.IndexOf("_") - 1);
            }
        }

        /// <summary>
        /// Fixed capacity of 301 types; a header with more type defines would overrun this array
        /// before it is trimmed below.
        /// </summary>
        nx_typ[] mask_types = new nx_typ[301];
        string h_file;
        int[] filt_arr;
        int filt_arr_ind;
        /// <value> stores last clicked control in the UF </value>
        Control last_clicked;


        public Form1()
        {
            Load += new System.EventHandler(Form1_Load);
            h_file = "";

            //This call is required by the designer.
            InitializeComponent();
        }

        /// \brief Handles complete overhead operations which are involved in the creation of the user interface. Furthermore, it will create the complete callstack in case the default file to be addreseed exists.
        ///
        /// \param [in] path if \c h_file poins to an existing file, the table part will be updated and the list will be filled with respective entries
        void get_masks_from_uf_object_types()
        {
            Color color_base = default;

            // Reset on every reload because the array is trimmed to the found count at the end of
            // the previous read.
            mask_types = new nx_typ[301];

            if (!File.Exists(h_file))
            {
                this.lbl_header.Text = "!! " + h_file + " not found !!";
                // The original colour is captured only when the file is missing, so on the success
                // path color_base is still default and resets the label to the inherited colour.
                color_base = this.lbl_header.ForeColor;
                this.lbl_header.ForeColor = Color.Red;
                return;
            }

            this.lbl_header.ForeColor = color_base;
            this.lbl_header.Text = "Header File:      " + h_file;

            FileStream fs = new FileStream(h_file, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);

            string line;
            char[] split_chars = new char[] { ' ', '(', ')' };
            string[] word = new string[0];
            string define_name = "", comment;
            bool commenting;
            int i, i_typ = -1, val, k;

            bool skip_subtypes = false;


            while (!sr.EndOfStream)
            {
                line = sr.ReadLine();
                if (line.StartsWith("#define"))
                {
                    word = line.Split(split_chars, StringSplitOptions.RemoveEmptyEntries);
                    comment = "";
                    commenting = false;

                    // Assumes every #define line has a name after the keyword; a bare "#define"
                    // would throw here.
                    define_name = word[1];

                    // -999 marks a define with no integer literal on its line.
                    val = -999;
                    for (i = 2; i < word.Length; i++)
                    {
                        if (word[i].Contains("*/")) commenting = false;
                        if (commenting) comment = comment + word[i] + " ";
                        if (word[i].Contains("/*") & !word[i].Contains("*/")) commenting = true;
                        // The last integer word on the line wins, including one inside the comment
                        // text.
                        if (int.TryParse(word[i], out k)) val = k;
                    }

                    // Keeps reading lines until the comment is closed, so a multi-line comment is
                    // joined into one string.
                    while (commenting)
                    {
                        line = sr.ReadLine();
                        foreach (string w in line.Split(split_chars, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (w.Contains("*/")) commenting = false;
                            if (commenting) comment = comment + w + " ";
                        }
                    }

                    // Matches "bsolete" so both "Obsolete" and "obsolete" are caught; such entries
                    // are skipped unless the checkbox is ticked.
                    if (!(comment.Contains("bsolete") & !this.chk_obs.Checked))
                    {
                        // "_subtype" does not contain "_type", so plain type defines land here and
                        // subtypes fall to the next branch.
                        if (define_name.Contains("_type"))
                        {
                            i_typ += 1;

                            if (define_name == "UF_generic_entity_type" | define_name == "UF_attribute_password_type")
                            {
                                comment = comment + word[1] + " is an exception in " + h_file;
                            }

                            mask_types[i_typ] = new nx_typ(define_name, val, comment);

                            // A kept type ends any skipping of subtypes that started under an
                            // obsolete type.
                            skip_subtypes = false;
                        }
                        else if (define_name.Contains("_subtype") && !skip_subtypes)
                        {
                            // Relies on a type having been read first; a subtype before any type
                            // would index -1.
                            mask_types[i_typ].add_sub(define_name, val, comment);
                        }
                        else
                        {
                            if (word.Length > 1)
                            {
                                if (word[1] == "UF_machining_suboperation" | word[1] == "UF_cam_solid_cross_section")
                                {
                                    i_typ += 1;
                                    // Appends "_type", the suffix display_name expects; the raw
                                    // name is restored just after.
                                    define_name = word[1] + "_type";
                                    comment = comment + word[1] + " is an exception in " + h_file;
                                    mask_types[i_typ] = new nx_typ(define_name, val, comment);
                                    mask_types[i_typ].name = word[1];
                                }
                                else if (word[1] == "UF_parm_gfem_femcom" | word[1] == "UF_parm_gfem_poscom" | word[1] == "UF_parm_drawing_control" | word[1] == "UF_InterferenceCurveGroupSubtype")
                                {
                                    // Same with "_subtype" for these defines that lack the
                                    // suffix; the stored name is reset to the raw define
                                    // afterwards.
                                    define_name = word[1] + "_subtype";
                                    comment = comment + word[1] + " is an exception in " + h_file;
                                    if (!skip_subtypes)
                                    {
                                        mask_types[i_typ].add_sub(define_name, val, comment);
                                        mask_types[i_typ].sub_type[mask_types[i_typ].sub_type.Length - 1].name = word[1];
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A skipped obsolete type sets skip_subtypes so its subtypes are skipped
                        // as well, until the next kept type clears it.
                        if (define_name.Contains("_type") | word[1] == "UF_machining_suboperation" | word[1] == "UF_cam_solid_cross_section") skip_subtypes = true;
                    }
                }
            }

            sr.Close();
            fs.Close();

            if (i_typ == -1)
            {
                this.lbl_header.Text = "!! No object types found in " + h_file + " !!";
                this.lbl_header.ForeColor = Color.Red;
                return;
            }

            // Trims the 301-slot array to the types actually found so later loops and indexes
            // match the list box.
            Array.Resize(ref mask_types, i_typ + 1);

            this.lbl_nr_typ.Text = (i_typ + 1).ToString() + " object types found";

            for (i = 0; i < mask_types.Length; i++)
            {
                this.lst_mask_type.Items.Add(mask_types[i].display_name);
            }

            // Reruns the current search so the match counter and selection fit the new list.
            this.lbl_match_update();
        }

        /// \brief When button </code>Exit</code> is clicked, the program will close
        ///
        /// \param [in] sender unused in this context
        /// \param [in] e unused in this context
        void btn_exit_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// \brief When this UF is being initialized, the default file to be read will be defined and the list being displayed on the left side is marked as last clicked control. Afterwards a first callstack to \c get_masks_from_uf_object_types() will be executed
        ///
        /// \param [in] sender unused in this context
        /// \param [in] e unused in this context
        void Form1_Load(System.Object sender, System.EventArgs e)
        {
            this.h_file = Environment.GetEnvironmentVariable("UGII_BASE_DIR") + "\\UGOPEN\\uf_object_types.h";
            last_clicked = this.lst_mask_type;
            this.get_masks_from_uf_object_types();
            // Blocks the UI thread for three seconds after the first load, before the form is
            // shown.
            System.Threading.Thread.Sleep(3000);
        }

        /// \brief Listview for display of entries the corresponding \c nx_sub_typ object will be shown (upper part of the display area). The corresponding subtype object will be displayed in the lower part of the display area.
        ///
        /// \param [in] sender unused in this context
        /// \param [in] e unused in this context
        void lst_mask_type_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.lsv_details.Items.Clear();

            // SelectedIndex matches the mask_types index because the list box is filled from this
            // array in the same order.
            this.lsv_details.Items.Add(mask_types[lst_mask_type.SelectedIndex].name);
            this.lsv_details.Items[0].SubItems.Add(mask_types[lst_mask_type.SelectedIndex].value.ToString());
            this.lsv_details.Items[0].SubItems.Add(mask_types[lst_mask_type.SelectedIndex].comment);
            this.lsv_details.Items[0].Group = this.lsv_details.Groups[0];

            for (int i = 0; i < (mask_types[lst_mask_type.SelectedIndex].sub_type.Length); i++)
            {
                this.lsv_details.Items.Add(mask_types[lst_mask_type.SelectedIndex].sub_type[i].name);
                this.lsv_details.Items[i + 1].SubItems.Add(mask_types[lst_mask_type.SelectedIndex].sub_type[i].value.ToString());
                this.lsv_details.Items[i + 1].SubItems.Add(mask_types[lst_mask_type.SelectedIndex].sub_type[i].comment);
                this.lsv_details.Items[i + 1].Group = this.lsv_details.Groups[1];
            }

            int subs = mask_types[lst_mask_type.SelectedIndex].sub_type.Length;
            this.lsv_details.Groups[1].Header = subs.ToString() + " Subtypes";
            if (subs == 1) this.lsv_details.Groups[1].Header = subs.ToString() + " Subtype";

            // Only selection through the list or the checkbox updates the counter here; the search
            // and arrow handlers set it themselves.
            switch (last_clicked.Name)
            {
                case "lst_mask_type":

                    this.filt_arr_ind = this.lst_mask_type.SelectedIndex;
                    this.lbl_match.Text = (this.lst_mask_type.SelectedIndex + 1).ToString() + "/" + this.lst_mask_type.Items.Count.ToString();
                    this.label_pos();

                    break;

                case "chk_obs":

                    // After a reload with an active search, jumps back to the current search hit
                    // instead of counting list position.
                    if (this.txt_search.Text.Length > 0 && this.filt_arr.Length > 0)
                    {
                        this.lbl_match.Text = (this.filt_arr_ind + 1).ToString() + "/" + this.filt_arr.Length.ToString();
                        this.lst_mask_type.SelectedIndex = this.filt_arr[this.filt_arr_ind];
                    }
                    else
                    {
                        this.lbl_match.Text = (this.lst_mask_type.SelectedIndex + 1).ToString() + "/" + this.lst_mask_type.Items.Count.ToString();
                    }

                    this.label_pos();
                    break;
            }
        }

        /// \brief Label as hyperlink: This link will open a filebrowsre enabling to choose an alternative header file.
        ///
        /// \param [in] sender unused in this context
        /// \param [in] e unused in this context
        void lbl_header_Click(System.Object sender, System.EventArgs e)
        {
            this.dlg_open.InitialDirectory = Environment.GetEnvironmentVariable("UGII_BASE_DIR") + "\\UGOPEN";
            if (this.dlg_open.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.lst_mask_type.Items.Clear();
            this.lsv_details.Items.Clear();
            this.h_file = this.dlg_open.FileName;
            this.get_masks_from_uf_object_types();
        }

        /// \brief Checked: Will include all types which are marked as obsolute by the definition in the used .h file. Unchecked: Will exclude all types which are marked as obsolute by the definition in the used .h file. The new list will be regenerated after choice was made and the selected type will be preserved if possible.
        ///
        /// \param [in] sender unused in this context
        /// \param [in] e unused in this context
        void chk_obs_CheckedChanged(System.Object sender, EventArgs e)
        {
            // The selected name is kept by text so it can be reselected if it still exists after
            // the obsolete filter changes.
            var s = lst_mask_type.SelectedItem;
            this.lst_mask_type.Items.Clear();
            this.lsv_details.Items.Clear();
            // Reset before the reload because the hit array is rebuilt and an old index could lie
            // past its end.
            this.filt_arr_ind = 0;
            last_clicked = (Control)sender;
            this.get_masks_from_uf_object_types();
            lst_mask_type.SelectedItem = s;
        }

        /// \brief Call if a key is released while focus is within the search textbox
        ///
        /// \param [in] sender unused in this context
        /// \param [in] e unused in this context
        void txt_search_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            last_clicked = (Control)sender;
            this.lbl_match_update();
        }

        /// \brief Will search through the list of entries and generate an array of pointers to the results. The first occurences in the list will be highlighted and can be reached using \c btn_fwd_Click() and \c btn_bwd_Click()
        void lbl_match_update()
        {
            var srch = this.txt_search.Text;

            Stack<int> int_stack = new Stack<int>();

            for (int i = 0; i <= this.lst_mask_type.Items.Count - 1; i++)
            {
                // A case-sensitive substring test; an empty search matches every item.
                if (lst_mask_type.Items[i].ToString().Contains(srch))
                    int_stack.Push(i);
            }

            filt_arr = int_stack.ToArray();
            // The stack yields indexes last-in first, so reversing restores list order; for hits
            // at 2, 5, 9 the array ends as {2, 5, 9}.
            System.Array.Reverse(filt_arr);

            filt_arr_ind = 0;
            if (filt_arr.Length > 0)
            {
                lst_mask_type.SelectedIndex = filt_arr[filt_arr_ind];
                lbl_match.Text = (filt_arr_ind + 1).ToString() + "/" + filt_arr.Length.ToString();
            }
            else
            {
                if (lst_mask_type.Items.Count > 0) lst_mask_type.SelectedIndex = 0;
                // With no hits the counter reads "0/0" and the first list entry is selected.
                lbl_match.Text = filt_arr_ind.ToString() + "/" + filt_arr.Length.ToString();
            }
            label_pos();
        }

        /// \brief Call to jump to the next occurence in the search filter
        ///
        /// \param [in] sender unused in this context
        /// \param [in] e unused in this context
        void btn_fwd_Click(System.Object sender, System.EventArgs e)
        {
            if (filt_arr == null || filt_arr.Length == 0) return;
            filt_arr_ind += 1;
            // Wraps from the last hit back to the first.
            if (filt_arr_ind >= filt_arr.Length) filt_arr_ind = 0;
            lbl_match.Text = (filt_arr_ind + 1).ToString() + "/" + filt_arr.Length.ToString();
            label_pos();
            // Set before changing the selection so the SelectedIndexChanged handler sees an arrow,
            // not the list, and leaves the counter alone.
            last_clicked = (Control)sender;
            lst_mask_type.SelectedIndex = filt_arr[filt_arr_ind];
        }

        /// \brief Call to jump to the previous occurence in the search filter
        ///
        /// \param [in] sender unused in this context
        /// \param [in] e unused in this context
        void btn_bwd_Click(System.Object sender, System.EventArgs e)
        {
            if (filt_arr == null || filt_arr.Length == 0) return;
            filt_arr_ind -= 1;
            if (filt_arr_ind < 0) filt_arr_ind = filt_arr.Length - 1;
            if (filt_arr_ind >= filt_arr.Length) filt_arr_ind = 0;
            lbl_match.Text = (filt_arr_ind + 1).ToString() + "/" + filt_arr.Length.ToString();
            label_pos();
            last_clicked = (Control)sender;
            lst_mask_type.SelectedIndex = filt_arr[filt_arr_ind];
        }

        /// \brief Moves a label horizontal position and recenters it (Written for usage with \c btn_fwd, \c lbl_match, \c btn_bwd).
        void label_pos()
        {
            int L, R;
            L = btn_bwd.Location.X + btn_bwd.Width;
            // Centres the match label in the gap between the arrow buttons, e.g. buttons ending at
            // 508 and starting at 559 with a width of 41 give 508 + 5 = 513.
            R = (int)Math.Round(L + (double)(btn_fwd.Location.X - L - lbl_match.Width) / 2);
            lbl_match.Location = new System.Drawing.Point(R, lbl_match.Location.Y);
        }


        /// \brief This function will listen on the event that a control was clicked and stores it as last clicked control
        ///
        /// \param [in] sender object producing the event
        /// \param [in] e mouse event producing the event
        void lst_mask_type_MouseClick(System.Object sender, MouseEventArgs e)
        {
            last_clicked = (Control)sender;
        }
    }
}
