namespace get_masks_from_uf_object_types.My.Resources
{
    /// <summary>
    /// Strongly typed access to My/Resources.resx: the arrow images of the search buttons.
    /// </summary>
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager resource_man = new System.Resources.ResourceManager("get_masks_from_uf_object_types.My.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap fwd => (System.Drawing.Bitmap)resource_man.GetObject("fwd");

        internal static System.Drawing.Bitmap bwd => (System.Drawing.Bitmap)resource_man.GetObject("bwd");
    }
}
