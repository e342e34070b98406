/*
 * Lazily builds one ResourceManager over the "LorviRa.IconResources" resources of this assembly
 * and exposes five bitmaps from it by name. Each property looks its name up through that shared
 * manager with resourceCulture and casts the result to Bitmap. A name with no resource gives null,
 * because casting null succeeds.
 */
namespace LorviRa {
    /// <summary>
    ///   The resource manager part of IconResources, over the images of IconResources.resx.
    /// </summary>
    internal partial class IconResources {
        
        /// <summary>
        /// Created on the first read of ResourceManager and reused by every later read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null unless assigned, and a null culture makes GetObject use the current thread's UI
        /// culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal IconResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name, or lookups throw
                    // MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("LorviRa.IconResources", typeof(IconResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap application_go {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("application_go", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap application_delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("application_delete", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap script_save {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("script_save", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap script_code_red {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("script_code_red", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap script_code {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("script_code", resourceCulture)));
            }
        }
    }
}
