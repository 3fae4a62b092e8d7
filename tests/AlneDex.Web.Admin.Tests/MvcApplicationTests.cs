/*
 * Tests that start the admin MvcApplication once through reflection, then resolve fake
 * app-relative URLs against the static RouteTable. They check route names, areas, controllers,
 * actions, namespaces and URL parameters, and the company list that startup fills. The fake
 * request and context carry only the path data that route matching reads, so no web server is
 * needed.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.Web.Admin;
using Fenlalio.CommonLibrary.MvcBase;
using Xunit;


namespace AlneDex.Web.Admin.Tests
{
	public class MvcApplicationTests
	{
		#region Site start
		/// <summary>
		/// Application_Start is protected, so it is found with NonPublic binding flags and invoked
		/// on a fresh instance. Lazy runs it a single time per process even though xUnit builds a
		/// new test class instance for each test.
		/// </summary>
		private static readonly Lazy<bool> Started = new Lazy<bool>(valueFactory: () =>
		{
			typeof(MvcApplication)
				.GetMethod(name: "Application_Start", bindingAttr: BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Invoke(obj: new MvcApplication(), parameters: null);
			return true;
		});

		/// <summary>
		/// Reading Started.Value forces startup, so routes and companies exist before any test body
		/// runs.
		/// </summary>
		public MvcApplicationTests()
		{
			Assert.True(Started.Value);
		}

		/// <summary>
		/// Request returns only a path and an empty PathInfo, which route matching treats as having
		/// no extra path segments.
		/// </summary>
		private class Request : HttpRequestBase
		{
			private readonly string path;

			public Request(string path)
			{
				this.path = path;
			}

			public override string AppRelativeCurrentExecutionFilePath { get { return path; } }

			public override string PathInfo { get { return String.Empty; } }
		}

		private class Context : HttpContextBase
		{
			private readonly HttpRequestBase request;

			public Context(string path)
			{
				request = new Request(path: path);
			}

			public override HttpRequestBase Request { get { return request; } }
		}

		private static RouteData Resolve(string url)
		{
			// Routes match app-relative paths, so "~/" is prefixed, for example "Advertising"
			// becomes "~/Advertising". GetRouteData returns the first route in table order that
			// matches.
			return RouteTable.Routes.GetRouteData(httpContext: new Context(path: "~/" + url));
		}

		private static void AssertRoute(RouteData data, string area, string controller, string action, string @namespace)
		{
			Assert.Equal(expected: area, actual: data.DataTokens["area"]);
			Assert.Equal(expected: controller, actual: data.Values["controller"]);
			Assert.Equal(expected: action, actual: data.Values["action"]);
			// The Namespaces data token holds a string array, and the expected namespace only has
			// to be one of its entries.
			Assert.Contains(expected: @namespace, collection: (string[])data.DataTokens["Namespaces"]);
		}
		#endregion

		#region Routes and companies
		[Fact]
		public void StartRegistersTheSiteRoutes()
		{
			Assert.NotNull(RouteTable.Routes["Home_Default"]);
			Assert.NotNull(RouteTable.Routes["SupportData2"]);
			Assert.NotNull(RouteTable.Routes["Tree"]);
		}

		[Fact]
		public void RootAndWorkAreaGoToTheAdminDashboard()
		{
			AssertRoute(data: Resolve(url: ""), area: "Common", controller: "AdminDashboard", action: "Index", @namespace: "AlneDex.Mvc.Community.Common.Controllers");
			AssertRoute(data: Resolve(url: "Common/WorkArea/Index"), area: "Common", controller: "AdminDashboard", action: "Index", @namespace: "AlneDex.Mvc.Community.Common.Controllers");
		}

		[Fact]
		public void AreaUrlsGiveTheirAreaControllerAndArguments()
		{
			RouteData edit = Resolve(url: "Advertising/Banner/Edit/5/x");
			Assert.Same(expected: RouteTable.Routes["Advertising2"], actual: edit.Route);
			AssertRoute(data: edit, area: "Advertising", controller: "Banner", action: "Edit", @namespace: "AlneDex.Mvc.Community.Advertising.Controllers");
			Assert.Equal(expected: "5", actual: edit.Values["objectid"]);
			Assert.Equal(expected: "x", actual: edit.Values["args"]);

			RouteData home = Resolve(url: "Advertising");
			AssertRoute(data: home, area: "Advertising", controller: "Home", action: "Default", @namespace: "AlneDex.Mvc.Community.Advertising.Controllers");
			Assert.Equal(expected: UrlParameter.Optional, actual: home.Values["objectid"]);
		}

		[Fact]
		public void FirstMatchingRouteWins()
		{
			RouteData users = Resolve(url: "Users/Profile/Show/7");
			// "Users/Profile/Show/7" lands on UserMergedSearch with the Categories namespace,
			// because that route is reached before any other route that would also match.
			Assert.Same(expected: RouteTable.Routes["UserMergedSearch"], actual: users.Route);
			AssertRoute(data: users, area: "Users", controller: "Profile", action: "Show", @namespace: "AlneDex.Mvc.Community.Categories.Controllers");
			Assert.Same(expected: RouteTable.Routes["Common1"], actual: Resolve(url: "Common/LocationEdit/Save").Route);
		}

		[Fact]
		public void AxdResourcesAreIgnored()
		{
			Assert.IsType<StopRoutingHandler>(Resolve(url: "WebResource.axd").RouteHandler);
		}

		[Fact]
		public void GridAndTreeRoutes()
		{
			RouteData grid = Resolve(url: "Orders/List/OrderGrid/NEXT_PAGE/3/10");
			Assert.Same(expected: RouteTable.Routes["Grid"], actual: grid.Route);
			Assert.Equal(expected: "Orders", actual: grid.Values["controller"]);
			Assert.Equal(expected: "OrderGrid", actual: grid.Values["gridname"]);
			Assert.Equal(expected: "NEXT_PAGE", actual: grid.Values["gridaction"]);
			Assert.Equal(expected: "3", actual: grid.Values["pagenumber"]);
			Assert.Equal(expected: "10", actual: grid.Values["increment"]);

			Route tree = (Route)RouteTable.Routes["Tree"];
			Assert.Equal(expected: "Dummy", actual: tree.Defaults["treename"]);
			Assert.Equal(expected: "OPEN_NODE", actual: tree.Defaults["treeaction"]);
			Assert.Equal(expected: "0", actual: tree.Defaults["argument"]);
		}

		[Fact]
		public void EmptyCompanyListGetsTheFenlalioCompany()
		{
			// This expects the admin application to opt into the fallback and its configuration to
			// list no companies, leaving exactly one entry.
			Assert.Equal(expected: new[] { "Fenlalio" }, actual: AlneDexApplicationBase.Companies);
		}
		#endregion
	}
}
