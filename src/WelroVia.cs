/*
 * Exposes SMS operations to COM clients by forwarding each call to one web service proxy,
 * reordering the arguments so the credentials come first. Each int overload casts its numbers to
 * the enums and then makes the same call as the enum version.
 */
using System;
using System.Runtime.InteropServices;
using WelroVia.com.welrovia.www;

namespace WelroVia
{
    /// <summary>
    /// With AutoDual, the interface layout follows member order, so reordering or inserting members
    /// changes it for existing COM clients.
    /// </summary>
    [ProgId("WelroVia"), ClassInterface(ClassInterfaceType.AutoDual), Guid("121C3E0E-DC6E-45dc-952B-A6617F0FAA32"), ComVisible(true)]
	public class WelroVia
	{
		/// <summary>
		/// Created when the object is constructed and shared by every call on that instance.
		/// </summary>
		smsSendWebServiceforPHP send = new smsSendWebServiceforPHP();

        [ComVisible(true)]
        public string GetCredit(string UserName, string Password,string DomainName)
		{
            return send.getCredit(UserName, Password, DomainName);
		}

        [ComVisible(true)]
        public int[] GetDelivery(long[] SmsId, string UserName, string Password, string DomainName)
		{
            // The proxy takes the message ids last rather than first.
            return send.GetDelivery(UserName, Password, DomainName, SmsId); 		
		}

        [ComVisible(true)]
        public long[] SendSMS(string[] SmsText, string[] MobileNumber, string SenderNumber, SendType sendType, SmsMode smsMode, string UserName, string Password, string DomainName)
		{
            return send.SendSms(UserName, Password, DomainName, SmsText, MobileNumber, SenderNumber, sendType, smsMode); 
		}

        [ComVisible(true)]
		public long[] SendSMS(string[] SmsText, string[] MobileNumber, string SenderNumber, int sendType, int smsMode, string UserName, string Password, string DomainName)
		{
            // Casting an int to an enum does not check the value, so a number with no matching
            // member is passed to the service unchanged.
            return send.SendSms(UserName, Password, DomainName, SmsText, MobileNumber, SenderNumber, (SendType)sendType, (SmsMode)smsMode); 
		}

        [ComVisible(true)]
        public long SendSingleSMS(string SmsText, string MobileNumber, string SenderNumber, SmsMode smsMode, string UserName, string Password, string DomainName)
		{
            return send.SendSingleSms(UserName, Password, DomainName, SmsText, MobileNumber, SenderNumber, smsMode); 		
		}

        [ComVisible(true)]
		public long SendSingleSMS(string SmsText, string MobileNumber, string SenderNumber, int smsMode, string UserName, string Password, string DomainName)
		{
            return send.SendSingleSms(UserName, Password, DomainName, SmsText, MobileNumber, SenderNumber, (SmsMode)smsMode); 		
		}
	}
}
