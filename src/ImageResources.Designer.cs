[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class ImageResources
{
    
    private static System.Resources.ResourceManager resourceMan;
    
    private static System.Globalization.CultureInfo resourceCulture;
    
    internal ImageResources()
    {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("MELDADEX.RMS.AR.Forms.ImageRmsAr", typeof(ImageResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture
    {
        get
        {
            return resourceCulture;
        }
        set
        {
            resourceCulture = value;
        }
    }
    
    internal static System.Drawing.Bitmap AccountConfigurationIcon {
        get {
            object obj = ResourceManager.GetObject("Account__Configuration_2_16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AccountGroupsIcon {
        get {
            object obj = ResourceManager.GetObject("Account_Groups", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AccountManagerIcon {
        get {
            object obj = ResourceManager.GetObject("Account_Manager", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AccountStatementTypesIcon {
        get {
            object obj = ResourceManager.GetObject("Account_Statement_Types", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AccountsIcon {
        get {
            object obj = ResourceManager.GetObject("Accounts", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AccountsIcon24 {
        get {
            object obj = ResourceManager.GetObject("Accounts_6_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AccountsIcon48 {
        get {
            object obj = ResourceManager.GetObject("Accounts_6_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ApplicationIcon24 {
        get {
            object obj = ResourceManager.GetObject("Application_5_24a", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ApplicationIcon48 {
        get {
            object obj = ResourceManager.GetObject("Application_5_48a", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ApplyIcon24 {
        get {
            object obj = ResourceManager.GetObject("apply2_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ApplyIcon48 {
        get {
            object obj = ResourceManager.GetObject("apply2_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CloseBillingCycleIcon {
        get {
            object obj = ResourceManager.GetObject("Close_billing_cycle", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ConfigureIcon {
        get {
            object obj = ResourceManager.GetObject("configure1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap LedgerIcon24 {
        get {
            object obj = ResourceManager.GetObject("ledger_4_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap LedgerIcon48 {
        get {
            object obj = ResourceManager.GetObject("ledger_4_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RegisterIcon24 {
        get {
            object obj = ResourceManager.GetObject("register_8_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RegisterIcon48 {
        get {
            object obj = ResourceManager.GetObject("register_8_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
