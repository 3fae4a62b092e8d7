/*
 * Builds the admin site's route table by extending the shared application base, adding routes in a
 * fixed order: a root route to the dashboard, one or two routes per feature area, and two generic
 * grid and tree patterns at the end. ASP.NET routing tests an incoming URL against routes in
 * registration order and the first match wins, so every area-prefixed route must stay ahead of the
 * generic patterns. Each area route limits controller lookup to the namespaces it lists and sets
 * an "area" data token, so MVC resolves that area's views. One boolean flag is also overridden and
 * handed back to the base application.
 */
using System;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Routing;


namespace AlneDex.Web.Admin
{
	/// <summary>
	/// Customises only the route table and one boolean flag; everything else is inherited from the
	/// base application class.
	/// </summary>
	public class MvcApplication : Fenlalio.CommonLibrary.MvcBase.AlneDexApplicationBase
	{
		/// <summary>
		/// Order is the contract in this method: moving a generic pattern above an area route would
		/// let it take that area's requests. For example, "Common/WorkArea/Index" reaches the
		/// dashboard only because Common5 is registered before Common1, which would otherwise read
		/// WorkArea as the controller.
		/// </summary>
		protected override void RegisterRoutes(RouteCollection routes)
		{
			// Calling the base first puts any routes it registers ahead of every route added here,
			// so those routes are tried first on incoming URLs.
			base.RegisterRoutes(routes);

			#region Utility Routes
			// Keeps routing away from .axd handler requests such as WebResource.axd so they reach
			// their HTTP handlers; without it the Tree pattern at the end, whose parameters all
			// have defaults, would accept "WebResource.axd" as a controller name.
			routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

			// The empty URL matches only the site root and opens AdminDashboard Index from the
			// Common controllers namespace. The Tree route can also match an empty path, because
			// all of its parameters have defaults, so this route must stay ahead of it.
			routes.MapRoute(
				name: "Home_Default",
				url: "",
				defaults: new { controller = "AdminDashboard", action = "Index" },
				namespaces: new[] { "AlneDex.Mvc.Community.Common.Controllers" }
			).DataTokens["area"] = "Common";
			#endregion

			#region Generated Routes
				
				// Standard area shape: the prefix is literal, controller and action default to
				// Home and Default, and objectid is optional. "Advertising" alone gives
				// Home/Default, and "Advertising/Item/Edit/42" gives controller Item, action Edit,
				// objectid 42. The area token makes MVC look for views in the Advertising area.
				routes.MapRoute(
					name: "Advertising1",
					url: "Advertising/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Advertising.Controllers" }
				).DataTokens["area"] = "Advertising";
			
				// The args segment has no default, so this pattern needs all five segments.
				// "Advertising/Item/Edit/42/copy" is one segment too long for the route above and
				// matches here with args "copy". The two routes never match the same URL.
				routes.MapRoute(
					name: "Advertising2",
					url: "Advertising/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Advertising.Controllers" }
				).DataTokens["area"] = "Advertising";
			
