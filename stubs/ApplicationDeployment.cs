// Stand-in (stub) for System.Deployment.Application.ApplicationDeployment (ClickOnce).
// Mono's System.Deployment.dll has no such type; this plain replacement only answers
// the members that PublishVersion calls: the program is never network-deployed.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Application is not network-deployed."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
