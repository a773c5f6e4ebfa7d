using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;

namespace Example
{
	/// <summary>
	/// Serves requests inside the ASP.NET application domain of the site.
	/// </summary>
	public class Host : MarshalByRefObject
	{
		/// <summary>
		/// Processes one GET request and returns the page it writes.
		/// </summary>
		public string Get(string page, string query)
		{
			StringWriter writer = new StringWriter();
			HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, writer));
			return writer.ToString();
		}
	}

	/// <summary>
	/// Serves Default.aspx in-process, once and then as a postback, and prints both pages.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Requests the site's Default.aspx, then posts back the view state it returned.
		/// </summary>
		/// <param name="siteDir">The folder that holds Default.aspx and, in bin, this program and the library.</param>
		/// <returns>The first page and the page of the postback.</returns>
		public static string[] Run(string siteDir)
		{
			Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", siteDir);
			string first = host.Get("Default.aspx", null);
			string viewState = Regex.Match(first, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
			string second = host.Get("Default.aspx", "__VIEWSTATE=" + HttpUtility.UrlEncode(viewState));
			return new string[] { first, second };
		}

		static void Main()
		{
			string[] pages = Run(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\')));
			Console.WriteLine("--- first request ---");
			Console.WriteLine(pages[0]);
			Console.WriteLine("--- postback ---");
			Console.WriteLine(pages[1]);
		}
	}
}
