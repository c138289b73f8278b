using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ZallaDor.Common;

namespace StavMRNWebService.StavMRNService
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.8.3761.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.aquasoft.cz/namespaces/types")]
	public class Info : INotifyPropertyChanged
	{
		private string centrumField;
		private string mRNField;
		private string lRNField;
		private string stateField;
		private string descField;
		private string advDescField;
		private string modeField;

		[XmlElement(Order = 0)]
		public string Centrum
		{
			get
			{
				return centrumField;
			}
			set
			{
				centrumField = value;
				RaisePropertyChanged("Centrum");
			}
		}

		[XmlElement(Order = 1)]
		public string MRN
		{
			get
			{
				return mRNField;
			}
			set
			{
				mRNField = value;
				RaisePropertyChanged("MRN");
			}
		}

		[XmlElement(Order = 2)]
		public string LRN
		{
			get
			{
				return lRNField;
			}
			set
			{
				lRNField = value;
				RaisePropertyChanged("LRN");
			}
		}

		[XmlElement(Order = 3)]
		public string State
		{
			get
			{
				return stateField;
			}
			set
			{
				stateField = value;
				RaisePropertyChanged("State");
			}
		}

		[XmlElement(Order = 4)]
		public string Desc
		{
			get
			{
				return descField;
			}
			set
			{
				descField = value;
				RaisePropertyChanged("Desc");
			}
		}

		[XmlElement(Order = 5)]
		public string AdvDesc
		{
			get
			{
				return advDescField;
			}
			set
			{
				advDescField = value;
				RaisePropertyChanged("AdvDesc");
			}
		}

		[XmlElement(Order = 6)]
		public string Mode
		{
			get
			{
				return modeField;
			}
			set
			{
				modeField = value;
				RaisePropertyChanged("Mode");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class StavMRNWebServiceSoapClient : ClientBase<StavMRNWebServiceSoap>, StavMRNWebServiceSoap
	{
		public StavMRNWebServiceSoapClient()
		{
		}

		public StavMRNWebServiceSoapClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public StavMRNWebServiceSoapClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public StavMRNWebServiceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public StavMRNWebServiceSoapClient(Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		public string StavMRN(string strMessage)
		{
			return base.Channel.StavMRN(strMessage);
		}

		public Task<string> StavMRNAsync(string strMessage)
		{
			return base.Channel.StavMRNAsync(strMessage);
		}

		public Info[] GetStavMRN(string mrn)
		{
			return base.Channel.GetStavMRN(mrn);
		}

		public Task<Info[]> GetStavMRNAsync(string mrn)
		{
			return base.Channel.GetStavMRNAsync(mrn);
		}

		public Info[] GetStavLRN(string lrn)
		{
			return base.Channel.GetStavLRN(lrn);
		}

		public Task<Info[]> GetStavLRNAsync(string lrn)
		{
			return base.Channel.GetStavLRNAsync(lrn);
		}
	}

	public static class StavMrn
	{
		private static string ERR;

		public static Info[] Get(string mrn)
		{
			Info[] result = new Info[0];
			if (mrn == null || mrn.Trim().Length == 0)
			{
				return result;
			}

			try
			{
				AppConfig appConfig = null;
				string configPath = GetConfigPath();
				if (File.Exists(configPath))
				{
					appConfig = new AppConfig(configPath);
				}

				bool useProxy = appConfig != null && appConfig.ConnectionType == AppConfig.ConnectionTypes.ProxyWithCustomSettings;
				HttpsTransportBindingElement httpsBinding = new HttpsTransportBindingElement();
				if (useProxy)
				{
					UriBuilder uriBuilder = new UriBuilder(appConfig.ProxyAddress);
					uriBuilder.Port = Convert.ToInt16(appConfig.ProxyPort);
					httpsBinding.UseDefaultWebProxy = false;
					httpsBinding.ProxyAddress = uriBuilder.Uri;
					httpsBinding.ProxyAuthenticationScheme = AuthenticationSchemes.Basic;
					httpsBinding.AuthenticationScheme = AuthenticationSchemes.Anonymous;
				}

				TextMessageEncodingBindingElement textMessageEncodingBindingElement = new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8);
				SecurityBindingElement.CreateUserNameOverTransportBindingElement();
				CustomBinding customBinding = new CustomBinding();
				customBinding.Name = "StavMRNWebServiceSoap12";
				customBinding.Elements.Add(textMessageEncodingBindingElement);
				customBinding.Elements.Add(httpsBinding);
				// The client config's StavMRNWebServiceURL points the service at this machine.
				EndpointAddress endpointAddress = new EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["StavMRNWebServiceURL"] ?? "https://app.celnisprava.cz/stavmrn_ws/StavMRNWebService.asmx");
				ChannelFactory<StavMRNWebServiceSoapChannel> channelFactory = new ChannelFactory<StavMRNWebServiceSoapChannel>(customBinding, endpointAddress);
				if (useProxy)
				{
					channelFactory.Credentials.UserName.UserName = appConfig.ProxyUserName;
					channelFactory.Credentials.UserName.Password = appConfig.ProxyPassword;
				}

				result = channelFactory.CreateChannel().GetStavMRN(mrn);
			}
			catch (Exception ex)
			{
				ERR = ex.Message;
			}

			return result;
		}

		public static Info Get(string mrn, string centrum)
		{
			Info info = new Info();
			ERR = null;
			try
			{
				Info[] array = Get(mrn);
				foreach (Info info2 in array)
				{
					if (centrum == info2.Centrum)
					{
						info = info2;
						break;
					}
				}
			}
			catch
			{
			}

			if (ERR != null)
			{
				info.AdvDesc = ERR;
				info.Desc = "Chyba:";
			}

			return info;
		}

		private static string GetConfigPath()
		{
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase.Replace("file:///", "")) + "\\license.config";
		}
	}
}
