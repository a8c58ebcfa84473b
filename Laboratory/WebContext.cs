using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace Laboratory
{
    // WebContext provides application support for the generated DomainContext classes.  More information about
    // these classes can be found in the MSDN help topic for the the System.ServiceModel.DomainServices.Client
    // namespace.
    public sealed class WebContext : WebContextBase
    {
        public WebContext()
        {
        }

        public static new WebContext Current
        {
            get
            {
                // The cast only succeeds when the registered current context was created as this
                // type; otherwise it throws.
                return (WebContext)WebContextBase.Current;
            }
        }
    }
}
