/*
 * Tests Form1 by writing small headers into a fresh temporary directory, pointing UGII_BASE_DIR at
 * it, opening the form and reading its controls back by name. Each test calls start first, which
 * writes the header, sets the variable and replaces any open form. The helpers then set text,
 * raise events through reflection, click buttons and read the list box, the labels and the list
 * view. Dispose closes the form and deletes the directory after each test, and the expected
 * strings fix the form's exact wording, grouping and exception notes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace get_masks_from_uf_object_types.Tests
{
    /// <summary>
    /// Drives Form1 as the program wires it, against small headers written into a temporary
    /// UGII_BASE_DIR. One class, so no two forms are driven from two threads at once.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// line is followed by an obsolete type whose subtypes must not land under line.
        /// </summary>
        const string header =
            "#define UF_point_type 2 /* a point */\n" +
            "#define UF_point_subtype 0 /* plain point */\n" +
            "#define UF_line_type 3 /* a line */\n" +
            "#define UF_line_normal_subtype 0 /* bounded */\n" +
            "#define UF_line_infinite_subtype 1 /* unbounded */\n" +
            "#define UF_old_type 9 /* Obsolete type */\n" +
            "#define UF_old_a_subtype 0 /* first */\n" +
            "#define UF_old_b_subtype 1 /* second */\n" +
            "#define UF_circle_type 5 /* a circle */\n";

        /// <summary>
        /// A random name gives each test instance its own directory, which exists only once write
        /// runs; that is why Dispose checks for it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Form1 form;

        /// <summary> The header path as the program builds it from UGII_BASE_DIR. </summary>
        string h_file => this.dir + "\\UGOPEN\\uf_object_types.h";

        /// <summary>
        /// Creates dir\UGOPEN on first use and returns the full path, so tests can compare it with
        /// label text or type it into the open dialog.
        /// </summary>
        string write(string name, string text)
        {
            Directory.CreateDirectory(Path.Combine(this.dir, "UGOPEN"));
            string path = Path.Combine(this.dir, "UGOPEN", name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary> Writes the header (none for null) and opens the form, which loads it. </summary>
        void start(string text)
        {
            // With null nothing is written, so the form finds no header; the missing-header test
            // relies on this by calling start(null) before any header exists.
            if (text != null) this.write("uf_object_types.h", text);
            // Set before the form is built, since the form reads this variable to find its header.
            Environment.SetEnvironmentVariable("UGII_BASE_DIR", this.dir);
            // Disposing the previous form lets one test call start twice, as the missing-header
            // test does.
            this.form?.Dispose();
            this.form = new Form1();
            this.form.Show();
        }

        /// <summary>
        /// Looks only among the form's direct children by Name; a name not found there gives null,
        /// and the next member access then throws.
        /// </summary>
        T get<T>(string name) where T : Control => (T)this.form.Controls[name];

        /// <summary> Raises an event that has no public raiser through the control's protected On* method. </summary>
        void raise(string name, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.get<Control>(name), new object[] { e });

        /// <summary>
        /// The form searches on key up, which setting Text does not raise, so a key-up with an
        /// ordinary letter key follows the text.
        /// </summary>
        void search(string text)
        {
            this.get<TextBox>("txt_search").Text = text;
            this.raise("txt_search", "OnKeyUp", new KeyEventArgs(Keys.A));
        }

        string[] types => this.get<ListBox>("lst_mask_type").Items.Cast<object>().Select(i => i.ToString()).ToArray();
        /// <summary>
        /// Setting SelectedIndex raises the list's selection change, which is how tests choose a
        /// type and get the table refilled.
        /// </summary>
        int selected { get => this.get<ListBox>("lst_mask_type").SelectedIndex; set => this.get<ListBox>("lst_mask_type").SelectedIndex = value; }
        string match => this.get<Label>("lbl_match").Text;

        /// <summary> The table's rows as name, value, comment. </summary>
        string[][] rows => this.get<ListView>("lsv_details").Items.Cast<ListViewItem>()
            .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();

        /// <summary>
        /// Called by xUnit after each test: the form is disposed first, then the directory is
        /// deleted recursively.
        /// </summary>
        public void Dispose()
        {
            this.form?.Dispose();
            if (Directory.Exists(this.dir)) Directory.Delete(this.dir, true);
        }

        [Fact]
        public void start_lists_types_and_selects_the_first()
        {
            this.start(header);
            // The obsolete type old is left out by default, and the match label counts the
            // selected type among all types, 1 of 3.
            Assert.Equal(new[] { "point", "line", "circle" }, this.types);
            Assert.Equal("3 object types found", this.get<Label>("lbl_nr_typ").Text);
            Assert.Equal("Header File:      " + this.h_file, this.get<Label>("lbl_header").Text);
            Assert.Equal(0, this.selected);
            Assert.Equal("1/3", this.match);
        }

        [Fact]
        public void start_says_when_the_header_is_missing_or_holds_no_types()
        {
            this.start(null);
            Assert.Equal("!! " + this.h_file + " not found !!", this.get<Label>("lbl_header").Text);
            // A missing file turns the label red and leaves the type list empty; a file with no
            // defines gets a different message.
            Assert.Equal(Color.Red, this.get<Label>("lbl_header").ForeColor);
            Assert.Empty(this.types);

            this.start("/* no defines */\n#include <stdio.h>\n");
            Assert.Equal("!! No object types found in " + this.h_file + " !!", this.get<Label>("lbl_header").Text);
            Assert.Empty(this.types);
        }

        [Fact]
        public void selecting_a_type_shows_it_with_its_subtypes()
        {
            this.start(header);
            this.selected = 1;
            // The type row comes first, then its subtypes; each comment keeps a trailing space.
            Assert.Equal(new[] {
                new[] { "UF_line_type", "3", "a line " },
                new[] { "UF_line_normal_subtype", "0", "bounded " },
                new[] { "UF_line_infinite_subtype", "1", "unbounded " } }, this.rows);
            // Group 1 holds the subtypes, and its header switches to the singular for point's
            // single subtype.
            Assert.Equal("2 Subtypes", this.get<ListView>("lsv_details").Groups[1].Header);
            Assert.Equal("2/3", this.match);

            this.selected = 0;
            Assert.Equal("1 Subtype", this.get<ListView>("lsv_details").Groups[1].Header);
        }

        [Fact]
        public void show_obsolete_adds_and_removes_obsolete_types()
        {
            this.start(header);
            this.get<CheckBox>("chk_obs").Checked = true;
            // Checking the box keeps header order, so old appears between line and circle.
            Assert.Equal(new[] { "point", "line", "old", "circle" }, this.types);
            this.selected = 2;
            Assert.Equal(new[] { "UF_old_type", "UF_old_a_subtype", "UF_old_b_subtype" }, this.rows.Select(r => r[0]));

            this.get<CheckBox>("chk_obs").Checked = false;
            Assert.Equal(new[] { "point", "line", "circle" }, this.types);
        }

        [Fact]
        public void search_selects_the_first_hit_and_counts_the_hits()
        {
            this.start(header);
            // "l" matches line and circle but not point; the first hit is line at index 1, giving
            // 1/2.
            this.search("l");
            Assert.Equal(1, this.selected);
            Assert.Equal("1/2", this.match);

            // No hit gives 0/0; the selection is not checked here.
            this.search("x");
            Assert.Equal("0/0", this.match);
        }

        [Fact]
        public void arrows_step_through_the_hits_and_wrap()
        {
            this.start(header);
            this.search("l");
            // Select is lazy, so the clicks run in order only when ToArray is called below. The
            // hits are indices 1 and 2: forward from 1 gives 2 (2/2), forward again wraps to 1,
            // backward wraps to 2, and backward again gives 1.
            var steps = new[] { "btn_fwd", "btn_fwd", "btn_bwd", "btn_bwd" }.Select(b =>
            {
                this.get<Button>(b).PerformClick();
                return this.selected + " " + this.match;
            });
            Assert.Equal(new[] { "2 2/2", "1 1/2", "2 2/2", "1 1/2" }, steps.ToArray());
        }

        [Fact]
        public void a_click_on_the_header_label_loads_the_chosen_header()
        {
            this.start(header);
            string other = this.write("other.h", "#define UF_arc_type 5 /* an arc */\n");
            // The click opens a modal dialog that blocks until it closes. A Windows Forms timer
            // ticks on the UI thread inside the modal loop, so this handler can fill in the dialog
            // and close it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Any open form other than Form1 is taken as the dialog; ticks before it appears
                // do nothing.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this.form);
                if (dialog == null) return;
                timer.Stop();
                // Declared null first so that the lambda can call itself to flatten all nested
                // controls.
                Func<Control, Control[]> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(all(k))).ToArray();
                // The file-name box is found by its suggested name and is replaced with the full
                // path of other.h.
                all(dialog).OfType<ComboBox>().First(c => c.Text == "uf_object_types.h").Text = other;
                all(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();
            // Returns only after the timer has pressed Open, so the asserts see the newly loaded
            // header.
            this.raise("lbl_header", "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "arc" }, this.types);
            Assert.Equal("Header File:      " + other, this.get<Label>("lbl_header").Text);
        }

        [Fact]
        public void exit_closes_the_form()
        {
            this.start(header);
            this.get<Button>("btn_exit").PerformClick();
            // Closing a form that was opened with Show disposes it, so IsDisposed shows that Exit
            // closed it.
            Assert.True(this.form.IsDisposed);
        }

        [Fact]
        public void exception_names_are_listed_with_a_note()
        {
            this.start(
                "#define UF_machining_suboperation 40 /* machining */\n" +
                "#define UF_machining_drill_subtype 0 /* drill */\n" +
                "#define UF_parm_gfem_femcom 1 /* fem */\n");
            // Only the first name becomes a type even though it does not end in _type; the drill
            // subtype and femcom rows fall under it, and each exception row gets a note with the
            // header path.
            Assert.Equal(new[] { "machining_suboperation" }, this.types);
            Assert.Equal(new[] {
                new[] { "UF_machining_suboperation", "40", "machining UF_machining_suboperation is an exception in " + this.h_file },
                new[] { "UF_machining_drill_subtype", "0", "drill " },
                new[] { "UF_parm_gfem_femcom", "1", "fem UF_parm_gfem_femcom is an exception in " + this.h_file } }, this.rows);
        }

        /// <summary>
        /// Multi-line comments are joined, and reading them leaves the define's own name alone:
        /// the line "*/" once threw, and the exception note named "*/".
        /// </summary>
        [Fact]
        public void multi_line_comments_are_joined_and_keep_the_define_name()
        {
            this.start(
                "#define UF_point_type 2 /* a point */\n" +
                "#define UF_old_type 9 /* Obsolete, use\n" +
                "   the point type\n" +
                "*/\n" +
                "#define UF_generic_entity_type 10 /* generic\n" +
                "   entity */\n" +
                "#define UF_line_type 3\n");
            // old's joined comment starts with "Obsolete", so it stays hidden until the box is
            // checked; line_type has no comment at all.
            Assert.Equal(new[] { "point", "generic_entity", "line" }, this.types);
            this.selected = 1;
            Assert.Equal("generic entity UF_generic_entity_type is an exception in " + this.h_file, this.rows[0][2]);

            this.get<CheckBox>("chk_obs").Checked = true;
            Assert.Equal(new[] { "point", "old", "generic_entity", "line" }, this.types);
            this.selected = 1;
            // The three comment lines are joined with single spaces, and their indentation is
            // dropped.
            Assert.Equal("Obsolete, use the point type ", this.rows[0][2]);
        }
    }
}
