// Stand-in for the application server's service contract and service base class, written for
// this project; the adapter only needs the contract type and its URI path.
namespace Erp.Contracts
{
    public interface SalesAnalysisSvcContract
    {
    }
}

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract> where TContract : class
    {
        public static string UriPath
        {
            get { return "Erp/Rpt/" + typeof(TContract).Name; }
        }
    }
}
