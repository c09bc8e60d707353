/*
 * Runs the web application's start handler by reflection and checks that it sets the logger
 * settings and empties the WSE filter lists, then checks that a start failing on a config holding
 * only LOG_PATH gets logged.
 */
namespace Tests {
    using System;
    using System.IO;
    using System.Reflection;
    using Microsoft.Web.Services2.Configuration;
    using Node.Core;
    using Xunit;

    public class StartTests {
        static void Start() {
            typeof(ASP.global_asax).GetMethod("Application_Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new ASP.global_asax(), new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void StartSetsLoggerAndDropsFilters() {
            Start();
            Assert.Equal("node.log", Phrase.LoggerPath);
            Assert.Equal(3, Phrase.LoggerLevel);
            Assert.Empty(WebServicesConfiguration.FilterConfiguration.InputFilters);
            Assert.Empty(WebServicesConfiguration.FilterConfiguration.OutputFilters);
        }

        [Fact]
        public void FailedStartLogsTheError() {
            string log = Path.GetTempFileName();
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            setup.ConfigurationFile = Path.GetTempFileName();
            File.WriteAllText(setup.ConfigurationFile, "<configuration><appSettings><add key=\"LOG_PATH\" value=\"" + log + "\"/></appSettings></configuration>");
            // The new domain loads the temp config and has its own static fields, so this domain's
            // fields are left untouched.
            AppDomain.CreateDomain("start", null, setup).DoCallBack(Start);
            // The stack trace naming GetLoggingLevel shows that the failure was written to the
            // LOG_PATH file.
            Assert.Contains("GetLoggingLevel", File.ReadAllText(log));
        }
    }
}
