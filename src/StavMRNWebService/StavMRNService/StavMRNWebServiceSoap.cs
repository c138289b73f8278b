using System.CodeDom.Compiler;
using System.Threading.Tasks;
using System.ServiceModel;

namespace StavMRNWebService.StavMRNService
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(Namespace = "http://www.aquasoft.cz/namespaces/types", ConfigurationName = "StavMRNService.StavMRNWebServiceSoap")]
	public interface StavMRNWebServiceSoap
	{
		[OperationContract(Action = "http://www.aquasoft.cz/namespaces/types/StavMRN", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		string StavMRN(string strMessage);

		[OperationContract(Action = "http://www.aquasoft.cz/namespaces/types/StavMRN", ReplyAction = "*")]
		Task<string> StavMRNAsync(string strMessage);

		[OperationContract(Action = "http://www.aquasoft.cz/namespaces/types/GetStavMRN", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		Info[] GetStavMRN(string mrn);

		[OperationContract(Action = "http://www.aquasoft.cz/namespaces/types/GetStavMRN", ReplyAction = "*")]
		Task<Info[]> GetStavMRNAsync(string mrn);

		[OperationContract(Action = "http://www.aquasoft.cz/namespaces/types/GetStavLRN", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		Info[] GetStavLRN(string lrn);

		[OperationContract(Action = "http://www.aquasoft.cz/namespaces/types/GetStavLRN", ReplyAction = "*")]
		Task<Info[]> GetStavLRNAsync(string lrn);
	}
}
