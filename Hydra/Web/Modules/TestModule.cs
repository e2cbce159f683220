/*
 * Serves a test viewer page and JSON test data files. The constructor registers two GET routes.
 * The page route renders TestView.cshtml with API, viewer and SignalR URLs built from the
 * request's base address. The data route returns a named JSON file from the TestData folder under
 * the application root.
 */
using System.IO;
using Hydra.Log;
using Hydra.Web.Contracts;
using Nancy;
using Nancy.ModelBinding;
using Nancy.Responses;
using Nancy.Security;

namespace Hydra.Web.Modules
{
    public class TestModule : BaseViewerModule
    {
        private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();

        public TestModule(IHydraParentContext ctx, Nancy.IRootPathProvider pathProvider) :
            base("test", HydraConfiguration.ViewerRoutePrefix)
        {
            // RequiresAuthentication adds a module-wide check, so when it applies it covers both
            // routes.
            if (ctx.IsTestPageAuthenticationRequired)
            {
                this.RequiresAuthentication();
            }

            this.AddGet("/", _ => this.GetTest(ctx));
            this.AddGet("/testdata/{testdata}", parameters => this.GetTestData(pathProvider, parameters.testdata));
        }

        private dynamic GetTest(IHydraParentContext ctx)
        {
            if (!ctx.EnableTestPage())
            {
                return this.Forbidden();
            }
            var request = this.Bind<ViewerRequest>();

            // An empty TestData value or a failed bind falls back to "Default".
            string data = request != null && !string.IsNullOrEmpty(request.TestData) ? request.TestData : "Default";
            var vm = new ViewerModel();
            // A configured BaseApiUrl wins. Otherwise BasePath is used, or SiteBase when BasePath
            // is empty; BasePath "/app" with prefix "api" gives "/app/api/".
            vm.BaseApiUrl = string.IsNullOrEmpty(HydraConfiguration.BaseApiUrl)
                                ? (string.IsNullOrEmpty(Request.Url.BasePath) ? Request.Url.SiteBase : Request.Url.BasePath) + "/" + HydraConfiguration.ApiRoutePrefix + "/"
                                : HydraConfiguration.BaseApiUrl;
            vm.BaseViewerUrl = (string.IsNullOrEmpty(Request.Url.BasePath) ? Request.Url.SiteBase : Request.Url.BasePath) + "/" + HydraConfiguration.ViewerRoutePrefix + "/";
            // Unlike the API and viewer URLs, this one has no trailing slash.
            vm.BaseSignalrUrl = (string.IsNullOrEmpty(Request.Url.BasePath) ? Request.Url.SiteBase : Request.Url.BasePath) + "/" + HydraConfiguration.SignalrRoutePrefix;
            vm.TestData = data;

            if (_Logger.IsDebugEnabled) _Logger.Debug("Getting test page.", "Url", Request.Url.ToString(), "Data", data);

            return this.View["TestView.cshtml", vm];
        }

        private Nancy.Response GetTestData(Nancy.IRootPathProvider pathProvider, string testData)
        {
            var root = pathProvider.GetRootPath();
            // Path.GetFileName keeps only the last path segment, so "a/b" reads TestData/b.json.
            var filePath = Path.Combine(root, "TestData", Path.GetFileName(testData) + ".json");

            if (_Logger.IsDebugEnabled) _Logger.Debug("Locating test data file.", "FilePath", filePath);

            if (!File.Exists(filePath))
            {
                return this.NotFound();
            }

            var fileContent = File.ReadAllText(filePath);
            // The file text is sent unparsed with a JSON content type.
            return this.Response.AsText(fileContent, "application/json");
        }
    }
}
