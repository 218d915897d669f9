namespace ΘPalette.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ΘPalette.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap folder_page_white {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder_page_white", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap disk {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("disk", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap magnifier {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("magnifier", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap paintcan {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("paintcan", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap application_home {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("application_home", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap application_form {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("application_form", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap application_side_list {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("application_side_list", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap photo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("photo", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap rainbow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("rainbow", resourceCulture)));
            }
        }
    }
}
