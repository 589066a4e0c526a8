/*
 * Resolves MVC views to precompiled Razor page classes in this assembly instead of .cshtml files
 * on disk. When the type is first used, it indexes every concrete WebViewPage that carries a
 * PageVirtualPathAttribute, keyed by that virtual path. The base engine builds candidate paths
 * from the location formats, and FileExists answers from the index. CreateView and
 * CreatePartialView then wrap the found type in a CompiledView, which creates and renders a page
 * instance on each render.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Web.WebPages;

namespace BRARENEX.Web.Common
{
    public class CompiledViewEngine : VirtualPathProviderViewEngine
    {
        /// <summary>
        /// Paths are compared without regard to case; two pages claiming one path would make
        /// ToDictionary throw during type initialization.
        /// </summary>
        private static readonly Dictionary<string, Type> Views = typeof(CompiledViewEngine).Assembly.GetTypes()
            .Where(t => typeof(WebViewPage).IsAssignableFrom(t) && !t.IsAbstract)
            .Select(t => new { Type = t, Attr = (PageVirtualPathAttribute)Attribute.GetCustomAttribute(t, typeof(PageVirtualPathAttribute)) })
            .Where(v => v.Attr != null)
            .ToDictionary(v => v.Attr.VirtualPath, v => v.Type, StringComparer.OrdinalIgnoreCase);

        public CompiledViewEngine()
        {
            // {2} is the area, {1} the controller and {0} the view name. For example, area
            // MasterAdmin, controller Office365Subscriptions and view ListAddOns give
            // "~/Areas/MasterAdmin/Views/Office365Subscriptions/ListAddOns.cshtml", and the Shared
            // folder is tried next.
            AreaViewLocationFormats = AreaPartialViewLocationFormats = AreaMasterLocationFormats =
                new[] { "~/Areas/{2}/Views/{1}/{0}.cshtml", "~/Areas/{2}/Views/Shared/{0}.cshtml" };
            ViewLocationFormats = PartialViewLocationFormats = MasterLocationFormats =
                new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
            FileExtensions = new[] { "cshtml" };
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return Views.ContainsKey(virtualPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            // The indexer expects a path already accepted by FileExists; any other path throws
            // KeyNotFoundException.
            return new CompiledView(partialPath, Views[partialPath], false);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            // masterPath is not passed on; only full views run _ViewStart, while partials do not.
            return new CompiledView(viewPath, Views[viewPath], true);
        }

        private class CompiledView : IView
        {
            private readonly string path;
            private readonly Type type;
            private readonly bool runViewStart;

            public CompiledView(string path, Type type, bool runViewStart)
            {
                this.path = path;
                this.type = type;
                this.runViewStart = runViewStart;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                // A fresh page object is created for each render.
                var page = (WebViewPage)Activator.CreateInstance(type);
                page.VirtualPath = path;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                // InitHelpers comes after ViewContext and ViewData are set, so the helpers are
                // built from this request's context.
                page.InitHelpers();
                // GetStartPage searches for _ViewStart.cshtml pages relative to this page's path.
                var startPage = runViewStart ? StartPage.GetStartPage(page, "_ViewStart", new[] { "cshtml" }) : null;
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, startPage);
            }
        }
    }
}
