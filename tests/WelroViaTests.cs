/*
 * Integration tests that call the wrapper against the configured service and check credit
 * accounting and delivery statuses through its results.
 */
using WelroVia.com.welrovia.www;
using Xunit;

public class WelroViaTests
{
	WelroVia.WelroVia welroVia = new WelroVia.WelroVia();

	[Fact]
	public void SendSMSSpendsOneCreditPerNumber()
	{
		int credit = int.Parse(welroVia.GetCredit("user", "pass", "example.com"));
		long[] ids = welroVia.SendSMS(new[] { "Hello", "Hello" }, new[] { "09120000001", "09120000002" }, "3000", SendType.StaticText, SmsMode.SaveInPhone, "user", "pass", "example.com");
		// Expects the two message ids to be consecutive, for example 500 and 501.
		Assert.Equal(ids[0] + 1, ids[1]);
		Assert.Equal(credit - 2, int.Parse(welroVia.GetCredit("user", "pass", "example.com")));
	}

	[Fact]
	public void SendSingleSMSIsDelivered()
	{
		long id = welroVia.SendSingleSMS("Hi", "09120000003", "3000", 1, "user", "pass", "example.com");
		// Expects status 1 for the fresh id and 0 for the arbitrary id 1000000.
		Assert.Equal(new[] { 1, 0 }, welroVia.GetDelivery(new[] { id, 1000000 }, "user", "pass", "example.com"));
	}
}
