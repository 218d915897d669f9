namespace Battle_Network_Folder_Editor.Properties {
    
    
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
                    resourceMan = new global::System.Resources.ResourceManager("Battle_Network_Folder_Editor.Properties.Resources", typeof(Resources).Assembly);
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

        internal static global::System.Drawing.Bitmap arrow_switch {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_switch", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap page {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("page", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap folder_table {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder_table", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap drive_cd {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("drive_cd", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap folder_edit {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder_edit", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap page_edit {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("page_edit", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap application_osx_terminal {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("application_osx_terminal", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap drive_edit {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("drive_edit", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap application {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("application", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap spellcheck {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("spellcheck", resourceCulture)));
            }
        }
    }
}
