/*
 * Base HttpApplication whose startup first registers routes through an overridable hook and then
 * fills a process-wide static company list from the comma-separated "Companies" app setting.
 * Subclasses supply their routes and can opt into a fallback company.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Routing;


namespace Fenlalio.CommonLibrary.MvcBase
{
	public class AlneDexApplicationBase : HttpApplication
	{
		#region Companies
		public static readonly List<string> Companies = new List<string>();

		protected virtual bool LoadFenlalioCompanyWhenCompanyListIsEmpty { get { return false; } }

		private void LoadCompanies()
		{
			string companies = ConfigurationManager.AppSettings["Companies"] ?? String.Empty;

			foreach (string company in companies.Split(','))
			{
				string name = company.Trim();

				if (name.Length > 0)
				{
					Companies.Add(item: name);
				}
			}

			// The fallback applies only when the setting gives no non-blank names, such as when it
			// is missing or is " , ".
			if (Companies.Count == 0 && LoadFenlalioCompanyWhenCompanyListIsEmpty)
			{
				Companies.Add(item: "Fenlalio");
			}
		}
		#endregion

		#region Start
		protected virtual void RegisterRoutes(RouteCollection routes)
		{
		}

		protected void Application_Start()
		{
			RegisterRoutes(routes: RouteTable.Routes);
			LoadCompanies();
		}
		#endregion
	}
}
