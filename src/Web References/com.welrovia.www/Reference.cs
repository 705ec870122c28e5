/*
 * Client proxy for a SOAP web service with credit, send and delivery operations. Each method hands
 * its arguments to the inherited Invoke under the operation name and casts the first returned
 * element to its own result type. The constructor takes the endpoint from application settings.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WelroVia.com.welrovia.www
{
	[WebServiceBinding(Namespace = "http://tempuri.org/")]
	public class smsSendWebServiceforPHP : SoapHttpClientProtocol
	{
		public smsSendWebServiceforPHP()
		{
			// The endpoint is read when each instance is built, so a changed setting affects only
			// proxies created afterwards.
			Url = Properties.Settings.Default.WelroVia_com_welrovia_www_smsSendWebServiceforPHP;
		}

		[SoapDocumentMethod]
		public string getCredit(string UserName, string Pass, string Domain)
		{
			return (string)Invoke("getCredit", new object[] { UserName, Pass, Domain })[0];
		}

		[SoapDocumentMethod]
		public int[] GetDelivery(string UserName, string Pass, string Domain, long[] SmsId)
		{
			return (int[])Invoke("GetDelivery", new object[] { UserName, Pass, Domain, SmsId })[0];
		}

		[SoapDocumentMethod]
		public long[] SendSms(string UserName, string Pass, string Domain, string[] SmsText, string[] MobileNumber, string SenderNumber, SendType sendType, SmsMode smsMode)
		{
			// Array order must match this method's parameter order, because Invoke pairs the
			// values with the parameters by position.
			return (long[])Invoke("SendSms", new object[] { UserName, Pass, Domain, SmsText, MobileNumber, SenderNumber, sendType, smsMode })[0];
		}

		[SoapDocumentMethod]
		public long SendSingleSms(string UserName, string Pass, string Domain, string SmsText, string MobileNumber, string SenderNumber, SmsMode smsMode)
		{
			return (long)Invoke("SendSingleSms", new object[] { UserName, Pass, Domain, SmsText, MobileNumber, SenderNumber, smsMode })[0];
		}
	}

	/// <summary>
	/// Declaration order fixes the values: the first member of each enum is 0 and the second is 1.
	/// </summary>
	public enum SendType { StaticText, DynamicText }

	public enum SmsMode { SaveInPhone, Flash }
}
