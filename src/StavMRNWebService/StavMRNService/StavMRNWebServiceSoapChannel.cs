using System.CodeDom.Compiler;
using System.ServiceModel;

namespace StavMRNWebService.StavMRNService
{
	/// <summary>
	/// The channel type StavMrn opens through ChannelFactory: the service contract together with the
	/// client channel, so the created channel can both call GetStavMRN and be closed.
	/// </summary>
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public interface StavMRNWebServiceSoapChannel : StavMRNWebServiceSoap, IClientChannel
	{
	}
}
