namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    ///FastObjectFactory_app_global_asax    class.
    ///Used by the ASP.NET system to quickly create objects, instead of
    ///calling Activator.CreateInstance.
    ///</summary>
    internal class FastObjectFactory_app_global_asax {
        
        /// <summary>
        /// Private so the class is never instantiated; it only holds the static factory method.
        /// </summary>
        private FastObjectFactory_app_global_asax() {
        }
        
        /// <summary>
        ///Creates a new instance of the application class.
        ///</summary>
        private static object Create_ASP_global_asax() {
            // Returns a new application instance on every call; nothing is cached or reused.
            return new global::ASP.global_asax();
        }
    }
}
