/*
 * Configures the application once at startup: it removes the Microsoft.Web.Services2 policy,
 * referral and security filters from the global SOAP input and output filter collections, then
 * sets the shared logger path from app settings and the logger level from system configuration.
 * The other application and session handlers are empty.
 */
namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : System.Web.HttpApplication {
        
        private void Application_Start(object sender, System.EventArgs e) {
            // Filters are removed by type from the collections held in the global Services2
            // configuration, so the change applies to messages handled after startup.
            Microsoft.Web.Services2.SoapInputFilterCollection inputFilters = Microsoft.Web.Services2.Configuration.WebServicesConfiguration.FilterConfiguration.InputFilters;
            inputFilters.Remove(typeof(Microsoft.Web.Services2.Policy.PolicyVerificationInputFilter));
            inputFilters.Remove(typeof(Microsoft.Web.Services2.Referral.ReferralInputFilter));
            inputFilters.Remove(typeof(Microsoft.Web.Services2.Security.SecurityInputFilter));
            Microsoft.Web.Services2.SoapOutputFilterCollection outputFilters = Microsoft.Web.Services2.Configuration.WebServicesConfiguration.FilterConfiguration.OutputFilters;
            outputFilters.Remove(typeof(Microsoft.Web.Services2.Policy.PolicyEnforcementOutputFilter));
            outputFilters.Remove(typeof(Microsoft.Web.Services2.Referral.ReferralOutputFilter));
            outputFilters.Remove(typeof(Microsoft.Web.Services2.Security.SecurityOutputFilter));
            try {
                Node.Core.Biz.Objects.SystemConfiguration configuration = new Node.Core.Biz.Objects.SystemConfiguration();
                // The path is set before the level is read, so a failure while reading the level
                // can still be logged to this path.
                Node.Core.Phrase.LoggerPath = System.Configuration.ConfigurationManager.AppSettings["LOG_PATH"];
                Node.Core.Phrase.LoggerLevel = configuration.GetLoggingLevel("Admin");
            } catch (System.Exception ex) {
                // If the configuration object or the level lookup throws, LoggerPath keeps
                // whatever value it held when the failure happened.
                Node.Core.Logging.Logger logger = new Node.Core.Logging.Logger(Node.Core.Phrase.LoggerPath, 5);
                logger.Log(ex);
            }
        }
        
        private void Application_End(object sender, System.EventArgs e) {
        }
        
        private void Application_Error(object sender, System.EventArgs e) {
        }
        
        private void Session_Start(object sender, System.EventArgs e) {
        }
        
        private void Session_End(object sender, System.EventArgs e) {
        }
        
        #region Protected Members
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast throws InvalidCastException if the context's profile is a
                // different type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        #endregion
    }
}