				// Globalsearch has only the four-segment form. A five-segment URL such as
				// "Globalsearch/a/b/c/d" therefore matches no area route and falls to the Tree
				// route, which reads Globalsearch as the controller and a as the action.
				routes.MapRoute(
					name: "Globalsearch1",
					url: "Globalsearch/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Globalsearch.Controllers" }
				).DataTokens["area"] = "Globalsearch";
			
				routes.MapRoute(
					name: "Directory1",
					url: "Directory/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Directory.Controllers" }
				).DataTokens["area"] = "Directory";
			
				// The Categories controllers namespace is also the target of the UserMergedSearch
				// routes further down, under the Users area.
				routes.MapRoute(
					name: "Categories1",
					url: "Categories/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Categories.Controllers" }
				).DataTokens["area"] = "Categories";
			
				routes.MapRoute(
					name: "Certificatekb1",
					url: "Certificatekb/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Certificatekb.Controllers" }
				).DataTokens["area"] = "Certificatekb";
			
				routes.MapRoute(
					name: "Certificatekb2",
					url: "Certificatekb/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Certificatekb.Controllers" }
				).DataTokens["area"] = "Certificatekb";
				
				// Controllers come from the shared library's namespace rather than a community
				// one, while the area token is still "Alerts", so views are resolved in the Alerts
				// area.
				routes.MapRoute(
					name: "Alerts1",
					url: "Alerts/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Alerts.Controllers" }
				).DataTokens["area"] = "Alerts";
				
				// A fully literal URL with no parameters, so it matches exactly this path and
				// nothing else. Literal segments compare case-insensitively, so
				// "common/workarea/index" is caught too.
				routes.MapRoute(
					name: "Common5",
					url: "Common/WorkArea/Index",
					defaults: new { controller = "AdminDashboard", action = "Index" },
					namespaces: new[] { "AlneDex.Mvc.Community.Common.Controllers" }
				).DataTokens["area"] = "Common";
			
				// Both listed namespaces are searched with equal priority when a controller name
				// is resolved. If both define a controller with the same name, MVC reports an
				// ambiguous-controller error instead of picking one.
				routes.MapRoute(
					name: "Common1",
					url: "Common/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Common.Controllers", "Fenlalio.CommonLibrary.Common.Mvc.Common.Controllers"  }
				).DataTokens["area"] = "Common";
				
				// Searches only the shared library's Common namespace, with LocationEdit as the
				// default controller and no objectid segment.
				routes.MapRoute(
					name: "Common2",
					url: "Common/{controller}/{action}",
					defaults: new { controller = "LocationEdit", action = "Default" },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Common.Controllers" }
				).DataTokens["area"] = "Common";
			
				// The five-segment Common form. Unlike Common1, it looks only in the shared
				// library namespace and defaults to the LocationEdit controller.
				routes.MapRoute(
					name: "Common3",
					url: "Common/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "LocationEdit", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Common.Controllers" }
				).DataTokens["area"] = "Common";
			
				// Named routes can be targeted directly by RouteUrl or RouteLink, which skips the
				// top-to-bottom search when links are built. Each name must be unique within the
				// collection, and MapRoute throws if a name is reused.
				routes.MapRoute(
					name: "Common4",
					url: "Common/{controller}/{action}",
					defaults: new { controller = "LocationSelectView", action = "Default" },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Common.Controllers" }
				).DataTokens["area"] = "Common";
				
				routes.MapRoute(
					name: "Credits1",
					url: "Credits/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Credits.Controllers" }
				).DataTokens["area"] = "Credits";
				
				// Archive and Documents resolve controllers from the shared library, so their
				// controller classes live outside this site's community namespaces.
				routes.MapRoute(
					name: "Archive1",
					url: "Archive/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Archive.Controllers" }
				).DataTokens["area"] = "Archive";
				
				routes.MapRoute(
					name: "Documents1",
					url: "Documents/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Documents.Controllers" }
				).DataTokens["area"] = "Documents";
				
				routes.MapRoute(
					name: "Businessunits1",
					url: "Businessunits/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Businessunits.Controllers" }
				).DataTokens["area"] = "Businessunits";
			
				routes.MapRoute(
					name: "Businessunits2",
					url: "Businessunits/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Businessunits.Controllers" }
				).DataTokens["area"] = "Businessunits";
				
				// Users URLs on this route are resolved against the Categories controllers
				// namespace, while the area token stays "Users", so views are looked up in the
				// Users area. It is registered ahead of Users1, which has the same URL pattern.
				routes.MapRoute(
					name: "UserMergedSearch",
					url: "Users/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Categories.Controllers" }
				).DataTokens["area"] = "Users";
			
				// The five-segment counterpart, with the same Categories namespace and Users area;
				// args is required here.
				routes.MapRoute(
					name: "UserMergedSearch2",
					url: "Users/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Categories.Controllers" }
				).DataTokens["area"] = "Users";
				
				routes.MapRoute(
					name: "Companies1",
					url: "Companies/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Companies.Controllers" }
				).DataTokens["area"] = "Companies";
			
				routes.MapRoute(
					name: "Companies2",
					url: "Companies/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Companies.Controllers" }
				).DataTokens["area"] = "Companies";
				
				routes.MapRoute(
					name: "Services1",
					url: "Services/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Services.Controllers" }
				).DataTokens["area"] = "Services";
			
				routes.MapRoute(
					name: "Services2",
					url: "Services/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Services.Controllers" }
				).DataTokens["area"] = "Services";
				
				// Users controllers proper; the pattern and defaults match the other area routes.
				routes.MapRoute(
					name: "Users1",
					url: "Users/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Users.Controllers" }
				).DataTokens["area"] = "Users";
			
				routes.MapRoute(
					name: "Users2",
					url: "Users/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Users.Controllers" }
				).DataTokens["area"] = "Users";
				
				routes.MapRoute(
					name: "Test1",
					url: "Test/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Test.Controllers" }
				).DataTokens["area"] = "Test";
			
				routes.MapRoute(
					name: "Test2",
					url: "Test/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Test.Controllers" }
				).DataTokens["area"] = "Test";
				
				// The route names use "TSAProxy", but the URL prefix is "Tsaproxy". Names only
				// identify the route for link generation, and the prefix matches incoming paths in
				// any letter case.
				routes.MapRoute(
					name: "TSAProxy1",
					url: "Tsaproxy/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Tsaproxy.Controllers" }
				).DataTokens["area"] = "Tsaproxy";
			
				routes.MapRoute(
					name: "TSAProxy2",
					url: "Tsaproxy/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Tsaproxy.Controllers" }
				).DataTokens["area"] = "Tsaproxy";
				
				// Each area with extra arguments gets a pair: the first route covers one to four
				// segments and the second needs exactly five.
				routes.MapRoute(
					name: "Administrativedocuments1",
					url: "Administrativedocuments/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Administrativedocuments.Controllers" }
				).DataTokens["area"] = "Administrativedocuments";
			
				routes.MapRoute(
					name: "Administrativedocuments2",
					url: "Administrativedocuments/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Administrativedocuments.Controllers" }
				).DataTokens["area"] = "Administrativedocuments";
				
				routes.MapRoute(
					name: "Operations1",
					url: "Operations/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Operations.Controllers" }
				).DataTokens["area"] = "Operations";
			
				routes.MapRoute(
					name: "Operations2",
					url: "Operations/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Operations.Controllers" }
				).DataTokens["area"] = "Operations";
				
				routes.MapRoute(
					name: "Tendering1",
					url: "Tendering/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Tendering.Controllers" }
				).DataTokens["area"] = "Tendering";
			
				routes.MapRoute(
					name: "Tendering2",
					url: "Tendering/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Tendering.Controllers" }
				).DataTokens["area"] = "Tendering";
				
				routes.MapRoute(
					name: "Help1",
					url: "Help/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Help.Controllers" }
				).DataTokens["area"] = "Help";
			
				routes.MapRoute(
					name: "Help2",
					url: "Help/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Help.Controllers" }
				).DataTokens["area"] = "Help";
				
				routes.MapRoute(
					name: "Reporting1",
					url: "Reporting/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Reporting.Controllers" }
				).DataTokens["area"] = "Reporting";
			
				routes.MapRoute(
					name: "Reporting2",
					url: "Reporting/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Reporting.Controllers" }
				).DataTokens["area"] = "Reporting";
				
				// Administration has no five-segment form, so a fifth segment under this prefix
				// falls through to the Tree route.
				routes.MapRoute(
					name: "Administration1",
					url: "Administration/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Administration.Controllers" }
				).DataTokens["area"] = "Administration";
				
				routes.MapRoute(
					name: "Logging1",
					url: "Logging/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Logging.Controllers" }
				).DataTokens["area"] = "Logging";
				
				// This name has no numeric suffix, so link code that targets it by name must use
				// "Querybuilder" as written.
				routes.MapRoute(
					name: "Querybuilder",
					url: "Querybuilder/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Querybuilder.Controllers" }
				).DataTokens["area"] = "Querybuilder";
				
				routes.MapRoute(
					name: "Messages1",
					url: "Messages/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Messages.Controllers" }
				).DataTokens["area"] = "Messages";
				
				// The two-segment Messages form defaults to the Marketplace controller and has no
				// objectid. Events0 below repeats this shape for the Events area.
				routes.MapRoute(
					name: "Messages0",
					url: "Messages/{controller}/{action}",
					defaults: new { controller = "Marketplace", action = "Default" },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Messages.Controllers" }
				).DataTokens["area"] = "Messages";
				
				routes.MapRoute(
					name: "Events1",
					url: "Events/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Events.Controllers" }
				).DataTokens["area"] = "Events";
				
				routes.MapRoute(
					name: "Events0",
					url: "Events/{controller}/{action}",
					defaults: new { controller = "Marketplace", action = "Default" },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Events.Controllers" }
				).DataTokens["area"] = "Events";
				
				routes.MapRoute(
					name: "BatchInput1",
					url: "BatchInput/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Batchinput.Controllers" }
				).DataTokens["area"] = "BatchInput";
				
				// Unlike Messages0 and Events0, this two-segment form keeps Home as its default
				// controller.
				routes.MapRoute(
					name: "BatchInput0",
					url: "BatchInput/{controller}/{action}",
					defaults: new { controller = "Home", action = "Default" },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.Batchinput.Controllers" }
				).DataTokens["area"] = "BatchInput";
				
				routes.MapRoute(
					name: "Rides1",
					url: "Rides/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Rides.Controllers" }
				).DataTokens["area"] = "Rides";
				
				routes.MapRoute(
					name: "Referencedata1",
					url: "Referencedata/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.ReferenceData.Controllers" }
				).DataTokens["area"] = "Referencedata";
				
				// Shares the ReferenceData controllers namespace with the Referencedata route but
				// sets its own "Resources" area token, so the same controllers render views from
				// the Resources area.
				routes.MapRoute(
					name: "Resources1",
					url: "Resources/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.Common.Mvc.ReferenceData.Controllers" }
				).DataTokens["area"] = "Resources";
				
				routes.MapRoute(
					name: "VideoTutorial1",
					url: "Videotutorial/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.Videotutorial.Controllers" }
				).DataTokens["area"] = "Videotutorial";
				
				// Only the five-segment form exists for Businesscards, and its controllers come
				// from the MvcBase library namespace. A four-segment URL such as
				// "Businesscards/Item/Edit/42" does not match it and is taken by the Tree route,
				// with Businesscards as the controller, Item as the action and argument defaulting
				// to "0".
				routes.MapRoute(
					name: "Businesscards1",
					url: "Businesscards/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers" }
				).DataTokens["area"] = "Businesscards";
				
				routes.MapRoute(
					name: "SupportData1",
					url: "SupportData/{controller}/{action}/{objectid}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.SupportData.Controllers" }
				).DataTokens["area"] = "SupportData";
			
				// These are the last area routes. A new area route belongs above the Utility
				// Defaults region, or the generic patterns below would catch its URLs first.
				routes.MapRoute(
					name: "SupportData2",
					url: "SupportData/{controller}/{action}/{objectid}/{args}",
					defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional },
					namespaces: new[] { "AlneDex.Mvc.Community.SupportData.Controllers" }
				).DataTokens["area"] = "SupportData";
			


			#endregion

			#region Utility Defaults

			// increment has no default, so an incoming URL needs all six segments even though
			// pagenumber is optional. "Orders/List/OrderGrid/GO_TO_PAGE/3/1" gives gridname
			// OrderGrid, gridaction GO_TO_PAGE, pagenumber 3 and increment 1. No namespaces or
			// area token are set, so views resolve outside any area.
			routes.MapRoute(
				name: "Grid",
				url: "{controller}/{action}/{gridname}/{gridaction}/{pagenumber}/{increment}",
				defaults: new { controller = "Home", action = "Default", gridname = "Dummy", gridaction = "GO_TO_PAGE", pagenumber = UrlParameter.Optional }
			);

			// Every parameter has a default, so this route accepts any leftover path of up to five
			// segments. "Orders/List" becomes treename Dummy, treeaction OPEN_NODE and argument
			// "0". Because it matches so broadly, it has to stay last.
			routes.MapRoute(
				name: "Tree",
				url: "{controller}/{action}/{treename}/{treeaction}/{argument}",
				defaults: new { controller = "Home", action = "Default", treename = "Dummy", treeaction = "OPEN_NODE", argument = "0" }
			);

			#endregion
		}

		/// <summary>
		/// A constant override that returns true on every read, for the base application's use.
		/// </summary>
		protected override bool LoadFenlalioCompanyWhenCompanyListIsEmpty { get { return true; } }
	}
}
