namespace PELDEBEX.ServerCluster.Personal.Properties;
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class Resources {
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources() {
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PELDEBEX.ServerCluster.Personal.Properties.Resources", typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    internal static byte[] AppSettings {
        get {
            object obj = ResourceManager.GetObject("AppSettings", resourceCulture);
            return ((byte[])(obj));
        }
    }
    internal static global::System.Drawing.Icon Client {
        get {
            object obj = ResourceManager.GetObject("Client", resourceCulture);
            return ((global::System.Drawing.Icon)(obj));
        }
    }
    // A .resources file can't hold two names that differ only in case, so "client" is kept as "ClientBitmap".
    internal static global::System.Drawing.Bitmap client {
        get {
            object obj = ResourceManager.GetObject("ClientBitmap", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
    internal static global::System.Drawing.Bitmap PicFailed {
        get {
            object obj = ResourceManager.GetObject("PicFailed", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
    internal static global::System.Drawing.Bitmap PicLoader {
        get {
            object obj = ResourceManager.GetObject("PicLoader", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
    internal static global::System.Drawing.Bitmap PicSuccess {
        get {
            object obj = ResourceManager.GetObject("PicSuccess", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
    internal static global::System.Drawing.Bitmap wizard {
        get {
            object obj = ResourceManager.GetObject("wizard", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
}
