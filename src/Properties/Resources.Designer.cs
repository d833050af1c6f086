namespace eBookReader.Properties {
    
    /// <summary>
    /// The reader's own images, kept in Properties/Resources.resx (blank placeholders).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("eBookReader.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// The window icon.
        /// </summary>
        internal static global::System.Drawing.Icon books {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("books")));
            }
        }
        
        /// <summary>
        /// The page frame drawn in compact mode.
        /// </summary>
        internal static global::System.Drawing.Bitmap border {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("border")));
            }
        }
        
        /// <summary>
        /// The default background picture.
        /// </summary>
        internal static global::System.Drawing.Bitmap RedBlock {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RedBlock")));
            }
        }
    }
}
