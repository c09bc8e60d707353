// Stand-in for WSE 2.0 (Microsoft.Web.Services2), which no registry serves: the SOAP filter pipelines.
namespace Microsoft.Web.Services2 {
    using System;
    using System.Collections.Generic;

    public class SoapInputFilterCollection : List<object> {
        public void Remove(Type type) {
            RemoveAll(type.IsInstanceOfType);
        }
    }

    public class SoapOutputFilterCollection : List<object> {
        public void Remove(Type type) {
            RemoveAll(type.IsInstanceOfType);
        }
    }
}

namespace Microsoft.Web.Services2.Configuration {
    public static class WebServicesConfiguration {
        public static class FilterConfiguration {
            public static SoapInputFilterCollection InputFilters = new SoapInputFilterCollection { new Policy.PolicyVerificationInputFilter(), new Referral.ReferralInputFilter(), new Security.SecurityInputFilter() };
            public static SoapOutputFilterCollection OutputFilters = new SoapOutputFilterCollection { new Policy.PolicyEnforcementOutputFilter(), new Referral.ReferralOutputFilter(), new Security.SecurityOutputFilter() };
        }
    }
}

namespace Microsoft.Web.Services2.Policy {
    /// <summary>
    /// The filter classes here are empty and derive from object, unlike WSE, where they derive from
    /// the SOAP filter base classes and process messages.
    /// </summary>
    public class PolicyVerificationInputFilter {
    }

    public class PolicyEnforcementOutputFilter {
    }
}

namespace Microsoft.Web.Services2.Referral {
    public class ReferralInputFilter {
    }

    public class ReferralOutputFilter {
    }
}

namespace Microsoft.Web.Services2.Security {
    public class SecurityInputFilter {
    }

    public class SecurityOutputFilter {
    }
}
