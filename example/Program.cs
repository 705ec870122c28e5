/*
 * Runs the wrapper once against the service: reads credit, sends the same text to two numbers,
 * sends one more text, asks delivery status for the first two ids, then reads credit again to
 * compare.
 */
using System;

class Program
{
	static void Main()
	{
		var welroVia = new WelroVia.WelroVia();
		Console.WriteLine(welroVia.GetCredit("user", "pass", "example.com"));
		long[] ids = welroVia.SendSMS(new[] { "Hello", "Hello" }, new[] { "09120000001", "09120000002" }, "3000", 0, 0, "user", "pass", "example.com");
		Console.WriteLine(string.Join(" ", ids));
		Console.WriteLine(welroVia.SendSingleSMS("Hi", "09120000003", "3000", 1, "user", "pass", "example.com"));
		Console.WriteLine(string.Join(" ", welroVia.GetDelivery(ids, "user", "pass", "example.com")));
		Console.WriteLine(welroVia.GetCredit("user", "pass", "example.com"));
	}
}
