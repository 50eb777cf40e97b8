namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    ///   A strongly-typed resource class for the images of the module's POS buttons.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ImageArMenu
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("MELDADEX.RMS.AR.Forms.ImageArMenu", typeof(ImageArMenu).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap ReceivePayment {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ReceivePayment")));
            }
        }

        internal static global::System.Drawing.Bitmap AccountCard {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("AccountCard")));
            }
        }
    }
}
