using System;
using System.Windows.Forms;

namespace get_masks_from_uf_object_types
{
    static class Program
    {
        /// <summary>
        /// The program's start: opens the object type list.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
