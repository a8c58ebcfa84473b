// Stand-in for the RIA Services client's WebContextBase (served by no registry): only what WebContext uses.
namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    public class WebContextBase
    {
        public WebContextBase()
        {
            Current = this;
        }

        public static WebContextBase Current { get; private set; }
    }
}
