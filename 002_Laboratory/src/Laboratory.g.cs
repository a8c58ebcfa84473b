namespace Laboratory {
    /// <summary>
    /// Global Context class defining properties exposed to the application.
    /// </summary>
    public sealed class WebContext : global::System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase {
        
        /// <summary>
        /// Initializes a new WebContext instance.
        /// </summary>
        public WebContext() {
        }
        
        /// <summary>
        /// Gets the singleton instance of the WebContext.
        /// </summary>
        public static global::Laboratory.WebContext Current {
            get {
                global::Laboratory.WebContext result = ((global::Laboratory.WebContext)(global::System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase.Current));
                return result;
            }
        }
    }
}
